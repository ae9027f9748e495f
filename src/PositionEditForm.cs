/*
 * Lets the user edit one line of a sales, order, proforma or stock document: quantity, net and
 * gross price, discount, margin, target document, name and notes. The constructor loads the stored
 * line and/or basket item and picks the editable fields from the document-kind string and
 * permission actions. It then fills the fields while the nie_zmieniac guard is set and narrows the
 * discount range last. Each price, margin and discount edit updates Artk, passes it through
 * SprawdzCene, refreshes all price fields and stores new *_old snapshots. btZapisz_Click writes
 * the result through the ZW* classes on a proforma, return, order or issue path and sets
 * DialogResult for the caller.
 */
using SelroTro.Ogolne;
using SelroTro.Ogolne.Dto;
using SelroTro.Ogolne.Sales;
using SelroTro.Ogolne.Slowniki.Models.DiscoutGroupsUnit;
using SelroTro.Utils;
using SelroTro.Zwrotnica;
using OnlineSuppliers.Structures;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.MotoCls;
using SelroTro.ObiektyDanych;
using SelroTro.ObiektyDanych.Zaliczka;

namespace SelroTro.FormatkiOgolne
{
    public partial class PositionEditForm : Form
    {
        /// <summary>
        /// Article the selling price and purchase price are read from; taken from the passed basket
        /// item or loaded for the customer and currency.
        /// </summary>
        private CLArtykul Artykul;
        private CLKontrahent kontrahent;
        /// <summary>
        /// Divisor that brings the line's stored purchase price into the article currency; stays
        /// 1.0 when the constructor receives 0, so the divisions in PrzeliczMarze and edMarza_Leave
        /// never divide by zero.
        /// </summary>
        private decimal kursNBP = 1.0m;
        /// <summary>
        /// Working basket item that every price, discount and margin handler edits; the caller can
        /// read it after the dialog closes, and the proforma path copies the saved price, name and
        /// quantity back into it.
        /// </summary>
        public CLArtykulWKoszyku Artk;

        private CLKomunikaty Teksty;
        private CLAkcja anMarzaMin;                     // Ustawienie pozycji poniżej MARŻY MINIMALNEJ
        private CLAkcja anCenaZak;                     // Ustawienie pozycji poniżej CENY ZAKUPU
        private CLAkcja anEdycjaCeny;                  // Edytowanie ceny i rabatu / sprawdzanie praw
        private CLAkcja anEdycjaIlosci;                // Edytowanie ilości / sprawdzanie praw
        private CLAkcja anEdycjaNazwy;                 // Edytowanie nazwy / sprawdzanie praw
        private CLAkcja anWidocznoscMarzy;             // Widoczność marży
        private CLAkcja anWybranaDostawa;              // Przypisanie pozycji do dostawy

        /// <summary>
        /// Set by SprawdzCene so that a repeat call in the same edit returns 1 without asking
        /// again; each handler sets it to false right before calling SprawdzCene.
        /// </summary>
        private bool cena_sprawdzona;
        /// <summary>
        /// True while the constructor writes the price fields; the Leave handlers return at once
        /// while it is set, so loading never counts as a user edit.
        /// </summary>
        private bool nie_zmieniac;
        /// <summary>
        /// Id of the edited line, 0 for a new one; the proforma path replaces it with the id
        /// returned when the line is created.
        /// </summary>
        public int PositionId;
        private int nr_magazynu;
        private decimal vat_procent;
        /// <summary>
        /// Stored line being edited; it may be null, which several branches test before touching
        /// it.
        /// </summary>
        private CLPozycja objpoz;
        /// <summary>
        /// True until the end of the constructor; ChangeDiscount uses it to leave stored
        /// fixed-price lines untouched while loading.
        /// </summary>
        private bool czy_ladowanie = true;

        /// <summary>
        /// Set when a typed value cannot be parsed; btZapisz_Click returns without saving while it
        /// is true, and a successful or rejected-and-restored edit clears it.
        /// </summary>
        private bool bledna_wartosc;
        /// <summary>
        /// Set when the article kind is 'R'; it then checks rbReklama for stored lines.
        /// </summary>
        private bool reklama;
        private bool proforma;
        private int prof_id;

        /// <summary>
        /// Document-kind string; code tests it both by equality ("O", "R") and by substring or
        /// ContainsAny over '|' lists, so one value can match several branches.
        /// </summary>
        private string rodzaj_dokumentu;

        /// <summary>
        /// Last accepted net price, gross price, discount and margin. Handlers return early when a
        /// parsed value equals its snapshot and restore it when SprawdzCene rejects.
        /// </summary>
        private decimal cena_old;
        private decimal cenaB_old;
        private decimal rabat_old;
        private decimal marza_old;

        /// <summary>
        /// Margin or markup last computed by PrzeliczMarze, readable by the caller.
        /// </summary>
        public decimal MarzaWz;

        private MarginCalculator _marginCalculator;

        /// <summary>
        /// Order matters: controls exist only after InitializeComponent, texts need Teksty, the
        /// price fields must be filled before PrzeliczMarze reads edCena, quantity bounds must
        /// precede edIlosc.Value, and SetDiscountRangeValue needs the final discount value.
        /// czy_mozna_edytowac_pozycje controls the save and split buttons, rozdziel allows
        /// splitting, and _kursNBP feeds kursNBP.
        /// </summary>
        public PositionEditForm(CLPozycja _objpoz, CLKontrahent _kontrahent, bool czy_mozna_edytowac_pozycje, bool _proforma, CLArtykulWKoszyku _artk, int _prof_id, bool rozdziel, string rodzaj_dok, decimal _kursNBP)
        {
            InitializeComponent();

            Teksty = new CLKomunikaty();
            _marginCalculator = new MarginCalculator();

            // Replaces the designer texts, including the form title that later gets suffixes
            // appended for flagged lines; the margin label text depends on the current
            // margin/markup mode.
            PrzypiszTekstyDoKontrolek();

            objpoz = _objpoz;
            kontrahent = _kontrahent;

            proforma = _proforma;
            prof_id = _prof_id;

            if (_kursNBP != 0)
            {
                kursNBP = _kursNBP;
            }

            rodzaj_dokumentu = rodzaj_dok;

            // The first two and the delivery action have fixed codes; the three edit actions start
            // with an empty code and receive a document-specific one through UstawKod below. Only
            // their Enabled flags are read later, to enable controls.
            anMarzaMin = new CLAkcja("SMM");
            anCenaZak = new CLAkcja("SCZ");
            anEdycjaCeny = new CLAkcja("");
            anEdycjaIlosci = new CLAkcja("");
            anEdycjaNazwy = new CLAkcja("");
            anWybranaDostawa = new CLAkcja("SWD");

            anWidocznoscMarzy = new CLAkcja("PRC");

            // True only for F, G and W documents whose parent sales document has the REKLAMACJA
            // flag; such W and G lines then take the F codes below instead of their own.
            bool reclamationsModuleExpanded = (rodzaj_dok =="F" || rodzaj_dok=="G" || rodzaj_dok == "W") &&
                objpoz.DokumentSp != null && objpoz.DokumentSp.SprawdzZnacznik((int)Znaczniki.REKLAMACJA);

            // Wycena -> udostępnienie pól do edycji/ Pozostałe nic
            if (!rodzaj_dok.ContainsAny("W|F|G|C|K|T|O|R|V|Z"))
            {
                anEdycjaIlosci.Enabled = false;
                anEdycjaCeny.Enabled = false;
                anEdycjaNazwy.Enabled = false;
            }
            else
            {
                // Wydania zewnętrzne mogą uprawniać do innych kodów edycji
                if (rodzaj_dok == "W" && !reclamationsModuleExpanded)
                {
                    // Plain external issue; with the reclamation flag a W document skips this
                    // branch and takes the F codes instead.
                    anEdycjaIlosci.UstawKod("WZI");
                    anEdycjaCeny.UstawKod("WZC");
                    anEdycjaNazwy.UstawKod("WEN");
                }

                // Wydanie fiskalne
                if (rodzaj_dok == "F" || reclamationsModuleExpanded)
                {
                    // Example: rodzaj_dok "G" with the flag set gets WZI, FEC and FEN here, and
                    // the G branch below is skipped.
                    anEdycjaIlosci.UstawKod("WZI");
                    anEdycjaCeny.UstawKod("FEC");
                    anEdycjaNazwy.UstawKod("FEN");
                }

                // Przymiarka
                if (rodzaj_dok == "G" && !reclamationsModuleExpanded)
                {
                    anEdycjaIlosci.UstawKod("WZI");
                    anEdycjaCeny.UstawKod("PEC");
                    anEdycjaNazwy.UstawKod("PEN");
                }

                // Rozchód wewnętrzny
                if (rodzaj_dok == "R")
                {
                    // For this kind only the name can become editable; quantity and price are
                    // fixed.
                    anEdycjaIlosci.Enabled = false;
                    anEdycjaCeny.Enabled = false;
                    anEdycjaNazwy.UstawKod("RWN");
                }

                // Zamówienie
                if (rodzaj_dok == "O")
                {
                    // Only the price action changes here; quantity and name keep their empty-code
                    // actions.
                    anEdycjaCeny.UstawKod("RZC");
                }

                // Rozchód na depo 
                if (rodzaj_dok == "C")
                {
                    // Only quantity can change for this kind; price and name stay read-only.
                    anEdycjaIlosci.UstawKod("DEP");
                    anEdycjaCeny.Enabled = false;
                    anEdycjaNazwy.Enabled = false;
                }

                // Faktura i paragon
                if (rodzaj_dok == "Z")
                {
                    anEdycjaCeny.Enabled = false;
                    anEdycjaNazwy.Enabled = false;
                }

                // Dla dokumentów w stanie WYDANY można edytować tylko cenę i nazwę. Ilość zostaje niezmienna bo wychodzi spod kontroli wprowadzania dostaw itd.
                if (_objpoz != null)
                {
                    // A line in status "W" keeps its quantity fixed for every kind in this branch.
                    if (_objpoz.StatusSp == "W")
                    {
                        anEdycjaIlosci.Enabled = false;
                    }
                }

                // Dla dokumentów w stanie WYDANY można edytować tylko ilość. natomiast nie można edytować ceny i nazwy bo to ingeruje w stan kasy.
                if (rodzaj_dok == "F" || reclamationsModuleExpanded)
                {
                    // For F and reclamation lines in status "W" price and name are also locked, so
                    // none of the three fields can be edited.
                    if( _objpoz.StatusSp == "W" )
                    {
                        anEdycjaCeny.Enabled = false;
                        anEdycjaNazwy.Enabled = false;
                    }
                }
            }

            // The delivery button appears only for stored, not-issued lines of F, G or W kinds
            // whose article kind is not "K", outside proforma, and with the delivery action
            // enabled.
            btDostawa.Visible = false;
            if (_objpoz != null && _objpoz.StatusSp != "W" && anWybranaDostawa.Enabled && rodzaj_dok.ContainsAny("F|G|W") && _objpoz.Rodzaj_art != "K" && !_proforma)
            {
                btDostawa.Visible = true;
            }

            // Defaults used when there is no customer: id 0, the default currency, discount mode
            // "Z" and country kind "K".
            int kontrahentId = 0;
            int walutaKontrahenta = CLOgolne.WalutaDomyslna;
            string wylRabatu = "Z";
            string rodzKraj = "K";

            if( kontrahent != null )
            {
               kontrahentId = kontrahent.Kontr_id;
               walutaKontrahenta = kontrahent.Nr_waluty;
               wylRabatu = kontrahent.Wyliczanie_ujemnego_rabatu;
               rodzKraj = kontrahent.Rodzaj_kraj;
            }                               

            // Artykuł, z którego wyliczamy cenę sprzedaży!
            if (rodzaj_dokumentu.IndexOfAny(new char[] { 'K', 'T', 'O' }) == -1)
            {
                if (_artk != null)
                {
                    Artykul = _artk.Artykul;
                }
                else
                {
                    Artykul = CLArtykul.ZwrocArtykul(objpoz.ArtId, kontrahentId, walutaKontrahenta, true, objpoz.NrMagazynuPoz);                      // obiekt z ceną
                }
            }
            else
            {
                Artykul = _artk.Artykul; // Uwaga!!! dla kwitów przyjęcia wart netto z jednego magazynu, a cena artykułu z innego magazynu
            }

            // For these kinds an advance payment recorded for the line is shown with its value;
            // objpoz must be set here because its PozId is read.
            if (rodzaj_dokumentu.ContainsAny("F|G|O|X|W"))
            {
                WplaconaZaliczka znalezionaZaliczka = new ZaliczkaService().GetForPosition(objpoz.PozId);
                if (znalezionaZaliczka != null)
                {
                    lbZaliczka.Text = "Wpłacono zaliczkę : " + znalezionaZaliczka.Wartosc.ToString("### ##0.00") + " PLN";
                }
            }

            btLogZamowien.Visible = false;

            if (objpoz != null)
            {
                // Each flag is tested by masking Znacznik and adds its own suffix to the title; an
                // Internet order also shows the order-log button when the HLZ right is held.
                if ((objpoz.Znacznik & (int)Znaczniki.ZAMOWIENIE_INTERNET) == (int)Znaczniki.ZAMOWIENIE_INTERNET)
                {
                    this.Text = this.Text + " (Internet)";
                    btLogZamowien.Visible = CLAkcja.SprawdzPrawo("HLZ");
                }

                if ((objpoz.Znacznik & (int)Znaczniki.OCZEKUJACA_PLUS) == (int)Znaczniki.OCZEKUJACA_PLUS)
                {
                    this.Text = this.Text + " (Z Oczekującej)";
                }

                if ((objpoz.Znacznik & (int)Znaczniki.OCZEKUJACA_SKASOWANA) == (int)Znaczniki.OCZEKUJACA_SKASOWANA)
                {
                    this.Text = this.Text + " (Skasowana automatycznie)";
                }

                PositionId = objpoz.PozId;
                // VAT percent is looked up by the line's rate number for stored lines and by the
                // article's rate for new ones; btZapisz_Click and the split use it for the VAT
                // amount.
                vat_procent = StawkiVat.ZwrocWartoscVat()[objpoz.NrStawkVat];
          
                nr_magazynu = objpoz.NrMagazynuPoz;
            }
            else
            {
                PositionId = 0;
                vat_procent = StawkiVat.ZwrocWartoscVat()[Artykul.NrStawkiVat];
                nr_magazynu = Artykul.NrMagazynu;
            }

            // A stored renamed line keeps its own name instead of the article name.
            string nazwa = Artykul.Nazwa;
            if( objpoz != null && nazwa != objpoz.ZmienionaNazwa)
            {
                nazwa = objpoz.ZmienionaNazwa;
            }

            if( Artykul.Rodzaj == 'R' )
            {
                reklama = true;
            }


            // Without a basket item one is built from the stored line, so objpoz must be non-null
            // and Docelowo non-empty. The stored discount is applied first and the stored net
            // price is set last, so Artk ends with the stored price rather than one computed from
            // the discount.
            if (_artk == null)
            {

                // Refactoring - jeżeli cena pobrana z bazy przekracza zdjęty rabat to pozostawiamy tą cenę a nie obliczamy wg rabatu
                // Ponieważ ktoś wtedy wprodzuił jakieś niestandardowe dane i musimy je poprawić.

                Artk = new CLArtykulWKoszyku(Artykul, objpoz.Ilosc, objpoz.Docelowo[0], nazwa, walutaKontrahenta, wylRabatu,
                                             objpoz.PozId, objpoz.NrStawkVat, rodzKraj, objpoz.DataModyfikacji,
                                             objpoz.Uzytkownik, objpoz.UzytId, objpoz.PozIdPz, kontrahentId, objpoz.StanCalkowity, 
                                             objpoz.StanRezerwacji, objpoz.StanWz);
                Artk.SztywnaCena = objpoz.SztywnaCena == "T";
                Artk.UstawRabat(objpoz.RabatProcentowy, false, false);
                Artk.Cena = objpoz.Cena;
            }
            else
            {
                Artk = _artk;
            }

            // The discount event is subscribed only after the initial value is written, so loading
            // does not run ChangeDiscount.
            nie_zmieniac = true;
            // Stored lines outside K and T show their saved net, gross and discount; otherwise the
            // basket item's values are shown.
            if (objpoz != null && rodzaj_dokumentu.IndexOfAny(new char[] { 'K', 'T' }) == -1) // Korygowanie sprzedazy i przyjęcie
            {
                edCena.Text = objpoz.Cena.ToString("# ### ##0.00");
                edCenaB.Text = objpoz.CenaBrutto.ToString("# ### ##0.00");
                nuDiscount.Value = objpoz.RabatProcentowy;
            }
            else
            {
                edCena.Text = Artk.Cena.ToString("# ### ##0.00");
                edCenaB.Text = Artk.CenaBruttoText();
                nuDiscount.Value = Artk.Rabat;
            }
            nuDiscount.ValueChanged += NuDiscount_ValueChanged;

            // Reads the net price from edCena, so it must follow the field fill above.
            PrzeliczMarze();
            nie_zmieniac = false;

            lbWaluta.Text = Waluty.ZwrocNazwyWalut()[Artk.NrWaluty];
            lbWalutaB.Text = Waluty.ZwrocNazwyWalut()[Artk.NrWaluty];
            lbPrefiksIndeks.Text = Artykul.Prefiks + " " + Artykul.Indeks;
            edNazwa.Text = Artk.ZmienionaNazwa == "" ? Artykul.Nazwa : Artk.ZmienionaNazwa;
            edNazwa.Enabled = true;

            // Snapshots are taken after the fields are filled, so leaving a field without changing
            // it returns early in its handler.
            cena_old = Artk.Cena;
            cenaB_old = Artk.CenaBrutto;
            rabat_old = Artk.Rabat;
            marza_old = MarzaWz;
            WyswietlMarze();

            if (czy_ladowanie == false)
            {
                edCenaB.Text = Artk.CenaBruttoText();
            }

            // Minimum 0 replaces the designer's 1 because saving a quantity of 0 deletes the line;
            // the increment follows the article's selling unit when it is positive.
            edIlosc.Minimum = 0;
            if( Artykul.IlSprzedazna > 0)
            {
                edIlosc.Increment = Artykul.IlSprzedazna;
            }
            else
            {
                edIlosc.Increment = 1;
            }
            // The maximum must be set before Value, since NumericUpDown throws when Value is
            // outside Minimum..Maximum. Proforma and order lines get a large cap, kind "Z" gets
            // the quantity left in the delivery, others the stored quantity, so there the quantity
            // can only go down.
            if (proforma || rodzaj_dok == "O") 
            {
                edIlosc.Maximum = 10000000;
            }
            else if (rodzaj_dok == "Z")
            {
                ZWPozycje zw = new ZWPozycje();

                edIlosc.Maximum = zw.SprawdzIloscWDostawie(objpoz.PozId);
            }
            else
            {
                edIlosc.Maximum = objpoz.Ilosc;
            }
            edIlosc.Value = Artk.Ilosc;
            cbSztywnaCena.Checked = Artk.SztywnaCena;

            // Radio buttons mirror the stored target; the advert and return buttons are disabled
            // but may still be shown checked for advert articles or returned lines.
            if (objpoz != null)
            {
                if (objpoz.Docelowo == "F")
                {
                    rbFaktura.Checked = true;
                }
                if (objpoz.Docelowo == "G")
                {
                    rbPrzymiarka.Checked = true;
                }
                if (objpoz.Docelowo == "N")
                {
                    rbNieokreslono.Checked = true;
                }

                rbReklama.Enabled = false;
                rbZwrot.Enabled = false;

                if (reklama == true)
                {
                    rbReklama.Checked = true;
                }

                if( objpoz.Docelowo == "Z")
                {
                    rbZwrot.Checked = true;
                }

                edUwagi.Text = objpoz.Uwagi;
            }


            // Outside proforma the target group is locked except for W-kind lines with a customer
            // and no sales document yet. There, invoice and fitting are offered only if the
            // customer accepts them.
            if (proforma == false)
            {
                gbDocelowo.Enabled = false;

                // Jeżeli kontrahent jest dostawcą towarów to musimy dać mozliwość wyboru dokumentu
                // Jeżeli kontrahent jest odbiorcą towarów to dajemy tylko przymiarki
                if (  rodzaj_dok.IndexOf('W') != -1 && kontrahent != null &&  objpoz.DokspId == 0)
                {
                    gbDocelowo.Enabled = true;
                    rbFaktura.Enabled = false;
                    rbPrzymiarka.Enabled = false;

                    if( SprawdzKontrDocelowo("G") == true)
                    {
                        rbPrzymiarka.Enabled = true;
                    }

                    if (SprawdzKontrDocelowo("F") == true)
                    {
                        rbFaktura.Enabled = true;
                    }
                }

                // With no customer only the fitting target stays selectable.
                if( kontrahent == null )
                {
                    rbFaktura.Enabled = false;
                    rbPrzymiarka.Enabled = true;
                    rbNieokreslono.Enabled = false;
                }

                // Each group of fields is disabled first and re-enabled only when its edit action
                // is enabled.
                edNazwa.Enabled = false;
                if (anEdycjaNazwy.Enabled == true)
                {
                    edNazwa.Enabled = true;
                }

                edCena.Enabled = false;
                edCenaB.Enabled = false;
                nuDiscount.Enabled = false;
                edMarza.Enabled = false;
                cbSztywnaCena.Enabled = false;
                if (anEdycjaCeny.Enabled == true)
                {
                    edCena.Enabled = true;
                    edCenaB.Enabled = true;
                    nuDiscount.Enabled = true;
                    edMarza.Enabled = true;
                    cbSztywnaCena.Enabled = true;
                }

                edIlosc.Enabled = false;
                if (anEdycjaIlosci.Enabled == true)
                {
                    edIlosc.Enabled = true;
                }

                btZapisz.Enabled = false;

                // Saving needs the caller's permission, except for kind "R" where the name right
                // alone allows it.
                if (czy_mozna_edytowac_pozycje == true || (rodzaj_dok == "R" && anEdycjaNazwy.Enabled))
                {
                    btZapisz.Enabled = true;
                }

                // Invoice-only articles cannot be assigned to the undetermined or fitting target.
                if (Artykul.TylkoFaktura)
                {
                    rbNieokreslono.Enabled = false;
                    rbPrzymiarka.Enabled = false;
                }
            }

            // Proforma lines have no target choice here and no fixed-price flag; UstawDocelowo
            // below may still enable the target group for a new line.
            if (proforma == true)
            {
                gbDocelowo.Enabled = false;
                cbSztywnaCena.Enabled = false;
            }

            // The split button needs both the caller's permission and the rozdziel flag; it starts
            // disabled, and edIlosc_ValueChanged enables it once the quantity lies between 0 and
            // the stored quantity.
            if (rozdziel == false || czy_mozna_edytowac_pozycje == false)
            {
                btRozdziel.Visible = false;
            }

            btRozdziel.Enabled = false;

            // Without the PRS right the price, gross, margin and discount controls are hidden, not
            // just disabled.
            if (CLAkcja.SprawdzPrawo("PRS") == false)
            {
                edCena.Visible = false;
                edCenaB.Visible = false;
                edMarza.Visible = false;
                nuDiscount.Visible = false;
            }

            // Lines whose article kind is "K" cannot change target or be split.
            if (objpoz != null && objpoz.Rodzaj_art == "K")
            {
                gbDocelowo.Enabled = false;
                btRozdziel.Visible = false;
            }

            // Order lines may choose a target again, but never the return target.
            if (objpoz != null && rodzaj_dok == "O")
            {
                gbDocelowo.Enabled = true;
                rbZwrot.Enabled = false;
            }

            ActiveControl = edIlosc;

            // Runs after the enabling logic because a line tied to a delivery has its quantity and
            // split button disabled there again.
            UstawPanelePromocjaDostawa();

            // The notes panel is used only for orders; the smaller height cuts it off for other
            // kinds.
            if (rodzaj_dok == "O") // Zamówienie
            {
                panUwagi.Visible = true;
                Height = 504;
                rbZwrot.Enabled = false;
            }
            else
            {
                panUwagi.Visible = false;
                Height = 384;
            }

            // Repeated because the enabling logic above can re-enable edMarza, which must stay
            // masked without the PRC right.
            WyswietlMarze();

            // A new line with a customer takes its target from the customer's sales-document
            // setting.
            if (_kontrahent != null && objpoz == null)
            {
                UstawDocelowo(_kontrahent.Dokument_sprzedazy);
            }

            // Comes last because it narrows nuDiscount's Minimum and Maximum around the value
            // written above.
            SetDiscountRangeValue();

            czy_ladowanie = false;
        }


        /// <summary>
        /// Writes inside ChangeDiscount raise this event again; its comparison with rabat_old ends
        /// such calls when the value equals the last accepted discount.
        /// </summary>
        private void NuDiscount_ValueChanged(object sender, EventArgs e)
        {
            if (skipDiscountUpdate) return;

            ChangeDiscount();
        }

        /// <summary>
        /// Set by SetDiscount while it writes nuDiscount.Value, so that write does not start a
        /// second ChangeDiscount.
        /// </summary>
        private bool skipDiscountUpdate= false;
        /// <summary>
        /// Clamps the discount to the control's range, because NumericUpDown throws on an
        /// out-of-range Value. Clamping resets rabat_old to 0 so the ChangeDiscount call at the end
        /// does not return early. Example: range max 30 and a price edit giving 35 shows the
        /// message, sets 30 and applies 30.
        /// </summary>
        private void SetDiscount(decimal rabatProcentowy)
        {
            skipDiscountUpdate = true;

            if (rabatProcentowy > nuDiscount.Maximum)
            {
                Teksty.Info(string.Format("Rabat przekracza dopuszczalną wartość {0} %", nuDiscount.Maximum));
                rabat_old = 0;
                rabatProcentowy = nuDiscount.Maximum;
            }

            if (rabatProcentowy < nuDiscount.Minimum)
            {
                Teksty.Info(string.Format("Rabat poniżej dopuszczalnej wartości {0} %", nuDiscount.Minimum));
                rabat_old = 0;
                rabatProcentowy = nuDiscount.Minimum;
            }

            nuDiscount.Value = rabatProcentowy;

            skipDiscountUpdate = false;

            ChangeDiscount(true);
        }

        /// <summary>
        /// Applies the discount range of the article's discount-group position. It is used only
        /// when such a range exists, the global KsztaltowanieCenyRabat setting is on, and the user
        /// lacks the GWP right; otherwise the range labels are hidden and the limits stay
        /// unchanged.
        /// </summary>
        private void SetDiscountRangeValue()
        {
             decimal? maxRabat = null;
             DiscoutGroupPosition autoPosition = new ZWArtykul().GetPositionForArticleBiId(Artk.Artykul.Art_id);
             KsztaltowanieCeny.Repository.Models.DiscountRange zakres = new ZWInne().GetPositionDiscountRange(autoPosition);
             
             // Sprawdzamy prawo do przekraczania ostatniej grupy 
             bool pozwolenie = CLAkcja.SprawdzPrawo("GWP");

            if (zakres != null && CLOgolne.KsztaltowanieCenyRabat && !pozwolenie)
            {
                DiscountRangeVisible(true);

                // A bound of -1 means open, so the range becomes 0 to 100.
                decimal minRabat = zakres.Minimum == -1 ? 0 : zakres.Minimum;
                decimal maxRabatZakres = zakres.Maximum == -1 ? 100 : zakres.Maximum;

                if (Artykul.CenaDetaliczna > 0)
                {
                    // Largest discount that keeps the retail price at the minimum-margin price,
                    // cut down to two decimals. Example: retail 300, minimum-margin price 200
                    // gives 33.333… then 33.33.
                    maxRabat = (Artykul.CenaDetaliczna - Artk.CenaMarzaMinimalna) * 100 / Artykul.CenaDetaliczna;
                    maxRabat = Math.Floor(maxRabat.Value * 100) / 100;
                }

                lbMinDiscountRange.ForeColor = Color.Black;
                lbMaxDiscountRange.ForeColor = Color.Black;

                if (maxRabat.HasValue)
                {
                    // Either bound above that limit is lowered to it and its label turns red to
                    // show the cut.
                    if(minRabat > maxRabat)
                    {
                        minRabat = maxRabat.Value;
                        lbMinDiscountRange.ForeColor = Color.Red;
                    }
                    
                    if (maxRabatZakres > maxRabat)
                    {
                        maxRabatZakres = maxRabat.Value;
                        lbMaxDiscountRange.ForeColor = Color.Red;
                    }        
                }

                lbMinDiscountRange.Text = minRabat.ToString() + "%";
                lbMaxDiscountRange.Text = maxRabatZakres.ToString() + "%";

                nuDiscount.Minimum = minRabat;

                // If the current discount already exceeds the allowed maximum, the maximum is
                // stretched to it and the field turns red, so the stored value stays valid for the
                // control.
                if(nuDiscount.Value > maxRabatZakres)
                {
                    nuDiscount.Maximum = nuDiscount.Value;
                    nuDiscount.ForeColor = Color.Red;
                }
                else
                {
                    nuDiscount.Maximum = maxRabatZakres;
                }
            }
            else
            {
                DiscountRangeVisible(false);
            }
        }

        /// <summary>
        /// "A" offers only invoice and fitting and picks fitting when the basket item targets 'G',
        /// otherwise invoice; "F", "G" and "N" check the matching button, and any other value
        /// leaves the buttons unchanged.
        /// </summary>
        private void UstawDocelowo(string dokumentSprzedazy)
        {           
            // Decyzja o wyborze docelowego dokumentu będzie przeniesiona do decyzji przeniesionej z Kontrahenta            
            if (dokumentSprzedazy == "A") // automatyczny wybór wg ilości
            {
                gbDocelowo.Enabled = true;
                rbFaktura.Enabled = rbPrzymiarka.Enabled = true;
                rbNieokreslono.Enabled = rbReklama.Enabled = rbZwrot.Enabled = false;
                if (Artk.Docelowo == 'G')
                {
                    rbPrzymiarka.Checked = true;
                }
                else
                {
                    rbFaktura.Checked = true;
                }
            }
            else if (dokumentSprzedazy == "F")
            {
                rbFaktura.Checked = true;
            }
            else if (dokumentSprzedazy == "G")
            {
                rbPrzymiarka.Checked = true;
            }
            if (dokumentSprzedazy == "N")
            {
                rbNieokreslono.Checked = true;
            }
        }

        /// <summary>
        /// Shows the promotion and delivery banners for stored non-proforma lines. A line counts as
        /// delivery-bound when it is linked to a receipt position, the delivery right is held, the
        /// kind is F, G or W, and it is not issued; its quantity and split are then locked. With
        /// both markers promotion takes the left part, with one marker that banner alone is shown,
        /// and with neither the labels stay hidden.
        /// </summary>
        private void UstawPanelePromocjaDostawa()
        {
            lbPromocja.Visible = false;
            lbDostawa.Visible = false;

            if (objpoz == null || proforma) return;

            bool dostawa = false;
            if (objpoz.PozIdPz > 0 && anWybranaDostawa.Enabled && rodzaj_dokumentu.ContainsAny("F|G|W") && objpoz.StatusSp != "W")
            {
                dostawa = true;
                edIlosc.Enabled = false;
                btRozdziel.Enabled = false;
            }

            if ((objpoz.Znacznik & (int)Znaczniki.PROMOCJA) == (int)Znaczniki.PROMOCJA && dostawa)
            {
                panPromocja.Visible = true;
                panPromocja.Dock = DockStyle.Left;
                panDostawa.Visible = true;
                lbPromocja.Visible = true;
                lbDostawa.Visible = true;
            }

            if ((objpoz.Znacznik & (int)Znaczniki.PROMOCJA) == 0 && dostawa)
            {    
                panDostawa.Visible = true;
                panPromocja.Visible = false;
                lbDostawa.Visible = true;
            }

            if ((objpoz.Znacznik & (int)Znaczniki.PROMOCJA) > 0 && !dostawa)
            {
                panDostawa.Visible = false;
                panPromocja.Dock = DockStyle.Fill;
                lbPromocja.Visible = true;
            }
        }

        // Sprawdzenie czy kontrahent jest wystawcą fakturł
        public bool SprawdzKontrDocelowo(string rodzaj)
        {
            if (kontrahent == null && rodzaj == "F")
            {
                return false;
            }
            return kontrahent.SprawdzDocelowo(rodzaj);
        }

        /// <summary>
        /// Texts come from CLKomunikaty by number and from ProfiResource. The final call replaces
        /// the margin label set above with the one for the current margin/markup mode.
        /// </summary>
        private void PrzypiszTekstyDoKontrolek()
        {
            this.Text = Teksty.ZwrocTekst(710);
            gbDocelowo.Text = Teksty.ZwrocTekst(426) + ":";
            lbIlosc.Text = Teksty.ZwrocTekst(234) + ":";
            lbCenaOpis.Text = Teksty.ZwrocTekst(243) + ":";
            lbCenaBOpis.Text = Teksty.ZwrocTekst(356) + ":";
            lbRabatOpis.Text = Teksty.ZwrocTekst(124) + ":";
            lbMarza.Text = Teksty.ZwrocTekst(162);
            cbSztywnaCena.Text = Teksty.ZwrocTekst(552) + ":";
            rbFaktura.Text = Teksty.ZwrocTekst(315);
            rbPrzymiarka.Text = Teksty.ZwrocTekst(316);
            rbNieokreslono.Text = Teksty.ZwrocTekst(434);
            rbZwrot.Text = Teksty.ZwrocTekst(720);
            btHistoria.Text = Teksty.ZwrocTekst(134);
            rbReklama.Text = Teksty.ZwrocTekst(878);
            btLogZamowien.Text = Teksty.ZwrocTekst(1348);
            btDostawa.Text = Teksty.ZwrocTekst(444);

            btZapisz.Text = ProfiResource.Zapisz;
            btAnuluj.Text = ProfiResource.Anuluj;

            btRozdziel.Text = Teksty.ZwrocTekst(996);

            lbUwagi.Text = ProfiResource.Uwagi;

            UstawTekstMarzaNarzut();
        }


        /// <summary>
        /// Spaces are stripped because the fields are formatted with group spaces, e.g. "1 234,50"
        /// becomes "1234,50" before parsing in the current culture. A negative price restores the
        /// field. A price rejected by SprawdzCene restores the old one without blocking saving. If
        /// SprawdzCene returned 0, Artk already holds the corrected price and the fields below show
        /// it. A parse failure shows message 553 and blocks saving.
        /// </summary>
        private void edCena_Leave(object sender, EventArgs e)
        {
            
            if (nie_zmieniac == true) return;

            try
            {
                decimal cena = decimal.Parse(edCena.Text.Replace(" ", ""));
                if (cena_old == cena) return;

                if (cena < 0)
                {
                    edCena.Text = Artk.Cena.ToString("# ### ##0.00");
                    return;
                }
                Artk.Cena = cena;

                cena_sprawdzona = false;
                if (SprawdzCene() == -1)
                {
                    Artk.Cena = cena_old;
                    edCena.Text = cena_old.ToString("# ### ##0.00");
                    ActiveControl = edCena;
                    bledna_wartosc = false;
                    return;
                }

                // Lets the discount follow the new price, clamped to the allowed range, before the
                // fields and snapshots are refreshed.
                SetDiscount(Artk.Rabat);

                edCena.Text = Artk.CenaTekst();
                edCenaB.Text = Artk.CenaBruttoText();

                PrzeliczMarze();
                rabat_old = Artk.Rabat;
                cena_old = Artk.Cena;
                cenaB_old = Artk.CenaBrutto;
                // The margin snapshot is read back from the field that PrzeliczMarze just wrote.
                marza_old = decimal.Parse(edMarza.Text.Replace(" ", ""));
                WyswietlMarze();
                bledna_wartosc = false;
            }
            catch
            {
                Teksty.Blad(553);
                ActiveControl = edCena;
                bledna_wartosc = true;
            }
        }

        /// <summary>
        /// Margin stays 0 for kinds containing 'Z'. Otherwise the purchase cost is the article's
        /// FIFO cost divided by the export rate of the line currency and rounded to 2 places.
        /// Issued non-proforma lines and lines with a picked delivery use their own stored cost
        /// divided by kursNBP instead. The result is margin or markup by the global mode, and 0
        /// when the calculator returns null.
        /// </summary>
        private void PrzeliczMarze()
        {
            decimal marza = 0;
            if (rodzaj_dokumentu.IndexOf('Z') == -1) // Marza ukryta na paragonie
            {
                var cena = decimal.Parse(edCena.Text.Replace(" ", ""));

                decimal kurs = KursExportowy.ZwrocKursyExportowe()[Artk.NrWaluty];

                decimal cenaZakupu = Artykul.Magazyny[Artykul.NrMagazynu].CenaZakupuFIFO;
                cenaZakupu = Math.Round(cenaZakupu / kurs,2, MidpointRounding.AwayFromZero);

                // Dla przyjęc i korekt mechanizm jest inny - bierzemy cenę zakupu zapisaną na pozycji
                if (rodzaj_dokumentu.IndexOfAny(new char[] { 'K', 'T' }) == -1 && objpoz != null)
                {
                    if ( (objpoz.StatusSp == "W" && !proforma) || objpoz.HasDeliveryBeenPicked)
                    {
                        cenaZakupu = objpoz.CenaZakupu;
                        
                        // Najpierw musimz cenę zakupu przeliczyc na walutę artykułu
                        cenaZakupu = cenaZakupu / kursNBP;
                    }
                }

                if (CLOgolne.MarzaNarzut == MarzaNarzut.MARZA)
                {
                    marza = _marginCalculator.CalculateMargin(cenaZakupu, cena) ?? 0;
                }
                else
                {
                    marza = _marginCalculator.CalculateMarkUp(cenaZakupu, cena) ?? 0;
                }
            }
            // Written unformatted; WyswietlMarze must run afterwards to mask it for users without
            // the PRC right.
            edMarza.Text = marza.ToString();
            MarzaWz = marza;
        }

        /// <summary>
        /// Turns a typed margin or markup back into a net price. A margin of 100 or more is refused
        /// because cost / (1 - m/100) would divide by zero or go negative. A markup of -100 or less
        /// is refused because the price would be zero or negative.
        /// </summary>
        private void edMarza_Leave(object sender, EventArgs e)
        {
            if (nie_zmieniac == true) return;

            try
            {
                decimal wielkosc_marzy = decimal.Parse(edMarza.Text.Replace(" ", ""));
                if (marza_old == wielkosc_marzy) return;

                if (CLOgolne.MarzaNarzut == MarzaNarzut.MARZA)
                {
                    if (wielkosc_marzy >= 100)
                    {
                        edMarza.Text = marza_old.ToString();
                        return;
                    }
                }
                else
                {
                    if (wielkosc_marzy <= -100)
                    {
                        edMarza.Text = marza_old.ToString();
                        return;
                    }
                }

                decimal cena_zakupu = Math.Round(Artykul.Magazyny[Artykul.NrMagazynu].CenaZakupuFIFO / KursExportowy.ZwrocKursyExportowe()[Artk.NrWaluty], 2, MidpointRounding.AwayFromZero);
                // The same purchase price as PrzeliczMarze shows the margin on: the line's own
                // once it is issued or has a delivery picked.
                if (rodzaj_dokumentu.IndexOfAny(new char[] { 'K', 'T' }) == -1 && objpoz != null && ((objpoz.StatusSp == "W" && !proforma) || objpoz.HasDeliveryBeenPicked))
                    cena_zakupu = objpoz.CenaZakupu / kursNBP;

                // Example with cost 80: margin 20 gives 80 / 0.8 = 100.00, markup 25 gives 80 *
                // 1.25 = 100.00.
                if (CLOgolne.MarzaNarzut == MarzaNarzut.MARZA)
                {
                    Artk.Cena = Math.Round(cena_zakupu / (1 - wielkosc_marzy / 100), 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    Artk.Cena = Math.Round(cena_zakupu * (1 + wielkosc_marzy / 100), 2, MidpointRounding.AwayFromZero);
                }

                cena_sprawdzona = false;
                if (SprawdzCene() == -1)
                {
                    Artk.Cena = cena_old;
                    edMarza.Text = marza_old.ToString("#0.00");
                    ActiveControl = edMarza;
                    bledna_wartosc = false;
                    return;
                }

                SetDiscount(Artk.Rabat);

                edCena.Text = Artk.CenaTekst();
                edCenaB.Text = Artk.CenaBruttoText();

                PrzeliczMarze();
                rabat_old = Artk.Rabat;
                cena_old = Artk.Cena;
                cenaB_old = Artk.CenaBrutto;
                // Keeps the typed value rather than the one PrzeliczMarze recomputed from the
                // rounded price.
                marza_old = wielkosc_marzy;
                WyswietlMarze();
                bledna_wartosc = false;
            }
            catch
            {
                Teksty.Blad(553);
                ActiveControl = edMarza;
                bledna_wartosc = true;
            }
        }

        private void edRabat_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the discount in nuDiscount to Artk. During load a stored fixed-price line is
        /// left as stored. An unchanged value does nothing, and a value outside 0 to under 100
        /// restores Artk's discount. The flag is passed to UstawRabat. A rejection by SprawdzCene
        /// restores both the control and Artk to rabat_old.
        /// </summary>
        private void ChangeDiscount(bool dontUpdatePrices=false)
        {
            try
            {
                if (czy_ladowanie == true && objpoz != null && objpoz.SztywnaCena == "T")
                {
                    return;
                }

                decimal rabatProcentowy = nuDiscount.Value;
                if (rabat_old == rabatProcentowy) return;

                if (rabatProcentowy >= 100 || rabatProcentowy < 0)
                {
                    nuDiscount.Value = Artk.Rabat;
                    return;
                }

                Artk.UstawRabat(rabatProcentowy, true, dontUpdatePrices);

                cena_sprawdzona = false;
                if (SprawdzCene() == -1)
                {                    
                    nuDiscount.Value = rabat_old;
                    ActiveControl =nuDiscount;
                    Artk.UstawRabat(rabat_old, true, false);
                    bledna_wartosc = false;
                    return;
                }

                // The control is synced to Artk because UstawRabat and SprawdzCene may have
                // changed the discount.
                nuDiscount.Value = Artk.Rabat;

                edCena.Text = Artk.CenaTekst();
                edCenaB.Text = Artk.CenaBruttoText();

                PrzeliczMarze();
                rabat_old = Artk.Rabat;
                cena_old = Artk.Cena;
                cenaB_old = Artk.CenaBrutto;
                marza_old = decimal.Parse(edMarza.Text.Replace(" ", ""));
                WyswietlMarze();
                bledna_wartosc = false;
            }
            catch
            {
                Teksty.Blad(553);
                ActiveControl = nuDiscount;
                bledna_wartosc = true;
            }
        }

        /// <summary>
        /// Esc reaches this too through PositionEditForm_KeyDown.
        /// </summary>
        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Enabled is checked again because the Enter-key handlers call this method directly,
        /// bypassing the button state. Kind "Z" refuses a quantity over the delivery maximum, and
        /// an unparsed field blocks saving. K and T kinds return Retry so the caller performs the
        /// correction and nothing is written here.
        /// </summary>
        private void btZapisz_Click(object sender, EventArgs e)
        {
            if (btZapisz.Enabled == false)
            {
                return;
            }

            if (rodzaj_dokumentu.Contains("Z") && edIlosc.Value > edIlosc.Maximum)
            {
                return;
            }

            if (bledna_wartosc == true) return;

            if (rodzaj_dokumentu.ContainsAny("K|T") == true) // Korygowanie sprzedażny
            {
                DialogResult = DialogResult.Retry; // zwracamy info o tym, że ma być wykonana korekta
                Close();
                return;
            }

            ZWSprzedaz zw_zwrotnica = new ZWSprzedaz();
            ZWDostawa zw_dostawa = new ZWDostawa();
            ZWPozycje zw_pozycje = new ZWPozycje();

            decimal cena = decimal.Parse(edCena.Text.Replace(" ", ""));
            decimal rabat = nuDiscount.Value;
            // VAT is computed on the net price times quantity. Example: 10.00 * 3 * 23 / 100 =
            // 6.90.
            decimal vat = Math.Round(cena * edIlosc.Value * vat_procent / 100, 2, MidpointRounding.AwayFromZero);
            string nazwa = edNazwa.Text;
            // Target defaults to 'N'; advert maps to '3'. The return target keeps 'N' because
            // returns take their own path below.
            char docel = 'N';
            if (rbFaktura.Checked == true)
            {
                docel = 'F';
            }
            if (rbPrzymiarka.Checked == true)
            {
                docel = 'G';
            }
            if (rbReklama.Checked == true)
            {
                docel = '3';
            }


            // A new proforma line uses the zero VAT rate for non-domestic customers. Its price is
            // checked unless the article is on sale or its prefix turns price control off. The
            // retry option puts the minimum-margin price into the field and returns, so the user
            // sees it and must save again.
            if (proforma == true)
            {
                if (objpoz == null)
                {
                    // Rodzaj kraju (wyliczenie VAT) w przypadku eksportu!!!
          
                    int _nrStawkiVat = Artykul.NrStawkiVat;                                       
                    if(kontrahent.Rodzaj_kraj != "K")
                    {
                        _nrStawkiVat = StawkiVat.ZwrocNrStawkiVat("0","0%");
                    }

                    // Walidacja ceny z prawem SCZ i SMM
                    if( Artykul.Wyprzedaz == false && !(Prefiksy.ZwrocPrefiksy()[Artykul.Prefiks].KontrolaCeny == "N"))
                    {

                        if ((Artk.Cena == 0 && Artk.Artykul.Rodzaj != 'R') || Artk.Cena < Artk.CenaMarzaMinimalna)
                        {
                            FmPytanieCena fmPytanieCena = new FmPytanieCena(anMarzaMin.Enabled || anCenaZak.Enabled, Artk.Artykul.PrefiksIndeks);
                            fmPytanieCena.ShowDialog();
                            if (fmPytanieCena.DialogResult == DialogResult.Cancel)
                            {
                                return;
                            }
                            else if (fmPytanieCena.DialogResult == DialogResult.Retry)
                            {
                                cena = Artk.CenaMarzaMinimalna;
                                edCena.Text = cena.ToString();
                                edCena_Leave(null, null);
                                return;
                            }
                        }
                    }


                    

                    // An id of 0 means the line was not created.
                    PositionId = zw_zwrotnica.NowaPozycjaProformyPlus(prof_id, Artykul.Art_id, kontrahent.Kontr_id, CLUzytkownik.Uzytkownik.Uzyt_id, edIlosc.Value, cena, nuDiscount.Value, _nrStawkiVat, kontrahent.Nr_waluty, nr_magazynu, nazwa, (cbSztywnaCena.Checked) ? 'T' : 'N', proforma, docel);

                    if (PositionId == 0)
                    {
                        Teksty.Blad(700);
                        return;
                    }
                    Artk.PozId = PositionId;
                    Artk.Docelowo = docel;
                }
                else
                {
                    // Quantity 0 deletes the proforma line instead of updating it.
                    if (edIlosc.Value > 0)
                    {
                        if (zw_pozycje.UpdatePozycjiNaProformiePlus(PositionId, cena, vat, nuDiscount.Value, edIlosc.Value, nazwa, CLUzytkownik.Uzytkownik.Uzyt_id, (cbSztywnaCena.Checked) ? 'T' : 'N') == false)
                        {
                            Teksty.Blad(700);
                            return;
                        }
                    }
                    else
                    {
                        if (zw_zwrotnica.SkasujPozycjeProformyPlus(new string[] { objpoz.PozId.ToString() }, objpoz.DokspId, CLUzytkownik.Uzytkownik.Uzyt_id) == false)
                        {
                            Teksty.Blad(644);
                            return;
                        }
                    }
                }
                // Keeps the basket item in step with what was written, for the caller.
                Artk.Cena = cena;
                Artk.ZmienionaNazwa = nazwa;
                Artk.Ilosc = edIlosc.Value;
            }
            else
            {
                // Returned lines update the shortage position, or delete it at quantity 0; kind
                // "C" is passed as a flag. The resulting storage locations are then handed to
                // FmListaLokalizacji.
                if (rbZwrot.Checked == true)
                {

                    LokalizacjaZwroty[] listaLokalizacji;

                    if( edIlosc.Value > 0)
                    {
                        var dokumentDresowy = string.Empty;
                        if ( !zw_dostawa.AktualizujPozycjeBraki_WZD(objpoz.DokmagId, objpoz.DokspId, PositionId, edIlosc.Value, CLUzytkownik.Uzytkownik.Uzyt_id, (int)CLOgolne.SposobPodsumowania, rodzaj_dokumentu == "C", dokumentDresowy, out listaLokalizacji))
                        {
                            Teksty.Blad(700);
                            return;
                        }
                    }
                    else
                    {
                        if (!zw_dostawa.SkasujPozycjeBraki_WZD(objpoz.DokmagId, objpoz.DokspId, PositionId, (int)CLOgolne.SposobPodsumowania, CLUzytkownik.Uzytkownik.Uzyt_id, rodzaj_dokumentu == "C",  "",  out listaLokalizacji))
                        {
                            Teksty.Blad(644);
                            return;
                        }
                    }

                    FmListaLokalizacji.WypelnijLokalizacjeZwroty(listaLokalizacji);

                   
                }
                else if (rodzaj_dokumentu != "O")
                {
                    // Sprawdzenie prawa do korygowania sprzedaży!
                    if (rodzaj_dokumentu.Contains("W") && objpoz.Rodzaj_art == "K" && objpoz.Ilosc != edIlosc.Value && !CLAkcja.SprawdzPrawo("WZR"))
                    {
                        Teksty.Uwaga(1751);
                        this.Close();
                        return;
                    }

                    if (edIlosc.Value > 0)
                    {
                        // A changed quantity needs confirmation before UpdatePozycjiNaWz, which
                        // returns -1 on failure.
                        if (objpoz.Ilosc != edIlosc.Value && Teksty.Pytanie(2125) != DialogResult.Yes)
                        {
                            return;
                        }

                        LokalizacjaZwroty[] listaLokalizacji;
                        int res = zw_pozycje.UpdatePozycjiNaWz(PositionId, cena, vat, nuDiscount.Value, edIlosc.Value, nazwa, (cbSztywnaCena.Checked) ? 'T' : 'N', docel, CLUzytkownik.Uzytkownik.Uzyt_id, (int)CLOgolne.SposobPodsumowania, false, out listaLokalizacji);

                        if (res == -1)
                        {
                            Teksty.Blad(700);
                            return;
                        }

                        FmListaLokalizacji.WypelnijLokalizacjeZwroty(listaLokalizacji);

                    }
                    else
                    {
                        // Deleting by quantity 0 needs the WUP right and a confirmation; result 1
                        // shows a warning but the save still completes.
                        if (CLAkcja.SprawdzPrawo("WUP") == false)
                        {
                            Teksty.BrakUprawnien();
                            return;
                        }

                        if (Teksty.Pytanie(2125) != DialogResult.Yes)
                        {
                            return;
                        }

                        LokalizacjaZwroty[] listaLokalizacji;

                        int res = zw_zwrotnica.SkasujPozycjeWZ(new int[] { objpoz.PozId }, new int[] { objpoz.DokspId }, objpoz.DokmagId, (int)CLOgolne.SposobPodsumowania, CLUzytkownik.Uzytkownik.Uzyt_id, false, out listaLokalizacji);

                        if (res == -1)
                        {
                            Teksty.Blad(644);
                            return;
                        }
                        else if (res == 1)
                        {
                            Teksty.Uwaga(1735);
                        }

                        FmListaLokalizacji.WypelnijLokalizacjeZwroty(listaLokalizacji);
                    }
                }
                else
                {
                    // Order lines are edited through EdytujRZOczek. Result 0 is an error. Result
                    // -1 shows a warning and closes with Abort so the caller can tell this case
                    // apart.
                    if (edIlosc.Value > 0)
                    {
                        int res = zw_pozycje.EdytujRZOczek(objpoz.PozId, edUwagi.Text,edIlosc.Value,cena, rabat,docel, nazwa, false, CLUzytkownik.Uzytkownik.Uzyt_id, (cbSztywnaCena.Checked) ? "T" : "N", 'N');
                        if (res == 0) // dodana ilość większa niż ilość z WZ
                        {
                            Teksty.Blad(700);
                            return;
                        }
                        if (res == -1) // nie wszytskie pozycje skasowane
                        {
                            Teksty.Uwaga(1201);
                            DialogResult = DialogResult.Abort;
                            this.Close();
                            return;
                        }
                    }
                    else
                    {
                        // Musimy dodatkowo sprawdzić prawa. Jeżeli nasze zamówienie jest z internetu nie można tego usunąć z pozycji przyjęcia
                        if ((objpoz.Znacznik & (int)Znaczniki.ZAMOWIENIE_INTERNET) == (int)Znaczniki.ZAMOWIENIE_INTERNET && CLAkcja.SprawdzPrawo("RUI") == false)
                        {

                            Teksty.BrakUprawnien();
                            return;
                        }

                        // Musimy dodatkowo sprawdzić prawa. Jeżeli nasze zamówienie jest z internetu nie można tego usunąć z pozycji przyjęcia
                        if ((objpoz.Znacznik & (int)Znaczniki.ZAMOWIENIE_INTERNET) == (int)Znaczniki.ZAMOWIENIE_INTERNET && CLAkcja.SprawdzPrawo("RZU") == false)
                        {

                            Teksty.BrakUprawnien();
                            return;
                        }

                        if (zw_pozycje.UsunPozycjeOczekujaca(objpoz.PozId, CLUzytkownik.Uzytkownik.Uzyt_id, CLOgolne.AktualnieWybranaFilia) == false)
                        {
                            Teksty.Blad(648);
                            return;
                        }
                    }
                }

            }



            // Reached only when the chosen path finished without error.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// KeyPreview lets the form see keys first. Ctrl+A toggles the global margin/markup mode
        /// and recomputes the label and value.
        /// </summary>
        private void PositionEditForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btAnuluj_Click(null, null);
            }

            if (e.KeyCode == Keys.A && e.Control && !e.Alt)
            {
                CLObiekty.ZmienMarzaNarzut();
                UstawTekstMarzaNarzut();
                PrzeliczMarze();
                WyswietlMarze();
            }

            if (e.KeyCode == Keys.C && e.Control && e.Shift)
            {
               // Without a stored line or a customer there is no price to read.
               OdczytajCene();
            }
        }

        /// <summary>
        /// Reloads the article for the stored line with this customer and currency and shows its
        /// DetalRabatTekst with the currency name.
        /// </summary>
        private void OdczytajCene()
        {
            if (objpoz == null || kontrahent == null) return;
            MessageBox.Show(CLArtykul.ZwrocArtykul(objpoz.ArtId, kontrahent.Kontr_id, kontrahent.Nr_waluty, true, objpoz.NrMagazynuPoz).DetalRabatTekst + " " + Waluty.ZwrocNazwyWalut()[kontrahent.Nr_waluty]);
        }

        /// <summary>
        /// Opens the change history for this line with its field/value dictionary; it needs a
        /// stored line.
        /// </summary>
        private void btHistoria_Click(object sender, EventArgs e)
        {
            if( objpoz == null )
            {
                return;
            }
            FmHistoria fm = new FmHistoria("POZYCJA", PositionId, objpoz.ZwrocSlownikPoleWartosc());
            fm.ShowDialog();
        }


        /// <summary>
        /// Same flow as edCena_Leave, applied through the gross price. After Artk.CenaBrutto is
        /// set, both fields are redrawn from Artk, so the net field shows the net price Artk holds.
        /// </summary>
        private void edCenaB_Leave(object sender, EventArgs e)
        {
            if (nie_zmieniac == true) return;

            try
            {
                decimal cenaB = decimal.Parse(edCenaB.Text.Replace(" ", ""));
                if (cenaB_old == cenaB) return;

                if (cenaB < 0)
                {
                    edCenaB.Text = Artk.CenaBrutto.ToString("# ### ##0.00");
                    return;
                }
                Artk.CenaBrutto = cenaB;

                cena_sprawdzona = false;
                if (SprawdzCene() == -1)
                {
                    Artk.CenaBrutto = cenaB_old;
                    edCenaB.Text = cenaB_old.ToString("# ### ##0.00");
                    ActiveControl = edCenaB;
                    bledna_wartosc = false;
                    return;
                }

                SetDiscount(Artk.Rabat);

                edCena.Text = Artk.CenaTekst();
                edCenaB.Text = Artk.CenaBruttoText();

                PrzeliczMarze();
                rabat_old = Artk.Rabat;
                cena_old = Artk.Cena;
                cenaB_old = Artk.CenaBrutto;
                marza_old = decimal.Parse(edMarza.Text.Replace(" ", ""));
                WyswietlMarze();
                bledna_wartosc = false;
            }
            catch
            {
                Teksty.Blad(553);
                ActiveControl = edCenaB;
                bledna_wartosc = true;
            }
        }


        // Obsługa klawisza Enter  - naciskając na którymkolwiek polu wykonujemy przeliczenie ceny i sprawdzenie czy pozycja nie jest poniżej marży lub ceny zakupu
        // Krok następny to sprawdzenie czy pracownik ma prawo do dodania pozycji - sprawdzenie uprawnień - brak uprawnień wyświetla wiadomość informacyjną ze właśc. numerem BRAK UPRAWNIEŃ
 
        // W przypadku kiedy pozycja jest prawidłowa odrazu po enterze pozycja jest dodawana

        private void edCena_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter first applies the edited price, then runs the save with its own checks.
            if (e.KeyCode == Keys.Return)
            {
                edCena_Leave(null, null);
                btZapisz_Click(null, null);
            }
        }

        private void edCenaB_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                edCenaB_Leave(null, null);
                btZapisz_Click(null, null);
            }
        }

        private void edRabat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                edRabat_Leave(null, null);
                btZapisz_Click(null, null);
            }
        }

        private void edMarza_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
               edMarza_Leave(null, null);
               btZapisz_Click(null, null);
            }
        }

        /// <summary>
        /// Returns 1 when the price passes or is accepted, 0 when the dialog's retry option
        /// replaced the price, and -1 on cancel. The purchase-cost check comes first, so only one
        /// dialog is shown. Accepting a price below cost also skips the minimum-margin question.
        /// Each dialog gets the Enabled flag of its action.
        /// </summary>
        private int SprawdzCene()
        {
            if (cena_sprawdzona == true) return 1;
            cena_sprawdzona = true; // Cena jest sprawdzana

            bool marzaMin = false;
            bool cenaZak = false;
            // The FIFO purchase price in the line's currency, as in PrzeliczMarze.
            decimal cenaZakupu = Math.Round(Artykul.Magazyny[Artykul.NrMagazynu].CenaZakupuFIFO / KursExportowy.ZwrocKursyExportowe()[Artk.NrWaluty], 2, MidpointRounding.AwayFromZero);
            if (Artk.Cena < Artk.CenaMarzaMinimalna) { marzaMin = true; }
            if (Artk.Cena < cenaZakupu) { cenaZak = true; }

            if (cenaZak == true)
            {

                FmPytanieCena fm = new FmPytanieCena(anCenaZak.Enabled, Artk.Artykul.PrefiksIndeks);
                fm.ShowDialog();

                if (fm.DialogResult == DialogResult.Cancel)
                {
                    return -1;
                }
                if (fm.DialogResult == DialogResult.Retry) // Wybrano zmianę ceny
                {
                    // The corrected price is the higher of cost and minimum-margin price. Example:
                    // cost 50, minimum 60, typed 40 gives 50, then 60.
                    Artk.Cena = cenaZakupu;
                    if (Artk.Cena < Artk.CenaMarzaMinimalna)
                    {
                        Artk.Cena = Artk.CenaMarzaMinimalna;
                    }
                    return 0;
                }
            }

            if (cenaZak == false && (marzaMin == true))
            {

                FmPytanieCena fm = new FmPytanieCena(anMarzaMin.Enabled, Artk.Artykul.PrefiksIndeks);
                fm.ShowDialog();

                if (fm.DialogResult == DialogResult.Cancel)
                {
                    cena_sprawdzona = false;
                    return -1;
                }
                if (fm.DialogResult == DialogResult.Retry) // Wybrano zmianę ceny
                {
                    Artk.Cena = Artk.CenaMarzaMinimalna;
                    if (Artk.Cena < cenaZakupu)
                    {
                        Artk.Cena = cenaZakupu;
                    }
                    return 0;
                }

            }
            return 1;
        }

        /// <summary>
        /// Public so the Ctrl+A toggle and the text setup use the same label choice.
        /// </summary>
        public void UstawTekstMarzaNarzut()
        {
            if (CLOgolne.MarzaNarzut == MarzaNarzut.MARZA)
            {
                lbMarza.Text = Teksty.ZwrocTekst(162);
            }
            else
            {
                lbMarza.Text = Teksty.ZwrocTekst(979);
            }
        }


        /// <summary>
        /// The question shows the quantity split as remainder/kept. Example: stored 10 and field 4
        /// give "6/4". Returned lines split through RozdzielPozycjeBraki, others through
        /// RozdzielPozycjeWZ with the current price, VAT, discount, name, fixed-price flag and
        /// target.
        /// </summary>
        private void btRozdziel_Click(object sender, EventArgs e)
        {
            if (Teksty.Pytanie(string.Format(Teksty.ZwrocTekst(997), (objpoz.Ilosc - edIlosc.Value).ToString() + "/" + edIlosc.Value.ToString())) != DialogResult.Yes)
            {
                return;
            }

            decimal cena = decimal.Parse(edCena.Text.Replace(" ", ""));
            string nazwa = edNazwa.Text;
            char docel = 'N';
            if (rbFaktura.Checked == true)
            {
                docel = 'F';
            }
            if (rbPrzymiarka.Checked == true)
            {
                docel = 'G';
            }
            if (rbReklama.Checked == true)
            {
                docel = '3';
            }

            if (rbZwrot.Checked == true)
            {

                ZWDostawa zw_dostawa = new ZWDostawa();

                if (zw_dostawa.RozdzielPozycjeBraki(objpoz.DokmagId, objpoz.DokspId, PositionId, objpoz.Ilosc, edIlosc.Value, CLUzytkownik.Uzytkownik.Uzyt_id) == false)
                {
                    Teksty.Blad(700);
                    return;
                }

            }
            else
            {
                ZWPozycje zw = new ZWPozycje();

                if (zw.RozdzielPozycjeWZ(PositionId, objpoz.Ilosc, edIlosc.Value, cena, vat_procent, nuDiscount.Value, nazwa, (cbSztywnaCena.Checked) ? 'T' : 'N', docel, CLUzytkownik.Uzytkownik.Uzyt_id) == false)
                {
                    Teksty.Blad(700);
                    return;
                }
            }

            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void edIlosc_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Splitting needs 0 &lt; quantity &lt; stored quantity. Example: with stored 5, 3 enables
        /// it while 5 or 0 disables it.
        /// </summary>
        private void edIlosc_ValueChanged(object sender, EventArgs e)
        {
            if (btRozdziel.Visible == true)
            {
                if (edIlosc.Value < objpoz.Ilosc && edIlosc.Value > 0)
                {
                    btRozdziel.Enabled = true;
                }
                else
                {
                    btRozdziel.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Parses the same way as the handlers, so text that does not parse throws here.
        /// </summary>
        public decimal ZwrocCeneNetto()
        {
            return decimal.Parse(edCena.Text.Replace(" ", ""));
        }

        public string ZwrocCeneNettoText()
        {
            return edCena.Text;
        }

        public string ZwrocCeneBruttoText()
        {
            return edCenaB.Text;
        }

        /// <summary>
        /// Newlines are dropped and carriage returns become spaces, so "a\r\nb" becomes "a b".
        /// </summary>
        public string ZwrocUwagi()
        {
            return edUwagi.Text.Replace("\n","").Replace("\r"," ");
        }

        public string ZwrocIloscText()
        {
            return edIlosc.Value.ToString();
        }

        public decimal ZwrocIlosc()
        {
            return edIlosc.Value;
        }

        public string ZwrocNazwe()
        {
            return edNazwa.Text;
        }

        /// <summary>
        /// A log form already disposed after construction is taken to mean there is no data.
        /// </summary>
        private void btLogZamowien_Click(object sender, EventArgs e)
        {
            FmLogZamowienia fm = new FmLogZamowienia(PositionId);
            if (fm.IsDisposed)
            {
                Teksty.Uwaga("Brak danych w logu zamówień");
                return;
            }
            fm.ShowDialog();
        }

        /// <summary>
        /// Enter in the quantity field saves only for proforma lines.
        /// </summary>
        private void edIlosc_KeyDown(object sender, KeyEventArgs e)
        {
            if (proforma == true)
            {
                if (e.KeyCode == Keys.Return)
                {
                    btZapisz_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Clearing AcceptButton stops Enter in the notes box from pressing save; leaving makes
        /// btZapisz the default button again.
        /// </summary>
        private void edUwagi_Enter(object sender, EventArgs e)
        {
            this.AcceptButton = null;
        }

        private void edUwagi_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = btZapisz;
        }

        /// <summary>
        /// Must follow every PrzeliczMarze, which writes the real number into edMarza; with the
        /// right held the field is left as it is.
        /// </summary>
        public void WyswietlMarze()
        {
            // Jeżeli nie ma prawa d wyświetlania marży edMarża jest Disabled i wpisywane są #
            if (!CLAkcja.SprawdzPrawo("PRC"))
            {
                edMarza.Text = "####";
                edMarza.Enabled = false;
            }
        }

        /// <summary>
        /// Lets the user pick a delivery for the line; id 0 means unlink and is passed as null. On
        /// success the link and the line's purchase cost are reloaded into Artk and objpoz, the
        /// margin and its snapshot are recomputed, and the banners redrawn. Errors from the result
        /// or any exception are shown to the user.
        /// </summary>
        private void btDostawa_Click(object sender, EventArgs e)
        {

            FmWyborDostawy fm = new FmWyborDostawy(Artk.Artykul.Art_id, Artk.Artykul.NrMagazynu, Artk.Artykul.PrefiksIndeks, Artk.Artykul.Nazwa, edIlosc.Value, Artk.PozIdPz);
            if (fm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                ZWPozycje zwPozycje = new ZWPozycje();
                int dostawaId = fm.ZwrocWybranaDostawe();

                Result result = zwPozycje.AktualizujPowiazaniePozycjiZDostawaIAktualizujMarze(Artk.PozId, dostawaId != 0 ? dostawaId : (int?)null, CLUzytkownik.Uzytkownik.Uzyt_id);

                if (result.HasError)
                {
                    Teksty.Blad(result.Error);
                    return;
                } 

                Artk.PozIdPz = dostawaId;
                objpoz.PozIdPz = dostawaId;

                objpoz.CenaZakupu = zwPozycje.QueryEntryPurchasePrice(objpoz.PozId);

                if (dostawaId == 0)
                {
                    Teksty.Informacja(2136);
                }

                PrzeliczMarze();
                marza_old = decimal.Parse(edMarza.Text.Replace(" ", ""));
                WyswietlMarze();
                UstawPanelePromocjaDostawa();
            }
            catch (Exception ex)
            {
                FmError fm_error = new FmError("Nie udało się powiązać pozycji z dostawą.",ex,this);
                fm_error.ShowDialog();
                return;
            }

        }

        /// <summary>
        /// Toggles the min/max range values together with their captions.
        /// </summary>
        private void DiscountRangeVisible(bool widoczne)
        {
            label8.Visible = widoczne;
            label9.Visible = widoczne;
            lbMaxDiscountRange.Visible = widoczne;
            lbMinDiscountRange.Visible = widoczne;
        }

        /// <summary>
        /// Public entry that runs the same save and checks as the button.
        /// </summary>
        public void ZapiszArtykulClick(object sender, EventArgs e)
        {
            btZapisz_Click(sender, e);
        }
    }
}

/*
 * Shows the history of one position in a dialog with Sprzedaż, Dostawa and Magazyn tabs. A
 * HistoriaPozycjiPresenter receives this form as its view and fills it through the
 * IHistoriaPozycjiView methods. The constructor first builds the runtime columns and assigns
 * localized texts, and only then asks the presenter to initialize. Each fill method writes cells
 * by fixed column positions named by the enums and splits pipe-separated strings whose field order
 * must match what the caller sends. UsunZakladki removes all three pages and each fill method adds
 * its own page back, so only filled sections appear. Double-clicking an outgoing row opens a
 * nested instance of the same dialog for that row's position.
 */
using System;
using System.Windows.Forms;
using SelroTro.FormatkiOgolne.Logika;
using SelroTro.MotoCls.Pozycje;
using SelroTro.MotoCls.HistoriaPozycji;
using System.Data;
using SelroTro.ObiektyDanych;
using System.Globalization;
using System.Linq;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Extensions;
using System.Drawing;
using SelroTro.Ogolne.Dto.Pozycja;
using SelroTro.Komponenty.TreeList;
namespace SelroTro.FormatkiOgolne
{
    public partial class FmHistoriaPozycji : Form, IHistoriaPozycjiView
    {
        /// <summary>
        /// Created in the constructor with this form as its view and the position id; its
        /// UstawUprawnienia and InicjalizujFormatke calls decide what the form shows.
        /// </summary>
        private HistoriaPozycjiPresenter _prezenter;
        /// <summary>
        /// Source of localized captions looked up by numeric text id; used for the title, the
        /// labels and every column header built at runtime.
        /// </summary>
        private CLKomunikaty Teksty;
        /// <summary>
        /// When false, WypelnijHistorieSkanowania returns at once and the Magazyn page is never
        /// added back. Nested dialogs opened from tvRozchod get the default false.
        /// </summary>
        private readonly bool _dataTerminalsHandling;
        
        /// <summary>
        /// Index of each tvZrodlo column. The order must match the Columns.Add calls in
        /// ZbudujListy, because both SubItems and Columns are addressed through these casts.
        /// </summary>
        enum ZrodloColumnOrder
        {
            PZ, FAKT_DOSTAWCY, DOSTAWCA, DATA_PZ, ILOSC, NETTO, KURS, NETTO_PLN
        }

        /// <summary>
        /// Same rule for tvRozchod's five columns; CENA is the one UkryjCenyDetaliczne hides.
        /// </summary>
        enum RozchodyColumnOrder
        {
            NUMER, DATA_WYST, ILOSC, CENA, SKROT
        }

        /// <summary>
        /// Same rule for tvBlokady, whose five columns are filled from dtBlokadyDostawy in
        /// WypelnijHistorieDostawa.
        /// </summary>
        enum BlokadyColumnOrder
        {
            PREFIKS, INDEKS, ILOSC, NUMER_MAG, NUMER_SP
        }

        /// <summary>
        /// The order of steps matters. The flag is stored before InicjalizujFormatke so the
        /// scanning fill can read it. The presenter exists before ZbudujListy because that method
        /// calls UstawUprawnienia. The columns exist before any fill or hide method indexes them.
        /// </summary>
        public FmHistoriaPozycji(int _poz_id,bool dataTerminalsHandling = false)
        {
            InitializeComponent();

            _dataTerminalsHandling = dataTerminalsHandling;
            _prezenter = new HistoriaPozycjiPresenter(this, _poz_id);
            Teksty = new CLKomunikaty();
            Text = Teksty.ZwrocTekst(1443);

            PrzypiszTeksty();
            ZbudujListy();
            // Stays hidden unless WypelnijHistorieSkanowaniaWz is called, which shows it and fills
            // its three value labels.
            scanHistoryPanel.Visible = false;
            _prezenter.InicjalizujFormatke();
        }
        /// <summary>
        /// Adds the runtime columns of all five tree lists, each with a caption, a width, an
        /// alignment and the sort type used when the user sorts by that column.
        /// </summary>
        private void ZbudujListy()
        {
            tvKorekty.Columns.Add(Teksty.ZwrocTekst(186), 170, ContentAlignment.MiddleLeft).SortDataType = SortDataType.DATASTRING;
            tvKorekty.Columns.Add(Teksty.ZwrocTekst(1333), 120, ContentAlignment.MiddleCenter).SortDataType = SortDataType.DATETIME;
            tvKorekty.Columns.Add(Teksty.ZwrocTekst(234), 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.DECIMAL;
            tvKorekty.Columns.Add(Teksty.ZwrocTekst(1442), 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.DECIMAL;
            
            tvZrodlo.Columns.Add(Teksty.ZwrocTekst(435), 150, ContentAlignment.MiddleLeft).SortDataType = SortDataType.DATASTRING;
            tvZrodlo.Columns.Add(Teksty.ZwrocTekst(834), 150, ContentAlignment.MiddleLeft).SortDataType = SortDataType.DATASTRING;
            tvZrodlo.Columns.Add(Teksty.ZwrocTekst(146), 150, ContentAlignment.MiddleLeft).SortDataType = SortDataType.DATASTRING;
            tvZrodlo.Columns.Add(Teksty.ZwrocTekst(1132), 150, ContentAlignment.MiddleCenter).SortDataType = SortDataType.DATETIME;
            tvZrodlo.Columns.Add(Teksty.ZwrocTekst(1144), 80, ContentAlignment.MiddleCenter).SortDataType = SortDataType.DECIMAL;
            tvZrodlo.Columns.Add(Teksty.ZwrocTekst(243), 100, ContentAlignment.MiddleRight).SortDataType = SortDataType.DECIMAL;
            tvZrodlo.Columns.Add(Teksty.ZwrocTekst(237), 100, ContentAlignment.MiddleRight).SortDataType = SortDataType.DECIMAL;
            tvZrodlo.Columns.Add(Teksty.ZwrocTekst(239), 100, ContentAlignment.MiddleRight).SortDataType = SortDataType.DECIMAL;
                
            tvRozchod.Columns.Add(Teksty.ZwrocTekst(186), 150,
                                  ContentAlignment.MiddleLeft).SortDataType = SortDataType.DATASTRING;
            tvRozchod.Columns.Add(Teksty.ZwrocTekst(187), 120,
                                  ContentAlignment.MiddleCenter).SortDataType = SortDataType.DATETIME;
            tvRozchod.Columns.Add(Teksty.ZwrocTekst(234), 80, ContentAlignment.MiddleCenter).SortDataType = SortDataType.DECIMAL;
            tvRozchod.Columns.Add(Teksty.ZwrocTekst(243), 100, ContentAlignment.MiddleRight).SortDataType = SortDataType.DECIMAL;
            tvRozchod.Columns.Add(Teksty.ZwrocTekst(188), 120, ContentAlignment.MiddleCenter).SortDataType = SortDataType.DECIMAL;

            /*Blokady*/
            tvBlokady.Columns.Add(Teksty.ZwrocTekst(140), 80, ContentAlignment.MiddleCenter).SortDataType = SortDataType.DATASTRING;
            tvBlokady.Columns.Add(Teksty.ZwrocTekst(141), 120, ContentAlignment.MiddleLeft).SortDataType = SortDataType.DATASTRING;
            tvBlokady.Columns.Add(Teksty.ZwrocTekst(234), 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.DECIMAL;
            tvBlokady.Columns.Add(Teksty.ZwrocTekst(2139), 150, ContentAlignment.MiddleLeft).SortDataType = SortDataType.DATASTRING;
            tvBlokady.Columns.Add(Teksty.ZwrocTekst(2140), 150, ContentAlignment.MiddleLeft).SortDataType = SortDataType.DATASTRING;
            
            /***Magazyn**/
            tvSkanTerminal.Columns.Add(Teksty.ZwrocTekst(234), 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.DECIMAL;
            tvSkanTerminal.Columns.Add(Teksty.ZwrocTekst(1898), 80, ContentAlignment.MiddleCenter).SortDataType = SortDataType.DATASTRING;
            tvSkanTerminal.Columns.Add(Teksty.ZwrocTekst(133), 120, ContentAlignment.MiddleLeft).SortDataType = SortDataType.DATASTRING;
            tvSkanTerminal.Columns.Add(Teksty.ZwrocTekst(687), 120, ContentAlignment.MiddleLeft).SortDataType = SortDataType.DATASTRING;
            tvSkanTerminal.Columns.Add("Komis", 120, ContentAlignment.MiddleCenter).SortDataType = SortDataType.STRING;
            // Runs only after every column exists. UkryjCenyZakupu and UkryjCenyDetaliczne index
            // columns by position and would fail on an empty column list.
            _prezenter.UstawUprawnienia();
        }

        /// <summary>
        /// Replaces the designer placeholder captions with localized texts. ListView headers are
        /// set by index, so the designer column order of lvPytanie and lvOdpowiedz must stay as it
        /// is.
        /// </summary>
        private void PrzypiszTeksty()
        {
            
            btZamknij.Text = Teksty.ZwrocTekst(109);
            pageSprzedaz.Text = Teksty.ZwrocTekst(601);
            lbDataUtworzeniaRZOpis.Text = Teksty.ZwrocTekst(102);
            lbIPOpis.Text = Teksty.ZwrocTekst(1436);
            lbUzytkownikTworzacyOpis.Text = Teksty.ZwrocTekst(1437);
            lbKontrahentTworzacyOpis.Text = Teksty.ZwrocTekst(1438);
            lbOczekujacaOpis.Text = Teksty.ZwrocTekst(1439);

            lbDataUtworzeniaWZOpis.Text = Teksty.ZwrocTekst(102);
            lbNumerWZOpis.Text = Teksty.ZwrocTekst(442);
            lbKontrahentWZOpis.Text = Teksty.ZwrocTekst(188);
            lbUzytkownikTworzacyWZOpis.Text = Teksty.ZwrocTekst(1437);

            lbDataUtworzeniaFAOpis.Text = Teksty.ZwrocTekst(102);
            lbNumerFAOpis.Text = Teksty.ZwrocTekst(186);
            lbKontrahentFAOpis.Text = Teksty.ZwrocTekst(188);
            lbUzytkownikTworzacyFAOpis.Text = Teksty.ZwrocTekst(1437);

            gbxZamowienie.Text = Teksty.ZwrocTekst(751);
            lblZamowienieDataEtykieta.Text = Teksty.ZwrocTekst(1808);
            lblZamowienieIPEtykieta.Text = Teksty.ZwrocTekst(1809);
            lblZamowienieSerwerEtykieta.Text = Teksty.ZwrocTekst(1810);
            lblZamowienieZrodloEtykieta.Text = Teksty.ZwrocTekst(1811);
            lblZamowienieWynikEtykieta.Text = Teksty.ZwrocTekst(1814);
            lblPytanie.Text = Teksty.ZwrocTekst(112) + ":";

            lblOdpowiedz.Text = Teksty.ZwrocTekst(1397) + ":";
            lvPytanie.Columns[0].Text = Teksty.ZwrocTekst(140) + " + " + Teksty.ZwrocTekst(141);
            lvPytanie.Columns[1].Text = Teksty.ZwrocTekst(234);
            lvPytanie.Columns[2].Text = Teksty.ZwrocTekst(426);
            lvOdpowiedz.Columns[0].Text = Teksty.ZwrocTekst(140) + " + " + Teksty.ZwrocTekst(141);
            lvOdpowiedz.Columns[1].Text = Teksty.ZwrocTekst(178);
            lvOdpowiedz.Columns[2].Text = Teksty.ZwrocTekst(214);
            lvOdpowiedz.Columns[3].Text = Teksty.ZwrocTekst(213);
            btHistoria.Text = Teksty.ZwrocTekst(134);

        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The item Id holds the poz_id set in WypelnijHistorieDostawa, so the nested dialog shows
        /// the history of the selected outgoing position. With nothing selected the handler does
        /// nothing.
        /// </summary>
        private void tvRozchod_DoubleClick(object sender, EventArgs e)
        {
            
            if (tvRozchod.SelectedItems.Count == 0)
                return;
            // The nested form is modal and is disposed by the using block once it closes. It is
            // created without the data-terminal flag, so it never shows the Magazyn page.
            using (FmHistoriaPozycji ho = new FmHistoriaPozycji(tvRozchod.SelectedItems[0].Id))
                ho.ShowDialog();
        }
        private void btHistoria_Click(object sender, EventArgs e)
        {
            _prezenter.PokazHistorie();
        }
        #region IHistoriaPozycjiView Members

        /// <summary>
        /// Adds one row per source entry; rows are only appended, so a second call adds duplicates.
        /// NETTO_PLN is price times rate, rounded to two places with midpoints rounded away from
        /// zero. For example, a price of 10.25 at a rate of 0.5 gives 5.125, which is shown as 5.13
        /// rather than 5.12.
        /// </summary>
        public void WypelnijZrodloSprzedazy(DtoZrodloSprzedazy[] zrodloSprzedazy)
        {
            foreach (var dZrodloPozycji in zrodloSprzedazy)
            {
                var date = dZrodloPozycji.Data_wystawienia;

                // Adding with empty text creates the row; its cells are then written by
                // ZrodloColumnOrder position.
                ContainerListViewItem item = tvZrodlo.Items.Add(""); 
                item.SubItems[(int)ZrodloColumnOrder.PZ].Text = dZrodloPozycji.Numer;
                item.SubItems[(int)ZrodloColumnOrder.FAKT_DOSTAWCY].Text = dZrodloPozycji.NrFaktDostawcy;
                item.SubItems[(int)ZrodloColumnOrder.DOSTAWCA].Text = dZrodloPozycji.KontrSkrot;
                item.SubItems[(int)ZrodloColumnOrder.DATA_PZ].Text = date.ToString();
                item.SubItems[(int)ZrodloColumnOrder.ILOSC].Text = dZrodloPozycji.Ilosc.ToString();
                var cena = dZrodloPozycji.Cena;
                var kurs = dZrodloPozycji.Kurs;
                item.SubItems[(int)ZrodloColumnOrder.NETTO].Text = cena.ToString("### ### ##0.00");
                item.SubItems[(int)ZrodloColumnOrder.KURS].Text = kurs.ToString("### ### ##0.0000");
                item.SubItems[(int)ZrodloColumnOrder.NETTO_PLN].Text =
                    Math.Round(cena*kurs,2,MidpointRounding.AwayFromZero).ToString("### ### ##0.00");
                item.Id = dZrodloPozycji.PozzrId;

            }
        }

        /// <summary>
        /// Blanks the value labels that carry designer sample text, so any section the presenter
        /// does not fill shows empty rather than placeholder values.
        /// </summary>
        public void WyczyscKontrolkiNaStarcie()
        {
            lbDataUtworzeniaRZ.Text = "";
            lbIP.Text = "";
            lbUzytkownikTworzacy.Text = "";
            lbKontrahentTworzacy.Text = "";
            lbOczekujaca.Text = "";
            lbDataUtworzeniaWZ.Text = "";
            lbNumerWZ.Text = "";
            lbKontrahentWZ.Text = "";
            lbUzytkownikTworzacyWZ.Text = "";
            lbDataUtworzeniaFA.Text = "";
            lbNumerFA.Text = "";
            lbKontrahentFA.Text = "";
            lbUzytkownikTworzacyFA.Text = "";

            lbArtykul.Text = "";
            lblZamowienieSerwer.Text = "";
            lblZamowienieZrodlo.Text = "";
            lblZamowienieWynik.Text = "";
            lbIloscNaDok.Text = "";
            lbIloscWDost.Text = "";
            lbIloscNaStanie.Text = "";

        }

        /// <summary>
        /// flowLayoutPanel1 lays out top-down and skips hidden controls, so the groups below move
        /// up when this group is hidden.
        /// </summary>
        public void ZmienWidocznoscZamowien(bool widzialne)
        {
            gbxZamowienie.Visible = widzialne;
        }

      
        /// <summary>
        /// Hides the net price, exchange rate and net PLN columns of tvZrodlo.
        /// </summary>
        public void UkryjCenyZakupu()
        {
            tvZrodlo.Columns[(int)ZrodloColumnOrder.NETTO].Visible = false;
            tvZrodlo.Columns[(int)ZrodloColumnOrder.NETTO_PLN].Visible = false;
            tvZrodlo.Columns[(int)ZrodloColumnOrder.KURS].Visible = false;
        }
        /// <summary>
        /// Hides the price column of tvRozchod.
        /// </summary>
        public void UkryjCenyDetaliczne()
        {
            tvRozchod.Columns[(int)RozchodyColumnOrder.CENA].Visible = false;
        }

        /// <summary>
        /// Backed by lbArtykul on the Sprzedaż page only; the Dostawa and Magazyn pages get their
        /// article text from their own fill methods.
        /// </summary>
        public String Artykul
        {
            set { lbArtykul.Text = value; }
            get { return lbArtykul.Text; }
        }

        /// <summary>
        /// Removes all three pages. WypelnijHistorieSprzedaz, WypelnijHistorieDostawa and
        /// WypelnijHistorieSkanowania each add their page back, so only the sections that were
        /// filled are shown.
        /// </summary>
        public void UsunZakladki()
        {
            tcPozycja.TabPages.Remove(pageDostawa);
            tcPozycja.TabPages.Remove(pageSprzedaz);
            tcPozycja.TabPages.Remove(pageMagazyn);
        }

        /// <summary>
        /// dane entries 2, 3 and 4 are pipe-separated records: the reservation record has five
        /// fields and the WZ and accounting records have four each. A record with fewer fields
        /// throws IndexOutOfRangeException. For example, "a|b|c|d|e" fills date, IP, creating user,
        /// creating contractor and lbOczekujaca in that order.
        /// </summary>
        public void WypelnijHistorieSprzedaz(DataSet dsInne, string[] dane)
        {
            tcPozycja.TabPages.Add(pageSprzedaz);

            string[] RZ = dane[2].Split('|');
            lbDataUtworzeniaRZ.Text = RZ[0];
            lbIP.Text = RZ[1];
            lbUzytkownikTworzacy.Text = RZ[2];
            lbKontrahentTworzacy.Text = RZ[3];
            lbOczekujaca.Text = RZ[4];
            
            string[] WZ = dane[3].Split('|');
            lbDataUtworzeniaWZ.Text = WZ[0];
            lbNumerWZ.Text = WZ[1];
            lbKontrahentWZ.Text = WZ[2];
            lbUzytkownikTworzacyWZ.Text = WZ[3];

            string[] dokKsiegowy = dane[4].Split('|');
            lbDataUtworzeniaFA.Text = dokKsiegowy[0];
            lbNumerFA.Text = dokKsiegowy[1];
            lbKontrahentFA.Text = dokKsiegowy[2];
            lbUzytkownikTworzacyFA.Text = dokKsiegowy[3];

            // The dataset must contain a "korekty" table with numer, data_wystawienia, ilosc and
            // pochodzenie_korekty. Each row becomes one tvKorekty row, with its cells written by
            // raw index 0 to 3.
            foreach (DataRow item in dsInne.Tables["korekty"].Rows)
            {
                ContainerListViewItem lvItem = tvKorekty.Items.Add("");
                lvItem.SubItems[0].Text = item["numer"].ToString();
                lvItem.SubItems[1].Text = item["data_wystawienia"].ToString();
                lvItem.SubItems[2].Text = item["ilosc"].ToString();
                lvItem.SubItems[3].Text = item["pochodzenie_korekty"].ToString();
            }
        }

        /// <summary>
        /// Adds the Dostawa page and makes it the selected tab, so the dialog opens on it.
        /// </summary>
        public void WypelnijHistorieDostawa(DataSet dsInne, string[] dane, DataTable dtBlokadyDostawy)
        {
            tcPozycja.TabPages.Add(pageDostawa);
            tcPozycja.SelectedTab = pageDostawa;

            int daneIndex = 1;
            // With more than seven entries the article summary is read from entry 7, otherwise from
            // entry 1. The entry holds at least four pipe-separated fields: article, quantity on
            // document, quantity in delivery and quantity left in stock.
            if (dane.Length > 7)
                daneIndex = 7;
            string[] infoArtykul = dane[daneIndex].Split('|');
            lbArtykulDost.Text = infoArtykul[0];
            lbIloscNaDok.Text = infoArtykul[1];
            lbIloscWDost.Text = infoArtykul[2];
            lbIloscNaStanie.Text = infoArtykul[3];

            // Requires a "rozchody" table. poz_id must convert to an int; a DBNull there makes
            // Convert.ToInt32 throw.
            foreach (DataRow item in dsInne.Tables["rozchody"].Rows)
            {
                ContainerListViewItem lvItem = tvRozchod.Items.Add("");
                lvItem.SubItems[(int)RozchodyColumnOrder.NUMER].Text = item["numer"].ToString();
                lvItem.SubItems[(int)RozchodyColumnOrder.DATA_WYST].Text = item["data_wystawienia"].ToString();
                lvItem.SubItems[(int)RozchodyColumnOrder.ILOSC].Text = item["ilosc"].ToString();
                lvItem.SubItems[(int)RozchodyColumnOrder.CENA].Text = item["cena"].ToString();
                lvItem.SubItems[(int)RozchodyColumnOrder.SKROT].Text = item["skrot"].ToString();
				// This Id is what tvRozchod_DoubleClick passes to the nested dialog.
				lvItem.Id=Convert.ToInt32(item["poz_id"]);
            }

            // Blocks arrive as a separate table, giving one tvBlokady row per DataRow with the
            // columns prefiks, indeks, ilosc, numer_mag and numer_sp.
            foreach (DataRow item in dtBlokadyDostawy.Rows)
            {
                ContainerListViewItem lvItem = tvBlokady.Items.Add("");
                lvItem.SubItems[(int)BlokadyColumnOrder.PREFIKS].Text = item["prefiks"].ToString();
                lvItem.SubItems[(int)BlokadyColumnOrder.INDEKS].Text = item["indeks"].ToString();
                lvItem.SubItems[(int)BlokadyColumnOrder.ILOSC].Text = item["ilosc"].ToString();
                lvItem.SubItems[(int)BlokadyColumnOrder.NUMER_MAG].Text = item["numer_mag"].ToString();
                lvItem.SubItems[(int)BlokadyColumnOrder.NUMER_SP].Text = item["numer_sp"].ToString();
            }
            
        }

        /// <summary>
        /// dane holds positional fields: 0 is the computer address, 1 the order date, 3 the server
        /// name, 4 the order source code, 5 the question and 6 the response. The last two are
        /// pipe-separated.
        /// </summary>
        public void WypelnijHistorieZamowienia(string[] dane)
        {
            string adresKomputera = dane[0];
            string dataZamowienia = dane[1];
            string nazwaSerwera = dane[3];
            string zrodloZamowienia = dane[4];
            string[] pytanie = dane[5].Split('|');
            string[] odpowiedz = dane[6].Split('|');

            // The installed culture's NumberFormat is read-only, so it is cloned before the
            // decimal separator is forced to ".". This way "12.50" parses as 12.50 whatever the
            // installed culture.
            var nfi = (NumberFormatInfo)CultureInfo.InstalledUICulture.NumberFormat.Clone();
            nfi.NumberDecimalSeparator = ".";

            // Response fields 0 and 1 are the retail and purchase prices, field 2 is read as a
            // discount and field 3 is the ordered quantity as an integer. A malformed value throws
            // FormatException and stops the fill.
            var cenaSprzedazyDetal = decimal.Parse(odpowiedz[0], nfi);
            var cenaZakupu = decimal.Parse(odpowiedz[1], nfi);
            decimal rabat = odpowiedz[2].ToDecimal();
            int iloscZamowiona = int.Parse(odpowiedz[3]);

            // By default the response row shows the same prefix and index as the question.
            string indeksOdpowiedzi = pytanie[0];
            lblZamowienieWynik.Text = Teksty.ZwrocTekst(1812);

            // A response with more than eight fields carries a substitute article in fields 7 and
            // 8 (prefix, index). The response row then shows the substitute instead of the
            // requested index, and the result text changes.
            if (odpowiedz.Length > 8)
            {
                string prefiksZastepczy = odpowiedz[7];
                string indeksZastepczy = odpowiedz[8];

                lblZamowienieWynik.Text = Teksty.ZwrocTekst(1813);
                indeksOdpowiedzi = prefiksZastepczy + indeksZastepczy;
            }

            lblZamowienieData.Text = dataZamowienia;
            lblZamowienieIP.Text = adresKomputera;
            lblZamowienieSerwer.Text = nazwaSerwera;
            lblZamowienieZrodlo.Text = Zamowienie.ZwrocTekstZrodloZamowienia(zrodloZamowienia);

            // The question row needs at least two fields. The third field is optional and is added
            // only when present.
            ListViewItem lvItem = lvPytanie.Items.Add(pytanie[0]);
            lvItem.SubItems.Add(pytanie[1]);
            if(pytanie.Length > 2)
            {
                lvItem.SubItems.Add(pytanie[2]);
            }

            // The response row's cells follow the lvOdpowiedz column order from the designer:
            // index, quantity, purchase price, then retail price.
            lvItem = lvOdpowiedz.Items.Add(indeksOdpowiedzi);
            lvItem.SubItems.Add(iloscZamowiona.ToString());
            lvItem.SubItems.Add(cenaZakupu.ToString());
            lvItem.SubItems.Add(cenaSprzedazyDetal.ToString());
        }

        /// <summary>
        /// historiaSkanowania must not be null. Its first element decides between the tick and the
        /// cross. An empty array gives a null ostatniSkan, so the cross shows and the date label
        /// keeps its designer dash.
        /// </summary>
        public void WypelnijHistorieSkanowania(string artykul, DtoHistoriaSkanowaniaWydania[] historiaSkanowania, string nrListuPrzewozowego)
        {
            if (!_dataTerminalsHandling) return;
            tcPozycja.TabPages.Add(pageMagazyn);

            var ostatniSkan = historiaSkanowania.FirstOrDefault();
            var zeskanowano = ostatniSkan?.Zeskanowano;

            lbArtykulMagazyn.Text = artykul;
            // Shows the tick only when the first scan reports Zeskanowano as true; null and false
            // both show the cross.
            if (zeskanowano.HasValue && zeskanowano.Value) {
                pbSkanZwz.Image = Properties.Resources.tick;
                edDataSkanZwz.Text = ostatniSkan.DataSkanowania.ToShortDateString();
            }
            else
                pbSkanZwz.Image = Properties.Resources.cross;

            // Cleared first so that a blank or whitespace-only number shows nothing instead of the
            // designer text "brak".
            edNumerLp.Text = "";
            if(!string.IsNullOrWhiteSpace(nrListuPrzewozowego))
                edNumerLp.Text = nrListuPrzewozowego;

            tvSkanTerminal.BeginUpdate();
            // Adds one row per scan in array order. The cells match the columns added in
            // ZbudujListy: quantity, date, user, location name and the Komis flag.
            foreach (var skan in historiaSkanowania) {

                ContainerListViewItem lvItem = tvSkanTerminal.Items.Add("");
                lvItem.SubItems[0].Text = skan.Ilosc.ToString();
                lvItem.SubItems[1].Text = skan.DataSkanowania.ToShortDateString();
                lvItem.SubItems[2].Text = skan.Uzytkownik;
                lvItem.SubItems[3].Text = skan.NazwaLokalizacji;
                lvItem.SubItems[4].Text = skan.CzyKomis.ToDbBool();
            }
            tvSkanTerminal.EndUpdate();
        }
        /// <summary>
        /// Makes scanHistoryPanel visible, which the constructor hid. A Date of DateTime.MinValue
        /// means no scan and leaves the date label empty; otherwise the "G" format prints the short
        /// date and long time of the current culture.
        /// </summary>
        public void WypelnijHistorieSkanowaniaWz(HistoriaSkanowaniaWzDto zwrocHistorieSkanowaniaWz)
        {
            scanHistoryPanel.Visible = true;
            scanDateValueLabel.Text = zwrocHistorieSkanowaniaWz.Date != DateTime.MinValue ? $"{zwrocHistorieSkanowaniaWz.Date:G}": string.Empty;
                scannedCountValueLabel.Text = $"{ zwrocHistorieSkanowaniaWz.Count}";
            scanUserValueLabel.Text = zwrocHistorieSkanowaniaWz.UserName;

        }
        #endregion
    }
}

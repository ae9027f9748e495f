/*
 * Shows current stock and prices for one article, or for a list of articles, with one row per
 * article and supplier. Rows come from two sources: suppliers returned by the database, and
 * suppliers mapped to the articles by the online module when it is loaded. Each row's Tag decides
 * how it is queried. When the form is shown, every row gets its own thread, running
 * WykonajZapytanie for a CLDostawcaOnLine tag and SendRequest otherwise. Workers write results
 * back through AktualizujItem, which moves the write onto the UI thread, and stop writing once the
 * shared koncz_watek flag is set. Callers read the selected supplier, the replacement fields and
 * DialogResult after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AutoMapper;
using SelroTro.FormatkiOgolne.Models.OnlineSuppliers;
using SelroTro.Komponenty.TreeList;
using SelroTro.ModulBazowy;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;
using OnlineSuppliers.API;
using OnlineSuppliers.Domain;
using OnlineSuppliers.Structures.Dto;

namespace SelroTro.FormatkiOgolne
{
    public partial class FmStanCena : Form
    {
        /// <summary>
        /// Looks up every caption and status text by its number.
        /// </summary>
        private CLKomunikaty Teksty;
        /// <summary>
        /// Shared with the worker threads. Shown clears it, and closing sets it so that late
        /// answers leave the rows alone.
        /// </summary>
        private bool koncz_watek;
        private bool czySprawdzacTylkoZaznaczony;
        private Thread watek;

        /// <summary>
        /// Written by whichever worker last received a non-empty block symbol.
        /// </summary>
        private string symbol_blokady = "";

        /// <summary>
        /// Only assigned in single-article mode.
        /// </summary>
        private string numer_prod;
        public decimal cena_det_zas;
        /// <summary>
        /// Filled in FmStanCena_FormClosed and saved for the main article.
        /// </summary>
        public int stanMP;
        /// <summary>
        /// These three fields are filled by any worker whose answer names a replacement article and
        /// carries no block. When several workers do this, the last one to write wins.
        /// </summary>
        public string prefiks_zas = "";
        public string indeks_zas = "";
        public string nazwa_zas = "";
        /// <summary>
        /// The main article. Its DostawcaId marks the preferred supplier, and its stock is saved on
        /// close.
        /// </summary>
        private CLArtykul artykul;

        private List<CLArtykul> listaArtykulow;
        private CLAkcja anZamowienie;

        private bool _pokazMagazynLokalny;

        /// <summary>
        /// When czySprawdzacTylkoZaznaczony is false, listaArt must not be null because ToList
        /// enumerates it. In that mode the description label and numer_prod stay unset.
        /// </summary>
        public FmStanCena(CLArtykul art, bool zamowienie, IEnumerable<CLArtykul> listaArt = null, bool czySprawdzacTylkoZaznaczony = true)
        {
            artykul = art;
            _pokazMagazynLokalny = CLPozycjaZamowienia.CzyKlientMaDodatkoweStany();
            this.czySprawdzacTylkoZaznaczony = czySprawdzacTylkoZaznaczony;
            Teksty = new CLKomunikaty();
            InitializeComponent();
            // Wraps the order button so that one Visible switch hides it when the dialog is not
            // opened for ordering.
            anZamowienie = new CLAkcja("anZamowienie", null, btZamowienie, "", "", "");
            if (!zamowienie) anZamowienie.Visible = false;
            if (czySprawdzacTylkoZaznaczony)
            {
                lbArtykulOpis.Text = artykul.Prefiks + " " + artykul.Indeks + "    " + artykul.Nazwa;
                numer_prod = artykul.Prefiks + " " + artykul.Indeks;
                listaArtykulow = new List<CLArtykul> { art };
            }
            else
            {
                listaArtykulow = listaArt.ToList();
            }
            Text = Teksty.ZwrocTekst(113);
            btZamknij.Text = Teksty.ZwrocTekst(109);
            // Columns must exist before the rows are added, because rows fill their SubItems by
            // the column enum.
            ZbudujListe();
            WypelnijDostawcow();
            WypelnijDostawcowOnline();
            Focus();
        }

        /// <summary>
        /// Adds one row for each pair of article and supplier row. For example, 2 articles and 3
        /// suppliers give 6 rows. Each row starts with the pending status text. The preferred
        /// supplier is judged against the main article's DostawcaId for every article's rows, so
        /// its rows are shown in red and selected.
        /// </summary>
        private void WypelnijDostawcow()
        {
            ZWDostawa zd = new ZWDostawa();
            DataTable dtd = zd.ZwrocDostawcowOnLineStanCeny();
            foreach (CLArtykul cLArtykul in listaArtykulow)
            {
                foreach (DataRow dr in dtd.Rows)
                {
                    CLDostawcaOnLine cdol = new CLDostawcaOnLine(dr);
                    ContainerListViewItem lvi = tvStany.Items.Add("");
                    // The hidden MotoNet number and article id columns are what the worker threads
                    // later read to build their queries.
                    lvi.SubItems[(int)StanyColumnOrder.DOSTAWCA].Text = dr["skrot"].ToString();
                    lvi.SubItems[(int)StanyColumnOrder.ARTYKUL].Text = cLArtykul.Nazwa;
                    lvi.SubItems[(int)StanyColumnOrder.STATUS].Text = Teksty.ZwrocTekst(633);
                    lvi.SubItems[(int)StanyColumnOrder.NUMERMOTONET].Text = cLArtykul.NrMotoNet;
                    lvi.SubItems[(int)StanyColumnOrder.ARTYKUL_ID].Text = cLArtykul.Art_id.ToString();
                    lvi.Tag = cdol;
                    if (artykul.DostawcaId == cdol.KontrId)
                    {
                        lvi.ForeColor = Color.Red;
                        lvi.ZaznaczItem();
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing unless the "DostawcyOnline" module is loaded. The mapping query runs once
        /// with all article ids, and every supplier it returns is added as a row under every
        /// article.
        /// </summary>
        private void WypelnijDostawcowOnline()
        {
            if (!CLModuly.ListaModulow.ContainsKey("DostawcyOnline"))
            {
                return;
            }
            var onlineSuppliers = Mapper.Map<OnlineSupplierViewModel[]>(new ZWOnlineSupplierDB().GetListOfSuppliersByArticleMapping(listaArtykulow.Select(x => x.Art_id).ToArray()));
            foreach (CLArtykul cLArtykul in listaArtykulow)
            {
                foreach (OnlineSupplierViewModel os in onlineSuppliers)
                {
                    ContainerListViewItem lvi = tvStany.Items.Add("");
                    lvi.SubItems[(int)StanyColumnOrder.DOSTAWCA].Text = os.shortName;
                    lvi.SubItems[(int)StanyColumnOrder.ARTYKUL].Text = cLArtykul.Nazwa;
                    lvi.SubItems[(int)StanyColumnOrder.STATUS].Text = Teksty.ZwrocTekst(633);
                    lvi.SubItems[(int)StanyColumnOrder.NUMERMOTONET].Text = cLArtykul.NrMotoNet;
                    lvi.SubItems[(int)StanyColumnOrder.ARTYKUL_ID].Text = cLArtykul.Art_id.ToString();
                    // Tagging the row with the view model is what routes it to SendRequest in
                    // FmStanCena_Shown.
                    lvi.Tag = os;
                }
            }
        }

        private void ZbudujListe()
        {
            // The order of these Add calls must match StanyColumnOrder, because every cell is
            // reached through that enum's integer value.
            tvStany.Columns.Add(Teksty.ZwrocTekst(146), 120, ContentAlignment.MiddleLeft).SortDataType = SortDataType.String;
            // Without extra stocks, both stock columns get the same caption (text 632), and the
            // local one is hidden further down.
            var cenaStanColumnTitle = _pokazMagazynLokalny ? Teksty.ZwrocTekst(2211) : Teksty.ZwrocTekst(632);
            tvStany.Columns.Add(cenaStanColumnTitle, 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.Decimal;
            var cenaStanDodatkowyTitle = _pokazMagazynLokalny ? Teksty.ZwrocTekst(2212) : Teksty.ZwrocTekst(632);
            tvStany.Columns.Add(cenaStanDodatkowyTitle, 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.Decimal;
            tvStany.Columns.Add(Teksty.ZwrocTekst(243), 80, ContentAlignment.MiddleCenter).SortDataType = SortDataType.Decimal;
            tvStany.Columns.Add(Teksty.ZwrocTekst(2209), 220, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
            tvStany.Columns.Add(Teksty.ZwrocTekst(124), 50, ContentAlignment.MiddleCenter).SortDataType = SortDataType.Decimal;
            tvStany.Columns.Add(Teksty.ZwrocTekst(214), 50, ContentAlignment.MiddleCenter).SortDataType = SortDataType.Decimal;
            tvStany.Columns.Add(Teksty.ZwrocTekst(2154), 80, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
            tvStany.Columns.Add(Teksty.ZwrocTekst(192), 300, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
            // Zero-width hidden columns that carry each row's lookup data.
            tvStany.Columns.Add("MrMotoNet", 0, ContentAlignment.MiddleCenter).Visible = false;
            tvStany.Columns.Add("ArtykulId", 0, ContentAlignment.MiddleCenter).Visible = false;
            // Shown prices are grossed up by VAT in this mode (see HandleOkMessage), so the retail
            // price column gets a different caption.
            if (!CLOgolne.NettoBrutto)
                tvStany.Columns[(int)StanyColumnOrder.CENA_DET].Text = Teksty.ZwrocTekst(356);
            if (!_pokazMagazynLokalny)
            {
                tvStany.Columns[(int)StanyColumnOrder.STAN_LOKALNY].Visible = false;
            }
        }

        /// <summary>
        /// Turns an online info code into a status text. A null or unknown code falls to the
        /// default branch.
        /// </summary>
        private string GenerateStatuseForOnlineArticleInfo(string info)
        {
            switch (info)
            {
                case "OK": return "OK";
                case "NoMapping": return "Brak mapowania dla danego artykułu";
                case "NoArticle": return "Nie znaleziono artykułu";
                case "ProviderError": return "Błąd dostawcy";
                case "ProviderBlocked": return "Dostawca zablokowany";
                default: return "Błąd PBR";
            }
        }

        /// <summary>
        /// Fills a row from an "OK" online answer. Prices may use a comma or a dot: "12,50" becomes
        /// 12.50 under the invariant culture. A bad number throws, and SendRequest's catch then
        /// writes the error as the status. If either price is missing, the row shows "Brak" stock
        /// and dashes.
        /// </summary>
        private void HandleOkMessage(OnlineArticle onlineArticle, ContainerListViewItem lvi)
        {
            if (!string.IsNullOrEmpty(onlineArticle.priceRetail) && !string.IsNullOrEmpty(onlineArticle.price))
            {
                int artId;
                // If the cell does not parse, artId stays 0 and the article is loaded with that
                // id.
                int.TryParse(lvi.SubItems[(int)StanyColumnOrder.ARTYKUL_ID].Text, out artId);
                var artykulWiersza = new CLArtykul(artId);
                decimal cenaDetaliczna = decimal.Parse(onlineArticle.priceRetail.Replace(',', '.'), CultureInfo.InvariantCulture);
                decimal cenaZakupu = decimal.Parse(onlineArticle.price.Replace(',', '.'), CultureInfo.InvariantCulture);
                decimal rabat = 0;
                // The VAT rate comes from the table at the article's VAT number, not from the
                // supplier's answer.
                decimal vat = StawkiVat.ZwrocWartoscVat()[artykulWiersza.NrStawkiVat];
                if (!CLOgolne.NettoBrutto)
                {
                    // Net prices are grossed up. For example, 100 at 23 % becomes 100 * 1.23 =
                    // 123.
                    cenaDetaliczna *= (1 + vat / 100);
                    cenaZakupu *= (1 + vat / 100);
                }
                if (cenaDetaliczna != 0)
                    rabat = Math.Abs(Math.Round((cenaDetaliczna - cenaZakupu) * 100 / cenaDetaliczna, 2, MidpointRounding.AwayFromZero));
                AktualizujItem(lvi, StanyColumnOrder.STATUS, GenerateStatuseForOnlineArticleInfo(onlineArticle.info));
                AktualizujItem(lvi, StanyColumnOrder.CENA_ZAK, Math.Round(cenaZakupu, 2, MidpointRounding.AwayFromZero).ToString());
                AktualizujItem(lvi, StanyColumnOrder.CENA_DET, Math.Round(cenaDetaliczna, 2, MidpointRounding.AwayFromZero).ToString());
                AktualizujItem(lvi, StanyColumnOrder.STAN, onlineArticle.quantity);
                AktualizujItem(lvi, StanyColumnOrder.RABAT, rabat + " %");
            }
            else
            {
                AktualizujItem(lvi, StanyColumnOrder.STATUS, GenerateStatuseForOnlineArticleInfo(onlineArticle.info));
                AktualizujItem(lvi, StanyColumnOrder.CENA_ZAK, "-");
                AktualizujItem(lvi, StanyColumnOrder.CENA_DET, "-");
                AktualizujItem(lvi, StanyColumnOrder.STAN, "Brak");
                AktualizujItem(lvi, StanyColumnOrder.RABAT, "-");
            }
        }

        /// <summary>
        /// A null answer is treated like any answer other than "OK": the status is mapped and the
        /// stock shows "Błąd".
        /// </summary>
        private void HandleArticleResponse(OnlineArticle onlineArticle, ContainerListViewItem lvi)
        {
            if(onlineArticle?.info == "OK")
            {
                HandleOkMessage(onlineArticle, lvi);
                return;
            }

            AktualizujItem(lvi, StanyColumnOrder.STATUS, GenerateStatuseForOnlineArticleInfo(onlineArticle?.info));
            AktualizujItem(lvi, StanyColumnOrder.CENA_ZAK, "-");
            AktualizujItem(lvi, StanyColumnOrder.CENA_DET, "-");
            AktualizujItem(lvi, StanyColumnOrder.STAN, "Błąd");
            AktualizujItem(lvi, StanyColumnOrder.RABAT, "-");
        }

        /// <summary>
        /// Runs on a worker thread for a row tagged with an online supplier. Any exception,
        /// including one from parsing in HandleOkMessage, ends up as a connection error status on
        /// that row.
        /// </summary>
        private void SendRequest(ContainerListViewItem lvi)
        {
            try
            {
                var onlineSupplierVM = lvi.Tag as OnlineSupplierViewModel;
                int artId;
                int.TryParse(lvi.SubItems[(int)StanyColumnOrder.ARTYKUL_ID].Text, out artId);
                var onlineArticle = new OnlineSupplierService().GetSupplierArticleState(onlineSupplierVM.kontr_id, artId);
                // As in WykonajZapytanie, a row is not written once the dialog has been closed.
                if (koncz_watek) return;
                HandleArticleResponse(onlineArticle, lvi);
            }
            catch (Exception e)
            {
                if (koncz_watek) return;
                AktualizujItem(lvi, StanyColumnOrder.STATUS, "Błąd połączenia z serwerem " + e.Message);
            }

        }

        /// <summary>
        /// Runs on a worker thread for a row tagged with a database supplier. It asks for stock and
        /// price by the row's MotoNet number. The inner try separates call failures, which end the
        /// row with an error status, from the processing of the answer. koncz_watek is checked only
        /// after the call returns, so a request that is already running still completes.
        /// </summary>
        private void WykonajZapytanie(ContainerListViewItem lvi)
        {
            try
            {
                CLOdpowiedz ck;
                CLDostawcaOnLine cd = lvi.Tag as CLDostawcaOnLine;
                try
                {
                    var indeksy = new[] { lvi.SubItems[(int)StanyColumnOrder.NUMERMOTONET].Text };
                    ck = CLPozycjaZamowienia.ZwrocStanCene(cd, indeksy, 0);
                    if (koncz_watek) return;
                    // A failed authorization stops the row with text 636, and no prices are shown.
                    if (!ck.Autoryzacja)
                    {
                        AktualizujItem(lvi, StanyColumnOrder.STATUS, Teksty.ZwrocTekst(636));
                        return;
                    }
                }
                catch (Exception e)
                {
                    if (koncz_watek) return;
                    AktualizujItem(lvi, StanyColumnOrder.STATUS, "Błąd połączenia z serwerem " + e.Message);
                    return;
                }

                // Only the first position of the answer is read.
                decimal cena_det = ck.ListaPozycji[0].CenaDetaliczna;
                decimal cena_zak = ck.ListaPozycji[0].CenaKontrahent;
                decimal rabat = 0;
                decimal stan = ck.ListaPozycji[0].Stan;
                var stanLokalny = ck.ListaPozycji[0].StanDodatkowy;
                decimal vat = ck.ListaPozycji[0].StawkaVat;
                bool czyBlokada = false;
                // A block is shown but does not stop processing. It does suppress the replacement
                // status below.
                if (ck.Blokada != "")
                {
                    czyBlokada = true;
                    symbol_blokady = ck.Blokada;
                    AktualizujItem(lvi, StanyColumnOrder.BLOKADA, ck.Blokada);
                }

                // Negative stock values -1 and -2 are codes that end the row with their own status
                // texts, before any price is written.
                if (stan == -1)
                {
                    AktualizujItem(lvi, StanyColumnOrder.STATUS, Teksty.ZwrocTekst(635));
                    return;
                }
                if (stan == -2)
                {
                    AktualizujItem(lvi, StanyColumnOrder.STATUS, Teksty.ZwrocTekst(634));
                    return;
                }

                // A stock outside 0 to stanLimit is shown as text 639 instead of the number. The
                // local stock below follows the same rule.
                if (stan >= 0 && stan <= CLPozycjaZamowienia.stanLimit)
                    AktualizujItem(lvi, StanyColumnOrder.STAN, stan.ToString());
                else
                    AktualizujItem(lvi, StanyColumnOrder.STAN, Teksty.ZwrocTekst(639));

                if (stanLokalny >= 0 && stanLokalny <= CLPozycjaZamowienia.stanLimit)
                    AktualizujItem(lvi, StanyColumnOrder.STAN_LOKALNY, stanLokalny.ToString());
                else
                    AktualizujItem(lvi, StanyColumnOrder.STAN_LOKALNY, Teksty.ZwrocTekst(639));

                // Same gross-up and discount rule as HandleOkMessage, except that the VAT rate
                // comes from the answer.
                if (!CLOgolne.NettoBrutto)
                {
                    cena_det *= (1 + vat / 100);
                    cena_zak *= (1 + vat / 100);
                }

                if (cena_det != 0)
                    rabat = Math.Abs(Math.Round((cena_det - cena_zak) * 100 / cena_det, 2, MidpointRounding.AwayFromZero));



                AktualizujItem(lvi, StanyColumnOrder.CENA_DET, Math.Round(cena_det, 2, MidpointRounding.AwayFromZero).ToString());
                // Purchase price and discount are shown only to users with the "PRC" right. Others
                // see dashes.
                if (CLAkcja.SprawdzPrawo("PRC"))
                {
                    AktualizujItem(lvi, StanyColumnOrder.CENA_ZAK, Math.Round(cena_zak, 2, MidpointRounding.AwayFromZero).ToString());
                    AktualizujItem(lvi, StanyColumnOrder.RABAT, rabat + " %");
                }
                else
                {
                    AktualizujItem(lvi, StanyColumnOrder.CENA_ZAK, "-");
                    AktualizujItem(lvi, StanyColumnOrder.RABAT, "-");
                }

                // A replacement article is reported only when there is no block. It is stored in
                // the public fields for the caller and shown in bold dark green.
                if (ck.ListaPozycji[0].NrMotonetZast != "" && !czyBlokada)
                {
                    prefiks_zas = ck.ListaPozycji[0].PrefiksZast;
                    indeks_zas = ck.ListaPozycji[0].IndeksZast;
                    nazwa_zas = ck.ListaPozycji[0].NazwaZast;
                    AktualizujItem(lvi, StanyColumnOrder.STATUS, "zastąpiony przez " + prefiks_zas + indeks_zas + " " + nazwa_zas);
                    AktualizujItemKolor(lvi, StanyColumnOrder.STATUS, Color.DarkGreen);
                }
                else
                {
                    AktualizujItem(lvi, StanyColumnOrder.STATUS, "OK");
                }
            }
            catch (ThreadAbortException)
            {
            }
        }

        private delegate void AktualizujLabelCallback(Label lab, string tekst, int kolor);

        /// <summary>
        /// Column indexes into tvStany. Each value must stay at the position of its Add call in
        /// ZbudujListe.
        /// </summary>
        private enum StanyColumnOrder
        {
            DOSTAWCA = 0,
            STAN_LOKALNY,
            STAN,
            CENA_DET,
            ARTYKUL,
            RABAT,
            CENA_ZAK,
            BLOKADA,
            STATUS,
            NUMERMOTONET,
            ARTYKUL_ID
        }

        /// <summary>
        /// Invoke runs the write on the UI thread and blocks the worker until the write is done.
        /// Called on the UI thread, it writes directly.
        /// </summary>
        private void AktualizujItem(ContainerListViewItem lvi, StanyColumnOrder kolumna, string tekst)
        {
            Action safeAction = delegate { lvi.SubItems[(int)kolumna].Text = tekst; };
            if (InvokeRequired)
            {
                Invoke(safeAction);
                return;
            }

            safeAction();
        }

        /// <summary>
        /// Marks a cell by setting its colour and a bold copy of the form's font, marshalled to the
        /// UI thread like AktualizujItem.
        /// </summary>
        private void AktualizujItemKolor(ContainerListViewItem lvi, StanyColumnOrder kolumna, Color kolor)
        {
            Action safeAction = delegate
            {
                lvi.SubItems[(int)kolumna].ForeColor = kolor;
                lvi.SubItems[(int)kolumna].Font = new Font(Font, FontStyle.Bold);
            };
            if (InvokeRequired)
            {
                Invoke(safeAction);
                return;
            }

            safeAction();
        }

        private delegate void OdblokujDodajCallback();

        /// <summary>
        /// Calls itself again through Invoke when needed, so the button change always happens on
        /// the UI thread. The button is enabled only if it is visible.
        /// </summary>
        private void OdblokujDodaj()
        {
            if (this.InvokeRequired)
            {
                OdblokujDodajCallback d = new OdblokujDodajCallback(OdblokujDodaj);
                this.Invoke(d);
            }
            else
            {
                if (anZamowienie.Visible)
                    anZamowienie.Enabled = true;
            }
        }

        /// <summary>
        /// Setting koncz_watek before closing keeps workers that return later from writing to the
        /// rows; FmStanCena_FormClosed sets it too, whichever way the dialog closes. The threads
        /// themselves are not stopped.
        /// </summary>
        private void btZamknij_Click(object sender, EventArgs e)
        {
            koncz_watek = true;
            Close();
        }

        /// <summary>
        /// Retry tells the caller to add the item to an order. FormClosed still runs and saves the
        /// stock.
        /// </summary>
        private void btKoszyk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Retry;
            Close();
        }

        private void FmStanCena_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape first. Routing it through the close button also
            // sets koncz_watek before closing.
            if (e.KeyCode == Keys.Escape)
                btZamknij_Click(null, null);
        }

        /// <summary>
        /// Returns null for online supplier rows, since their Tag is not a CLDostawcaOnLine.
        /// </summary>
        public CLDostawcaOnLine ZwrocDostawce()
        {
            if (tvStany.SelectedItems != null && tvStany.SelectedItems.Count != 0)
            {
                return (tvStany.SelectedItems[0].Tag as CLDostawcaOnLine);
            }
            return null;
        }

        /// <summary>
        /// Works for both row types and returns 0 when nothing is selected or the Tag is of another
        /// type.
        /// </summary>
        public int ZwrocKontrIdDostawcy()
        {
            if (tvStany.SelectedItems == null || tvStany.SelectedItems.Count == 0)
            {
                return 0;
            }
            if (tvStany.SelectedItems[0].Tag is CLDostawcaOnLine)
            {
                return ((CLDostawcaOnLine)tvStany.SelectedItems[0].Tag).KontrId;
            }
            if (tvStany.SelectedItems[0].Tag is OnlineSupplierViewModel)
            {
                return ((OnlineSupplierViewModel)tvStany.SelectedItems[0].Tag).kontr_id;
            }
            return 0;
        }

        /// <summary>
        /// Stock from the supplier flagged MPF "T" is saved back for the dialog's main article.
        /// "ponad 25" is stored as 26, an empty cell keeps the previous value, and if several rows
        /// match, the last one wins.
        /// </summary>
        private void FmStanCena_FormClosed(object sender, FormClosedEventArgs e)
        {
            koncz_watek = true;
            // Starts at 0, so without an MPF row, or with only empty cells, 0 is saved. Rows whose
            // worker has not answered yet are still empty. The save runs on every close.
            stanMP = 0;
            foreach (ContainerListViewItem lvi in tvStany.Items)
            {
                CLDostawcaOnLine cd = lvi.Tag as CLDostawcaOnLine;
                if (cd != null)
                {
                    if (cd.MPF == "T")
                    {
                        string stan = lvi.SubItems[(int)StanyColumnOrder.STAN].Text;
                        if (stan == "ponad 25")
                            stanMP = 26;
                        else if (stan != "")
                            stanMP = stan.ToInt();
                    }
                }
            }
            new ZWArtykul().AktualizujStanMP(artykul.Art_id, stanMP);
        }

        /// <summary>
        /// Starting the workers here, rather than in the constructor, means the window handle
        /// already exists when they call Invoke. Each iteration captures its own lvi. watek keeps
        /// only the last thread started.
        /// </summary>
        private void FmStanCena_Shown(object sender, EventArgs e)
        {
            koncz_watek = false;

            foreach (ContainerListViewItem lvi in tvStany.Items)
            {
                if (lvi.Tag is CLDostawcaOnLine)
                {
                    watek = new Thread(() => { WykonajZapytanie(lvi); });
                    watek.Start();
                }
                else
                {
                    watek = new Thread(() => { SendRequest(lvi); });
                    watek.Start();
                }
            }

        }

        private void tvStany_SelectedItemsChanged(object sender, EventArgs e)
        {

        }
    }
}

/*
 * Shows one article in a dialog, and the mode passed to the constructor decides which tab stays.
 * Stock and price mode removes both tabs. Catalogue mode keeps the catalogue tab and starts a
 * background load. Local image mode keeps the image tab and loads a JPEG from disk. Catalogue data
 * comes from the static CLArtykul.KatalogProfi, created on first use; DoWork packs it into an
 * object array that RunWorkerCompleted unpacks on the UI thread to fill labels, parameters,
 * thumbnails and PDF entries. Thumbnail, PDF and details clicks then fetch a full image, write a
 * temporary PDF or open the online catalogue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using OnlineSuppliers.Structures;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.UslugiZewnetrzne;
using SelroTro.Zwrotnica;

namespace SelroTro.FormatkiOgolne
{
    public partial class FmPodgladArtykulu : Form
    {
        /// <summary>
        /// Decides in the constructor which tab pages are removed and which loading step starts.
        /// </summary>
        public enum TrybFormatkiPodgladu
        {
            StanCena = 0,
            DaneKatalogowe = 1,
            GrafikaLokalna = 2
        }

        /// <summary>
        /// Set only after RunWorkerCompleted has received catalogue data to show.
        /// </summary>
        bool _zaladowaneDaneKatalogowe;
        /// <summary>
        /// Guard for ZaladujGrafikeLokalna; set only when the expected JPEG file is missing, after
        /// which later calls return at once.
        /// </summary>
        bool _zaladujGrafikeLokalna;
        CLArtykul _artykul;
        CLDostawcaOnLine _dostawca;
        CLKomunikaty _teksty;
        /// <summary>
        /// Set in btZamknij_Click just before _watek is aborted.
        /// </summary>
        bool _koncz_watek = false;
        Thread _watek;
        Thread _watek_kropki;
        string _nr_motonet_art;
        string _symbol_blokady = "";
        public decimal cena_det_zas;
        /// <summary>
        /// PDF ids written by DoWork on the worker thread and read by RunWorkerCompleted once
        /// DoWork has finished; a new list is made on every run.
        /// </summary>
        List<int> listaPdf;
        TrybFormatkiPodgladu _trybFormatki;

        #region Właściwości
        public string prefiks_zas = "";
        public string indeks_zas = "";

        public string nazwa_zas = "";
        #endregion Właściwości

        public delegate void ThreadEndEventHandler(int wynik);

        public event ThreadEndEventHandler ThreadEnd;

        /// <summary>
        /// InitializeComponent must come first because the tab pages and buttons it creates are
        /// removed or changed below; in catalogue mode the background load starts from inside the
        /// constructor.
        /// </summary>
        public FmPodgladArtykulu(CLArtykul artykul, TrybFormatkiPodgladu tryb)
        {
            InitializeComponent();
            _trybFormatki = tryb;
            _teksty = new CLKomunikaty();
            _artykul = artykul;
            Text = $"Podgląd artykułu {_artykul.Prefiks} {_artykul.Indeks}";
            if (tryb == TrybFormatkiPodgladu.StanCena)
            {
                tcPodglad.TabPages.Remove(tabGrafika);
                tcPodglad.TabPages.Remove(tabKatalog);
                Height = 303;
            }
            else if (tryb == TrybFormatkiPodgladu.DaneKatalogowe)
            {
                tcPodglad.TabPages.Remove(tabGrafika);
                WypelnijDaneKatalogowe();
            }
            else if (tryb == TrybFormatkiPodgladu.GrafikaLokalna)
            {
                tcPodglad.TabPages.Remove(tabKatalog);
                btObrot.Visible = true;
                // Narrows the form to fit the 369-pixel image box; the right-anchored buttons move
                // with the right edge.
                Width = 426;
                ZaladujGrafikeLokalna();
            }
        }

        #region delegaty

        private delegate void AktualizujLabelCallback(Label lab, string tekst, int kolor);

        #endregion delegaty

        #region Obsługa zdarzeń

        /// <summary>
        /// In catalogue mode a live _watek is flagged and aborted before closing; the
        /// BackgroundWorker is not touched here.
        /// </summary>
        private void btZamknij_Click(object sender, EventArgs e)
        {
            if (_trybFormatki == TrybFormatkiPodgladu.DaneKatalogowe && _watek != null)
            {
                if (_watek.IsAlive)
                {
                    _koncz_watek = true;
                    _watek.Abort();
                }
            }
            Close();
        }

        /// <summary>
        /// Creates the shared catalogue client only when none exists yet. It takes supplier numbers
        /// from ZwrocDostawceMPF(-1) when that returns a supplier and the built-in defaults
        /// otherwise. The client is built only if all three strings are non-blank.
        /// </summary>
        void WypelnijDaneKatalogowe()
        {
            if (CLArtykul.KatalogProfi == null)
            {
                String urlKatalogProfi = "https://katalog.example";
                String nrFiks = "99987";
                String nrMotonet = "9987";

                var dp = CLDostawcaOnLine.ZwrocDostawceMPF(-1);
                if (dp != null)
                {
                    nrFiks = dp.Numery.ZwrocFiks(0);
                    nrMotonet = dp.Numery.ZwrocMotonet(0);
                }

                lbDaneKatalogoweInfoBrak.Visible = false;
                if (!string.IsNullOrWhiteSpace(urlKatalogProfi) &&
                    !string.IsNullOrWhiteSpace(nrFiks) &&
                    !string.IsNullOrWhiteSpace(nrMotonet))
                {
                    CLArtykul.KatalogProfi = new ClProfiKatalog(urlKatalogProfi, nrFiks, nrMotonet);
                }
            }
            // Puts the panel with the progress picture in front of the other group boxes while the
            // worker runs.
            gbxWszystkiedane.BringToFront();

            // RunWorkerAsync throws if the worker is busy; it is called once per form, from the
            // constructor.
            bwDaneKatalogowe.RunWorkerAsync();
        }

        /// <summary>
        /// Thumbnail texts hold catalogue image ids; the selected id is parsed and its full image
        /// fetched. Text that is not a number is ignored.
        /// </summary>
        private void lvKatalogGrafikaLista_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvKatalogGrafikaLista.SelectedItems.Count > 0)
            {
                var key = lvKatalogGrafikaLista.SelectedItems[0].Text;
                var keyInt = 0;
                if (Int32.TryParse(key, out keyInt))
                {
                    var image = CLArtykul.KatalogProfi.Plik(keyInt);
                    pbKatalogGrafika.Image = null;
                    pbKatalogGrafika.Image = image;
                }
            }
        }

        /// <summary>
        /// Runs on a pool thread and touches no controls. Returning without a result (no client)
        /// and setting it to null (article not found) both reach RunWorkerCompleted as a null
        /// Result, which shows the no-data message.
        /// </summary>
        private void bwDaneKatalogowe_DoWork(object sender, DoWorkEventArgs e)
        {
            if (CLArtykul.KatalogProfi == null)
            {
                return;
            }

            var daneKatalogowe = CLArtykul.KatalogProfi.Get(_artykul.ArtKatalogId);
            if (daneKatalogowe == null)
            {
                e.Result = null;
                return;
            }

            // Thumbnails are keyed by image id; when there is no JPEG id list the dictionary is
            // empty, so no thumbnail items are added.
            IDictionary<int, Image> listaImgS = daneKatalogowe.ListaGrafIdJPG == null ? new Dictionary<int, Image>() : CLArtykul.KatalogProfi.SlownikMiniatur(daneKatalogowe.ListaGrafIdJPG);

            listaPdf = new List<int>();

            foreach (var i in daneKatalogowe.ListaGrafIdPDF)
            {
                listaPdf.Add(i);
            }

            // Index 0 carries the article data and index 1 the thumbnails; RunWorkerCompleted
            // casts them back in that order.
            e.Result = new object[] { daneKatalogowe, listaImgS };
        }

        private void bwDaneKatalogowe_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // With no result the details picture switches to its error image, and the cover panel
            // swaps the progress picture for the no-data label.
            if (e.Result == null)
            {
                btKatalogSzczegoly.Image = btKatalogSzczegoly.ErrorImage;
                gbxWszystkiedane.Visible = true;
                lbDaneKatalogoweInfoBrak.Visible = true;
                pbDaneKatalogoweProgress.Visible = false;
                return;
            }

            CLProfiKatalogArtykul daneKatalogowe = (CLProfiKatalogArtykul)((object[])e.Result)[0];
            // Hiding the cover panel reveals the group boxes beneath it.
            gbxWszystkiedane.Visible = false;

            if (daneKatalogowe == null)
                return;

            _zaladowaneDaneKatalogowe = true;

            lbTecDocGrupaRabatowa.Text = daneKatalogowe.ElNazwaGen;
            lbTecDocNazwa.Text = daneKatalogowe.ElNazwaDD;

            // Each parameter is a two-element array: the name goes in the first column and the
            // value in the Wartość subitem.
            foreach (string[] prm in daneKatalogowe.Parametry)
            {
                lvKatalogParametry.Items.Add(prm[0]).SubItems.Add(prm[1]);
            }

            var listaObrazow = (IDictionary<int, Image>)((object[])e.Result)[1];

            // Images are added in the dictionary's enumeration order, and the loop below walks the
            // same order with ElementAt, so ImageIndex i matches its id. For example, ids 12 and
            // 40 give items "12" with index 0 and "40" with index 1.
            imageListGrafika.Images.AddRange(listaObrazow.Values.ToArray());

            for (int i = 0; i < listaObrazow.Count; i++)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.ImageIndex = i;
                lvi.Text = listaObrazow.ElementAt(i).Key.ToString();
                lvKatalogGrafikaLista.Items.Add(lvi);

            }

            // Selecting the first item and calling the handler directly shows its full image at
            // once.
            if (lvKatalogGrafikaLista.Items.Count > 0)
            {
                lvKatalogGrafikaLista.Items[0].Selected = true;
                lvKatalogGrafikaLista_SelectedIndexChanged(null, null);
            }

            // Each PDF item uses image 0 (keyed pdf.png), and its text is the id that
            // lvPDF_DoubleClick parses later.
            foreach (var plik in listaPdf)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.ImageIndex = 0;
                lvi.Text = plik.ToString();
                lvPDF.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Copies the catalogue PDF stream to &lt;temp&gt;/&lt;id&gt;.pdf, replacing any earlier
        /// copy, then starts a process with that path. Only the process start is inside the try,
        /// and its errors are shown in a message box.
        /// </summary>
        private void lvPDF_DoubleClick(object sender, EventArgs e)
        {
            if (lvPDF.SelectedItems.Count == 0)
                return;
            int key = int.Parse(lvPDF.SelectedItems[0].Text);
            var pathTmp = Path.GetTempPath() + key.ToString() + ".pdf";
            using (var pdfFile = CLArtykul.KatalogProfi.Pdf(key))
            using (FileStream fileStream = File.Create(pathTmp))
                pdfFile.CopyTo(fileStream);
            try
            {
                Process fileopener = new Process();

                fileopener.StartInfo.FileName = pathTmp;
                fileopener.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A catalogue id of 0 gives a search by prefix and index; any other id gives its details
        /// page, e.g. id 123 gives /artykuly/szczegoly/123.
        /// </summary>
        private void btKatalogSzczegoly_Click(object sender, EventArgs e)
        {
            var kontekst = "/artykuly/oferta/?s=" + _artykul.PrefiksIndeks;
            if (_artykul.ArtKatalogId != 0)
            {
                kontekst = "/artykuly/szczegoly/" + _artykul.ArtKatalogId.ToString();
            }
            ZalogujDoKataloguOnline(kontekst);
        }

        /// <summary>
        /// Builds a login link from the key pair that DajKlucze derives from the supplier numbers.
        /// An empty kontekst gives the plain login path; otherwise the link carries kontekst as
        /// ReturnUrl. Without a supplier, fixed numbers and a fixed contractor id are used.
        /// Exceptions inside the inner block are caught there and ignored.
        /// </summary>
        private void ZalogujDoKataloguOnline(string kontekst)
        {
            var urlKatalog = "https://katalog.example";

            var linkKoncowy = urlKatalog + "/" + kontekst;
            try
            {
                try
                {
                    var dp = CLDostawcaOnLine.ZwrocDostawceMPF(-1);
                    if (dp != null)
                    {
                        CLProfiDane dane = new CLProfiDane();
                        dane.Motonet = dp.NrMotonet;
                        dane.Fiks = dp.NrFiks;
                        CLProfiKody kody = new CLProfiID().DajKlucze(dane);

                        CLDostawcaMP clDostawcaMP = new CLDostawcaMP(dp.WS1, dp.WS2, dp.NrFiks, dp.NrMotonet, dp.Pin);
                        // The contractor id comes from a supplier service built from the
                        // supplier's service settings, numbers and PIN.
                        var kontrId = clDostawcaMP.ZwrocInformacjieOKontrahencieObj().KontrId;

                        if (kontekst == "")
                        {
                            linkKoncowy = $"{urlKatalog}/Kontr/Auth/{kontrId}/{kody.Key1}/{kody.Key2}";
                        }
                        else
                        {
                            linkKoncowy = $"{urlKatalog}/Kontr/da/{kontrId}/{kody.Key1}/{kody.Key2}?ReturnUrl={kontekst}";
                        }
                    }
                    else
                    {
                        CLProfiDane dane = new CLProfiDane();
                        dane.Motonet = "9987";
                        dane.Fiks = "99987";
                        CLProfiKody kody = new CLProfiID().DajKlucze(dane);


                        if (kontekst == "")
                        {
                            linkKoncowy = $"{urlKatalog}/Kontr/Auth/10005074/{kody.Key1}/{kody.Key2}";
                        }
                        else
                        {
                            linkKoncowy = $"{urlKatalog}/Kontr/da/10005074/{kody.Key1}/{kody.Key2}?ReturnUrl={kontekst}";
                        }
                    }

                    Process.Start(linkKoncowy);
                }
                catch
                {
                }
            }
            catch (Exception)
            {
                Process.Start(urlKatalog);
            }
        }

        #endregion Obsługa zdarzeń

        /// <summary>
        /// Opens the image shown in the catalogue picture box in a modal FmGrafika.
        /// </summary>
        private void pbKatalogGrafika_Click(object sender, EventArgs e)
        {
            FmGrafika fmGrafika = new FmGrafika(pbKatalogGrafika.Image);
            fmGrafika.ShowDialog();
        }

        /// <summary>
        /// Each configured line has the form PREFIX|path, and the first line whose prefix equals
        /// the article prefix in upper case wins. For example, "ABC|X:\zdjecia" gives X:\zdjecia
        /// for prefix "abc". Returns null when there is no list or no match.
        /// </summary>
        private string ZwrocSciezkeDoZdjec()
        {
            var sciezkiPrefiksow = new ZWArtykul().ZwrocSciezkiZdjecDoPrefiksow();
            if (sciezkiPrefiksow != null)
                return (from linia in sciezkiPrefiksow
                        let czesci = linia.Split('|')
                        let prefiks = czesci[0]
                        let sciezka = czesci[1]
                        where prefiks == _artykul.Prefiks.ToUpper()
                        select sciezka).FirstOrDefault();
            return null;
        }

        /// <summary>
        /// Loads &lt;photo folder&gt;/&lt;prefix-index&gt;.jpg. A cleared photo flag, no folder, no
        /// file or an unreadable image each show the centred error image instead. The rotate button
        /// is enabled only when loading succeeds.
        /// </summary>
        private void ZaladujGrafikeLokalna()
        {
            if (_zaladujGrafikeLokalna)
                return;

            btObrot.Enabled = false;

            if (!_artykul.Zdjecie)
            {
                pbGrafika.SizeMode = PictureBoxSizeMode.CenterImage;
                pbGrafika.Image = pbGrafika.ErrorImage;
                return;
            }

            var sciezkaDoZdjec = ZwrocSciezkeDoZdjec();
            if (string.IsNullOrEmpty(sciezkaDoZdjec))
            {
                pbGrafika.SizeMode = PictureBoxSizeMode.CenterImage;
                pbGrafika.Image = pbGrafika.ErrorImage;
                return;
            }

            var prefiksIndeks = DajPrefiksIndeks_Do_Zdjecia();
            var sciezkaPelna = Path.Combine(sciezkaDoZdjec, prefiksIndeks + ".jpg");

            if (!File.Exists(sciezkaPelna))
            {
                _zaladujGrafikeLokalna = true;
                pbGrafika.SizeMode = PictureBoxSizeMode.CenterImage;
                pbGrafika.Image = pbGrafika.ErrorImage;
                return;
            }
            try
            {
                // Image.FromFile keeps the file open for as long as the image exists.
                pbGrafika.Image = Image.FromFile(sciezkaPelna);
                btObrot.Enabled = true;
            }
            catch
            {
                pbGrafika.SizeMode = PictureBoxSizeMode.CenterImage;
                pbGrafika.Image = pbGrafika.ErrorImage;
            }
        }

        /// <summary>
        /// Slashes would be read as folder separators in the photo path, so they become
        /// underscores, e.g. AB/12 becomes AB_12.
        /// </summary>
        private string DajPrefiksIndeks_Do_Zdjecia()
        {
            if (_artykul == null)
                return "";

            return _artykul.PrefiksIndeks.Replace("/", "_");
        }

        /// <summary>
        /// Rotates the loaded image in place by 90 degrees clockwise and repaints, so each click
        /// adds another quarter turn. The button is enabled only after a successful load, so Image
        /// is set here.
        /// </summary>
        private void btObrot_Click(object sender, EventArgs e)
        {
            pbGrafika.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            pbGrafika.Refresh();
        }
    }
}

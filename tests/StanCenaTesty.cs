/*
 * Runs xUnit checks on two article forms, the supplier stock and price form and the article
 * preview form, against a freshly built database and example data files. The stock tests read the
 * form's rows only after every supplier check has finished. They then compare text column by
 * column and check the database after the form closes. The preview tests point the catalogue
 * source at example data. They then check the labels, lists and images the form fills.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using OnlineSuppliers.API;
using SelroTro.FormatkiOgolne;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.UslugiZewnetrzne;
using SelroTro.Zwrotnica;
using Xunit;
using static SelroTro.Testy.Pomocnik;

namespace SelroTro.Testy
{
    public class StanCenaTesty
    {
        /// <summary>
        /// Runs before every test, so each one starts from a rebuilt database and the example
        /// online-supplier folder.
        /// </summary>
        public StanCenaTesty()
        {
            NowaBaza();
            OnlineSupplierService.Folder = Path.Combine(Katalog, "example", "dane", "online");
        }

        /// <summary>
        /// Returns columns 0 to 8 of the first row whose column 0 equals the supplier name. First
        /// it waits until no row's column 8 still reads "Sprawdzanie...", because the checks finish
        /// after the form is shown.
        /// </summary>
        private static string[] Wiersz(FmStanCena fm, string dostawca)
        {
            var lista = Pole<ContainerListView>(fm, "tvStany");
            Czekaj(() => lista.Items.Cast<ContainerListViewItem>().All(i => i.SubItems[8].Text != "Sprawdzanie..."));
            var item = lista.Items.Cast<ContainerListViewItem>().First(i => i.SubItems[0].Text == dostawca);
            return Enumerable.Range(0, 9).Select(i => item.SubItems[i].Text).ToArray();
        }

        [Fact]
        public void FmStanCena_PokazujeStanyICenyDostawcowIZapisujeStanMP()
        {
            using (var fm = new FmStanCena(new CLArtykul(1), true))
            {
                fm.Show();
                Assert.Equal(new[] { "Dostawca A", "2", "ponad 25", "100.00", "Filtr oleju", "40 %", "60.00", "", "OK" }, Wiersz(fm, "Dostawca A"));
                // Skip(3) leaves columns 3 to 8, and dropping slice positions 1 and 4 removes
                // columns 4 and 7, so columns 3, 5, 6 and 8 are compared.
                Assert.Equal(new[] { "100.00", "45 %", "55.00", "OK" }, Wiersz(fm, "Hurtownia B").Skip(3).Where((s, i) => i != 1 && i != 4).ToArray());
                Assert.Equal(10, fm.ZwrocKontrIdDostawcy());
                Assert.Equal(10, fm.ZwrocDostawce().KontrId);
                Wywolaj(fm, "btKoszyk_Click");
                Assert.Equal(DialogResult.Retry, fm.DialogResult);
            }
            // Checked after the using block, so the stock value has been written by the time the
            // form is disposed.
            Assert.Equal(26, Baza.Wartosc("select stan_mp from artykul where art_id = 1").ToInt());
        }

        [Fact]
        public void FmStanCena_KodyStanuBlokadaZastepnikIBrakMapowania()
        {
            // A fresh folder per run, named from a 32-digit dashless Guid, keeps these
            // hand-written supplier files apart from the shared example data.
            string folder = Path.Combine(Path.GetTempPath(), "dostawca" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "klienci.txt"), "99001\t9901\t1234\t10005\n");
            File.WriteAllText(Path.Combine(folder, "stany.txt"), "M100\t100\t50\t3\t-5\t23\tB1\tM900\tXY\t900\tZamiennik\nM200\t200\t150\t-1\t0\t23\n");
            // Database variant 2 is built with the supplier's ws1 pointing at this folder and the
            // NettoBrutto setting set to 'N'.
            NowaBaza(2, "update dostawca_online set ws1 = '" + folder + "'; update ustawienie set wartosc = 'N' where nazwa = 'NettoBrutto';");
            // This form gets two articles and three flags, unlike the single-article forms below,
            // and the test asserts four rows for it.
            using (var fm = new FmStanCena(new CLArtykul(1), false, new[] { new CLArtykul(1), new CLArtykul(2) }, false))
            {
                fm.Show();
                var lista = Pole<ContainerListView>(fm, "tvStany");
                Czekaj(() => lista.Items.Cast<ContainerListViewItem>().All(i => i.SubItems[8].Text != "Sprawdzanie..."));
                var wiersze = lista.Items.Cast<ContainerListViewItem>().Select(i => Enumerable.Range(0, 9).Select(k => i.SubItems[k].Text).ToArray()).ToList();
                Assert.Equal(new[] { "Dostawca A", "ponad 25", "3", "123.00", "Filtr oleju", "-", "-", "B1", "OK" }, wiersze[0]);
                Assert.Equal("Brak dostępu do stanu artykułu", wiersze[1][8]);
                Assert.Equal("OK", wiersze[2][8]);
                Assert.Equal("Brak mapowania dla danego artykułu", wiersze[3][8]);
                Assert.Equal("", fm.prefiks_zas);
            }
            // Each form here is built after its files are written, and the asserted rows change as
            // the files change. The second stany.txt has one line with an empty seventh field and
            // filled replacement fields, which gives the replacement message and prefix.
            File.WriteAllText(Path.Combine(folder, "stany.txt"), "M100\t100\t50\t3\t0\t23\t\tM900\tXY\t900\tZamiennik\n");
            using (var fm = new FmStanCena(new CLArtykul(1), false))
            {
                fm.Show();
                Assert.Equal("zastąpiony przez XY900 Zamiennik", Wiersz(fm, "Dostawca A")[8]);
                Assert.Equal("XY", fm.prefiks_zas);
            }
            // Only klienci.txt changes here, yet the status becomes an authorisation error.
            File.WriteAllText(Path.Combine(folder, "klienci.txt"), "99001\t9901\t0000\t10005\n");
            using (var fm = new FmStanCena(new CLArtykul(1), false))
            {
                fm.Show();
                Assert.Equal("Błąd autoryzacji u dostawcy", Wiersz(fm, "Dostawca A")[8]);
            }
        }

        [Fact]
        public void FmPodgladArtykulu_DaneKatalogoweZObrazamiIPdf()
        {
            ClProfiKatalog.Folder = Path.Combine(Katalog, "example", "dane", "katalog");
            // Clears the static catalogue so the form loads it from the folder set on the line
            // above. The test then expects it set with NrFiks "99001".
            CLArtykul.KatalogProfi = null;
            using (var fm = new FmPodgladArtykulu(new CLArtykul(1), FmPodgladArtykulu.TrybFormatkiPodgladu.DaneKatalogowe))
            {
                fm.Show();
                var parametry = Pole<ListView>(fm, "lvKatalogParametry");
                // Waits for the parameter list to fill before reading any catalogue field.
                Czekaj(() => parametry.Items.Count > 0);
                Assert.Equal("99001", CLArtykul.KatalogProfi.NrFiks);
                Assert.Equal("Filtr oleju silnika", Pole<Label>(fm, "lbTecDocNazwa").Text);
                Assert.Equal(new[] { "Średnica", "76 mm" }, new[] { parametry.Items[0].Text, parametry.Items[0].SubItems[1].Text });
                Assert.Equal("7", Pole<ListView>(fm, "lvKatalogGrafikaLista").Items[0].Text);
                Assert.Equal(new Size(64, 32), Pole<PictureBox>(fm, "pbKatalogGrafika").Image.Size);
                Assert.Equal("8", Pole<ListView>(fm, "lvPDF").Items[0].Text);
            }
        }

        [Fact]
        public void FmPodgladArtykulu_ZdjecieLokalneIObrot()
        {
            // The form is never shown, so the local image and button state checked here are
            // already set after construction.
            using (var fm = new FmPodgladArtykulu(new CLArtykul(1), FmPodgladArtykulu.TrybFormatkiPodgladu.GrafikaLokalna))
            {
                var zdjecie = Pole<PictureBox>(fm, "pbGrafika");
                Assert.True(Pole<Button>(fm, "btObrot").Enabled);
                Assert.Equal(new Size(64, 32), zdjecie.Image.Size);
                Wywolaj(fm, "btObrot_Click");
                // Rotating swaps width and height: 64×32 becomes 32×64.
                Assert.Equal(new Size(32, 64), zdjecie.Image.Size);
            }
            using (var fm = new FmPodgladArtykulu(new CLArtykul(2), FmPodgladArtykulu.TrybFormatkiPodgladu.GrafikaLokalna))
                Assert.False(Pole<Button>(fm, "btObrot").Enabled);
        }
    }
}

/*
 * Drives the position edit form for invoice, issue, return, order and pro forma lines. It checks
 * how price, discount, gross price and margin derive from each other, and what a save writes to
 * the database. Each test builds the form over a stored position, sets control values and calls
 * the private Leave, click and key handlers. Any questions the form asks are answered through the
 * modal responder. Results are read back from the database after the form is disposed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelroTro.FormatkiOgolne;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using Xunit;
using static SelroTro.Testy.Pomocnik;

namespace SelroTro.Testy
{
    public class PositionEditFormTesty
    {
        public PositionEditFormTesty() { NowaBaza(); }

        /// <summary>
        /// Builds the form for a stored position with contractor 1 and shows it, so that controls
        /// exist and report real visibility.
        /// </summary>
        private static PositionEditForm Formatka(int pozId, string rodzaj, bool proforma = false)
        {
            CLPozycja pozycja = CLPozycja.Wczytaj(pozId);
            var fm = new PositionEditForm(pozycja, CLKontrahent.Wczytaj(1), true, proforma, null, pozycja.DokspId, true, rodzaj, 1);
            fm.Show();
            return fm;
        }

        /// <summary>
        /// Sets the price text and runs the Leave handler that applies it, answering any questions
        /// in the order given.
        /// </summary>
        private static void UstawCene(PositionEditForm fm, string cena, params DialogResult[] odpowiedzi)
        {
            Pole<TextBox>(fm, "edCena").Text = cena;
            Odpowiadaj(() => Wywolaj(fm, "edCena_Leave"), odpowiedzi);
        }

        private static object Wartosc(string sql, params object[] p) { return Baza.Wartosc(sql, p); }

        /// <summary>
        /// Opens the delivery chooser and picks its first row, delivery 1 with a purchase price of
        /// 58.
        /// </summary>
        private static void WybierzPierwszaDostawe(PositionEditForm fm)
        {
            Odpowiadaj(() => Wywolaj(fm, "btDostawa_Click"), f =>
            {
                var lista = (ContainerListView)f.Controls.Find("tvDostawa", true)[0];
                lista.SetItemSelected(lista.Items[0], true, true, true);
                ((Button)f.Controls.Find("btWybierz", true)[0]).PerformClick();
            });
        }

        [Fact]
        public void ZmianaCenyPozycjiFakturyPrzeliczaRabatBruttoMarzeIZapisuje()
        {
            using (var fm = Formatka(2, "F"))
            {
                // Purchase price 60. A price of 85 gives discount 15 from the base price 100,
                // gross 85 × 1.23 = 104.55, and margin (85 − 60) / 85 = 29.41.
                UstawCene(fm, "85");
                Assert.Equal(15m, Pole<NumericUpDown>(fm, "nuDiscount").Value);
                Assert.Equal("104.55", Pole<TextBox>(fm, "edCenaB").Text.Trim());
                Assert.Equal("29.41", Pole<TextBox>(fm, "edMarza").Text);
                Wywolaj(fm, "btZapisz_Click");
                Assert.Equal(DialogResult.OK, fm.DialogResult);
            }
            // Saving writes the new price to position 2.
            Assert.Equal(85m, Wartosc("select cena from pozycja where poz_id = 2").ToDecimal());
        }

        [Fact]
        public void CenaBruttoIRabatPrzeliczajaCeneNetto()
        {
            using (var fm = Formatka(2, "F"))
            {
                // A gross price of 123 at 23% VAT gives net 100, and the discount is reset to 0.
                Pole<TextBox>(fm, "edCenaB").Text = "123";
                Wywolaj(fm, "edCenaB_Leave");
                Assert.Equal(100m, fm.Artk.Cena);
                Assert.Equal(0m, fm.Artk.Rabat);
                // Discount 20 gives net 80 and gross 80 × 1.23 = 98.40.
                Pole<NumericUpDown>(fm, "nuDiscount").Value = 20;
                Assert.Equal("80.00", fm.ZwrocCeneNettoText().Trim());
                Assert.Equal("98.40", fm.ZwrocCeneBruttoText().Trim());
                // Margin 25 on a purchase price of 60 gives 60 / 0.75 = 80, so the price stays 80.
                Pole<TextBox>(fm, "edMarza").Text = "25";
                Wywolaj(fm, "edMarza_Leave");
                Assert.Equal(80m, fm.Artk.Cena);
                Assert.True(CLOgolne.MarzaNarzut == MarzaNarzut.MARZA);
                // Ctrl+A switches the field to markup: (80 − 60) / 60 = 33.33.
                Wywolaj(fm, "PositionEditForm_KeyDown", fm, new KeyEventArgs(Keys.Control | Keys.A));
                Assert.Equal("Narzut", Pole<Label>(fm, "lbMarza").Text);
                Assert.Equal("33.33", Pole<TextBox>(fm, "edMarza").Text);
                // The margin-or-markup mode is a shared static setting, so it is switched back for
                // later tests.
                CLObiekty.ZmienMarzaNarzut();
            }
        }

        [Fact]
        public void CenaPonizejZakupuPytaIRetryDajeCeneMinimalna()
        {
            using (var fm = Formatka(2, "F"))
            {
                // The minimum price 66.67 equals the purchase price of 60 divided by 0.9.
                Assert.Equal(66.67m, fm.Artk.CenaMarzaMinimalna);
                // A price below purchase brings up a question. Cancel keeps the previous 90, Retry
                // sets the minimum price, and two OK answers accept 64.
                UstawCene(fm, "50", DialogResult.Cancel);
                Assert.Equal(90m, fm.Artk.Cena);
                UstawCene(fm, "50", DialogResult.Retry);
                Assert.Equal("66.67", fm.ZwrocCeneNettoText().Trim());
                UstawCene(fm, "64", DialogResult.OK, DialogResult.OK);
                Assert.Equal(64m, fm.Artk.Cena);
            }
        }

        [Fact]
        public void CenaPozycjiWWalucieSprawdzanaZCenaZakupuWWalucie()
        {
            CLPozycja pozycja = CLPozycja.Wczytaj(2);
            // With contractor 12 the price is checked against the purchase price in that currency,
            // and Retry sets it to 15.50.
            using (var fm = new PositionEditForm(pozycja, CLKontrahent.Wczytaj(12), true, false, null, pozycja.DokspId, true, "F", 1))
            {
                fm.Show();
                UstawCene(fm, "15", DialogResult.Retry);
                Assert.Equal(15.50m, fm.Artk.Cena);
            }
        }

        [Fact]
        public void ZakresRabatuIMarzaUkrytaBezPraw()
        {
            // Rebuilt as user 2 with the extra right, which limits the discount to the range 0 to
            // 30.
            NowaBaza(2, "insert into uzytkownik_prawo values (2, 'SWD');");
            using (var fm = Formatka(2, "F"))
            {
                var rabat = Pole<NumericUpDown>(fm, "nuDiscount");
                Assert.Equal(0m, rabat.Minimum);
                Assert.Equal(30m, rabat.Maximum);
                Assert.Equal("30.00%", Pole<Label>(fm, "lbMaxDiscountRange").Text);
                // Without rights the margin is masked. It stays masked after a mode toggle and
                // after a delivery is chosen.
                Assert.Equal("####", Pole<TextBox>(fm, "edMarza").Text);
                Wywolaj(fm, "PositionEditForm_KeyDown", fm, new KeyEventArgs(Keys.Control | Keys.A));
                CLObiekty.ZmienMarzaNarzut();
                Assert.Equal("####", Pole<TextBox>(fm, "edMarza").Text);
                WybierzPierwszaDostawe(fm);
                Assert.Equal(1, fm.Artk.PozIdPz);
                Assert.Equal("####", Pole<TextBox>(fm, "edMarza").Text);
            }
        }

        [Fact]
        public void ProformaNowaZmianaIUsuniecie()
        {
            CLKontrahent kontrahent = CLKontrahent.Wczytaj(1);
            // The article is put in a basket line without a stored position, so saving on document
            // 4 creates a new position.
            CLArtykul artykul = CLArtykul.ZwrocArtykul(1, 1, 1, true, 0);
            var artk = new CLArtykulWKoszyku(artykul, 1, 'N', artykul.Nazwa, 1, "N", 0, 1, "K", DateTime.Now, "", 1, 0, 1, 0, 0, 0);
            using (var fm = new PositionEditForm(null, kontrahent, true, true, artk, 4, false, "V", 1))
            {
                Pole<NumericUpDown>(fm, "edIlosc").Value = 2;
                Wywolaj(fm, "btZapisz_Click");
                Assert.Equal(DialogResult.OK, fm.DialogResult);
                Assert.Equal(2m, Wartosc("select ilosc from pozycja where poz_id = @p0 and doksp_id = 4", fm.PositionId).ToDecimal());
            }
            // Only the key handler runs here, on a fresh form that is then disposed.
            using (var fm = new PositionEditForm(null, kontrahent, true, true, artk, 4, false, "V", 1))
                Wywolaj(fm, "PositionEditForm_KeyDown", fm, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.C));
            using (var fm = Formatka(3, "X", true))
            {
                Pole<NumericUpDown>(fm, "edIlosc").Value = 5;
                Wywolaj(fm, "btZapisz_Click");
                Assert.Equal(5m, Wartosc("select ilosc from pozycja where poz_id = 3").ToDecimal());
            }
            using (var fm = Formatka(3, "X", true))
            {
                // Quantity 0 marks the stored pro forma line as removed; the row is kept.
                Pole<NumericUpDown>(fm, "edIlosc").Value = 0;
                Wywolaj(fm, "btZapisz_Click");
                Assert.True((bool)Wartosc("select usunieta from pozycja where poz_id = 3"));
            }
        }

        [Fact]
        public void WydanieZmniejszenieIUsuniecieZwracaTowarDoLokalizacji()
        {
            using (var fm = Formatka(2, "W"))
            {
                // Lowering an issue from 4 to 3 asks whether to return the unit, then opens the
                // return locations list. Stock goes from 20 to 21.
                Pole<NumericUpDown>(fm, "edIlosc").Value = 3;
                ListView lokalizacje = null;
                var okna = Odpowiadaj(() => Wywolaj(fm, "btZapisz_Click"), f => f.DialogResult = DialogResult.Yes,
                    f => { lokalizacje = ((FmListaLokalizacji)f).Lista; f.DialogResult = DialogResult.OK; });
                Assert.Equal(new[] { "Pytanie", "Lokalizacje zwrotu" }, okna);
                Assert.Equal("A-01-02", lokalizacje.Items[0].SubItems[1].Text);
            }
            Assert.Equal(3m, Wartosc("select ilosc from pozycja where poz_id = 2").ToDecimal());
            Assert.Equal(21m, Wartosc("select stan from artykul_magazyn where art_id = 1 and nr_magazynu = 1").ToDecimal());
            using (var fm = Formatka(2, "W"))
            {
                // Removing the line returns the remaining 3 units, so stock goes from 21 to 24.
                Pole<NumericUpDown>(fm, "edIlosc").Value = 0;
                Odpowiadaj(() => Wywolaj(fm, "btZapisz_Click"), DialogResult.Yes, DialogResult.OK);
                Assert.Equal(DialogResult.OK, fm.DialogResult);
            }
            Assert.True((bool)Wartosc("select usunieta from pozycja where poz_id = 2"));
            Assert.Equal(24m, Wartosc("select stan from artykul_magazyn where art_id = 1 and nr_magazynu = 1").ToDecimal());
        }

        [Fact]
        public void ZwrotZmienaIloscBraku()
        {
            using (var fm = Formatka(2, "W"))
            {
                // A return asks only for locations. Quantity 1 at price 90 gives VAT 90 × 0.23 =
                // 20.70.
                Pole<RadioButton>(fm, "rbZwrot").Checked = true;
                Pole<NumericUpDown>(fm, "edIlosc").Value = 1;
                var okna = Odpowiadaj(() => Wywolaj(fm, "btZapisz_Click"), DialogResult.OK);
                Assert.Equal(new[] { "Lokalizacje zwrotu" }, okna);
                Assert.Equal(DialogResult.OK, fm.DialogResult);
            }
            Assert.Equal(1m, Wartosc("select ilosc from pozycja where poz_id = 2").ToDecimal());
            Assert.Equal(20.70m, Wartosc("select vat from pozycja where poz_id = 2").ToDecimal());
        }

        [Fact]
        public void ZamowienieZmianaIUsuniecie()
        {
            CLPozycja pozycja = CLPozycja.Wczytaj(4);
            CLArtykul artykul = CLArtykul.ZwrocArtykul(1, 1, 1, true, 1);
            // The basket line carries position 4's quantity, name and price 95.
            var artk = new CLArtykulWKoszyku(artykul, pozycja.Ilosc, 'N', pozycja.ZmienionaNazwa, 1, "N", 4, 1, "K", DateTime.Now, "", 1, 0, 1, 0, 0, 0) { Cena = pozycja.Cena };
            using (var fm = new PositionEditForm(pozycja, CLKontrahent.Wczytaj(1), true, false, artk, 5, false, "O", 1))
            {
                Pole<NumericUpDown>(fm, "edIlosc").Value = 2;
                Pole<TextBox>(fm, "edUwagi").Text = "na jutro";
                Wywolaj(fm, "btZapisz_Click");
                Assert.Equal(DialogResult.OK, fm.DialogResult);
            }
            Assert.Equal("na jutro", Wartosc("select uwagi from pozycja where poz_id = 4"));
            // Quantity 2 at price 95 gives VAT 2 × 95 × 0.23 = 43.70.
            Assert.Equal(43.70m, Wartosc("select vat from pozycja where poz_id = 4").ToDecimal());
            using (var fm = new PositionEditForm(pozycja, CLKontrahent.Wczytaj(1), true, false, artk, 5, false, "O", 1))
            {
                Pole<NumericUpDown>(fm, "edIlosc").Value = 0;
                Wywolaj(fm, "btZapisz_Click");
            }
            Assert.True((bool)Wartosc("select usunieta from pozycja where poz_id = 4"));
        }

        [Fact]
        public void RozdzieleniePozycjiIIloscWDostawie()
        {
            using (var fm = Formatka(2, "W"))
            {
                Pole<NumericUpDown>(fm, "edIlosc").Value = 1;
                Assert.True(Pole<Button>(fm, "btRozdziel").Enabled);
                // Splitting moves the new quantity 1 to a new row, leaving 3 on position 2, with
                // VAT 3 × 20.70 = 62.10.
                Odpowiadaj(() => Wywolaj(fm, "btRozdziel_Click"), DialogResult.Yes);
                Assert.Equal(DialogResult.OK, fm.DialogResult);
            }
            Assert.Equal(3m, Wartosc("select ilosc from pozycja where poz_id = 2").ToDecimal());
            Assert.Equal(1m, Wartosc("select ilosc from pozycja where poz_id > 100 and dokmag_id = 2").ToDecimal());
            Assert.Equal(62.10m, Wartosc("select vat from pozycja where poz_id = 2").ToDecimal());
            // For position 6 the quantity is capped at 6.
            using (var fm = Formatka(6, "Z"))
                Assert.Equal(6m, Pole<NumericUpDown>(fm, "edIlosc").Maximum);
        }

        [Fact]
        public void PrzypisanieDostawyZmieniaCeneZakupuIMarze()
        {
            using (var fm = Formatka(2, "F"))
            {
                Assert.True(Pole<Button>(fm, "btDostawa").Visible);
                // Delivery 1's purchase price of 58 changes the margin to (90 − 58) / 90 = 35.56.
                WybierzPierwszaDostawe(fm);
                Assert.Equal("35.56", Pole<TextBox>(fm, "edMarza").Text);
                // Leaving the unchanged margin recomputes the price as 58 / (1 − 0.3556) = 90.00.
                Wywolaj(fm, "edMarza_Leave", null, EventArgs.Empty);
                Assert.Equal("  90.00", Pole<TextBox>(fm, "edCena").Text);
                Pole<TextBox>(fm, "edMarza").Text = "50";
                // Margin 50 gives price 58 / 0.5 = 116.
                Wywolaj(fm, "edMarza_Leave", null, EventArgs.Empty);
                Assert.Equal(116m, fm.Artk.Cena);
                Assert.Equal(50m, Pole<TextBox>(fm, "edMarza").Text.ToDecimal());
                Assert.Equal(1, fm.Artk.PozIdPz);
                // Position 2 has no order log, so the log button only shows a warning.
                var okna = Odpowiadaj(() => Wywolaj(fm, "btLogZamowien_Click"), DialogResult.OK);
                Assert.Equal(new[] { "Uwaga" }, okna);
                okna = Odpowiadaj(() => Wywolaj(fm, "btHistoria_Click"), DialogResult.Cancel);
                Assert.Equal(new[] { "Historia" }, okna);
            }
            Assert.Equal(58m, Wartosc("select cena_zakupu from pozycja where poz_id = 2").ToDecimal());
            // Linking position 6 to delivery 1 fails, because the delivery concerns another
            // article.
            var wynik = new ZWPozycje().AktualizujPowiazaniePozycjiZDostawaIAktualizujMarze(6, 1, 1);
            Assert.Equal("Dostawa nie dotyczy artykułu pozycji", wynik.Error);
        }
    }
}

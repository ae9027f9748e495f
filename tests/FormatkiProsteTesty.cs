/*
 * Exercises the application's simple dialog forms and a few shared helpers without a real user.
 * Helpers from Pomocnik reach private controls and handlers by name (Pole, Wywolaj) and drive the
 * windows a call opens (Odpowiadaj). Odpowiadaj takes either a DialogResult or Action<Form>
 * handlers, in the order the windows open, and returns the titles of those windows. Dates are in
 * December 2026: the 19th is a Saturday, the 22nd a Tuesday and the 24th a Thursday.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.FormatkiOgolne;
using SelroTro.FormatkiOgolne.Helpers;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using Xunit;
using static SelroTro.Testy.Pomocnik;

namespace SelroTro.Testy
{
    public class FormatkiProsteTesty
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so NowaBaza runs before every test.
        /// </summary>
        public FormatkiProsteTesty() { NowaBaza(); }

        [Fact]
        public void FmGrafika_PokazujePlikIObracaGo()
        {
            using (var fm = new FmGrafika("AB100", "dane/zdjecia/AB100.jpg"))
            {
                var pb = Pole<PictureBox>(fm, "pbGrafika");
                Assert.Equal("Grafika - AB100", fm.Text);
                // The test expects the image at dane/zdjecia/AB100.jpg to be 64 by 32, so a
                // quarter turn should give 32 by 64.
                Assert.Equal(new Size(64, 32), pb.Image.Size);
                Wywolaj(fm, "btObrot_Click");
                Assert.Equal(new Size(32, 64), pb.Image.Size);
            }
            var obraz = new Bitmap(10, 20);
            // When the form is given a Bitmap, the box must hold that same object, not a copy.
            using (var fm = new FmGrafika(obraz))
                Assert.Same(obraz, Pole<PictureBox>(fm, "pbGrafika").Image);
            using (var fm = new FmGrafika("X", "brak.jpg"))
                Assert.Equal(PictureBoxSizeMode.CenterImage, Pole<PictureBox>(fm, "pbGrafika").SizeMode);
        }

        [Fact]
        public void FmPowodUsuniecia_WymagaPowoduPozaTrybem4()
        {
            // In mode 2 an empty reason is refused, and the warning goes into the form's title
            // instead of a message box. Mode 4, below, accepts an empty reason.
            using (var fm = new FmPowodUsuniecia(2))
            {
                Wywolaj(fm, "btZapisz_Click");
                Assert.Equal("Musi zostać podana przyczyna usunięcia braku!", fm.Text);
                Assert.NotEqual(DialogResult.OK, fm.DialogResult);
                Pole<TextBox>(fm, "edPowod").Text = "uszkodzony";
                Wywolaj(fm, "btZapisz_Click");
                Assert.Equal(DialogResult.OK, fm.DialogResult);
                Assert.Equal("uszkodzony", fm.ZwrocPowodUsuniecia());
            }
            using (var fm = new FmPowodUsuniecia(4))
            {
                Wywolaj(fm, "btZapisz_Click");
                Assert.Equal(DialogResult.OK, fm.DialogResult);
            }
        }

        [Fact]
        public void FmPrzyciskiWybor_PrzyciskDlaOpcjiIAkcjaFalseZostawiaOkno()
        {
            int wywolania = 0;
            using (var fm = new FmPrzyciskiWybor("Tytuł", "Treść", new OptionButton { Label = "Tak", Action = () => { wywolania++; return false; } },
                new OptionButton { Label = "Nie" }))
            {
                // Show is needed because Button.PerformClick raises Click only when the button can
                // be selected, which requires it to be visible.
                fm.Show();
                var przyciski = fm.Controls.Find("Button_Option_0", true).Concat(fm.Controls.Find("Button_Option_1", true)).Cast<Button>().ToList();
                Assert.Equal(new[] { "Tak", "Nie" }, przyciski.Select(b => b.Text));
                // The first option's action returns false, so the window must stay open. The
                // second option has no action, and clicking it hides the form.
                przyciski[0].PerformClick();
                Assert.Equal(1, wywolania);
                Assert.True(fm.Visible);
                przyciski[1].PerformClick();
                Assert.False(fm.Visible);
            }
        }

        [Fact]
        public void FmPytanieCena_CenaMinimalnaDajeRetryABezPrawaZatwierdzJestWylaczony()
        {
            // The first argument is false, so the confirm button is expected to be disabled. The
            // form starts as Cancel, and the minimum-price button switches the result to Retry.
            using (var fm = new FmPytanieCena(false, "AB100"))
            {
                Assert.Equal("AB100", fm.Text);
                Assert.Equal("Cena jest poniżej ceny zakupu / minimalnej marży", Pole<Label>(fm, "lbTekst").Text);
                Assert.False(Pole<Button>(fm, "btZatwierdz").Enabled);
                Assert.Equal(DialogResult.Cancel, fm.DialogResult);
                Wywolaj(fm, "btCenaMin_Click");
                Assert.Equal(DialogResult.Retry, fm.DialogResult);
            }
        }

        [Fact]
        public void FmZakresDat_OdrzucaKoniecPrzedPoczatkiem()
        {
            // The start date is the 10th and the end date the 1st, so the choice must be refused
            // with a single "Błąd" message box. After the end is set equal to the start, the same
            // dates are accepted.
            using (var fm = new FmZakresDat(new DateTime(2026, 12, 10), new DateTime(2026, 12, 1)))
            {
                Assert.Equal("Data od:", Pole<Label>(fm, "lbDataOd").Text);
                var okna = Odpowiadaj(() => Wywolaj(fm, "btWybierz_Click"), DialogResult.OK);
                Assert.Equal(new[] { "Błąd" }, okna);
                Assert.NotEqual(DialogResult.OK, fm.DialogResult);
                Pole<DateTimePicker>(fm, "edDataDo").Value = new DateTime(2026, 12, 10);
                Wywolaj(fm, "btWybierz_Click");
                Assert.Equal(DialogResult.OK, fm.DialogResult);
                Assert.Equal(new DateTime(2026, 12, 10), fm.ZwrocDateDo());
            }
        }

        [Fact]
        public void FmWyborLiczby_ZwracaWpisanaLiczbeZaokraglona()
        {
            decimal wynik = 0;
            // The field is given 7.125 and the focus moves to the confirm button before the click,
            // as a user's would. The midpoint value comes back as 7.12, not 7.13.
            Odpowiadaj(() => wynik = FmWyborLiczby.FormShow(5, 2), f =>
            {
                ((NumericUpDown)f.Controls.Find("nudWartosc", true)[0]).Value = 7.125m;
                f.Controls.Find("btZatwierdz", true)[0].Focus();
                ((Button)f.Controls.Find("btZatwierdz", true)[0]).PerformClick();
            });
            Assert.Equal(7.12m, wynik);
            Assert.Equal(DialogResult.OK, FmWyborLiczby.DlgResult);
            // On Cancel the call returns its first argument, 5, and the static DlgResult records
            // Cancel.
            Odpowiadaj(() => wynik = FmWyborLiczby.FormShow(5, 2), DialogResult.Cancel);
            Assert.Equal(5, wynik);
            Assert.Equal(DialogResult.Cancel, FmWyborLiczby.DlgResult);
        }

        [Fact]
        public void FmWyborDaty_PytaPonownieODzienWolny()
        {
            var dni = new[] { new DateTime(2026, 12, 24), new DateTime(2026, 12, 22) };
            int n = 0;
            // Each call picks the next date from dni. The 24th is picked first, then the 22nd.
            Action<Form> wybierz = f =>
            {
                var kalendarz = (MonthCalendar)f.Controls.Find("monthCalendar1", true)[0];
                kalendarz.SetDate(dni[n++]);
                f.DialogResult = DialogResult.OK;
            };
            DateTime data = DateTime.MinValue;
            // There are three windows in order: the calendar answered with the 24th, a warning
            // titled "Uwaga" answered OK, and the calendar again answered with the 22nd.
            var okna = Odpowiadaj(() => data = FmWyborDaty.ZwrocDateSprzedazyMP("F"), wybierz, f => f.DialogResult = DialogResult.OK, wybierz);
            Assert.Equal(new DateTime(2026, 12, 22), data.Date);
            Assert.Equal("Uwaga", okna[1]);
            // No window is answered here, and for "G" the call must return DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, FmWyborDaty.ZwrocDateSprzedazyMP("G"));
        }

        [Fact]
        public void CLOgolne_DzienWolnyToWeekendAlboDzienZBazy()
        {
            // With false a Saturday is free; with true it is not. The 24th is a Thursday, so its
            // free status cannot come from the weekday.
            Assert.True(CLOgolne.DzienWolny(new DateTime(2026, 12, 19), false));
            Assert.False(CLOgolne.DzienWolny(new DateTime(2026, 12, 19), true));
            Assert.True(CLOgolne.DzienWolny(new DateTime(2026, 12, 24), true));
            Assert.False(CLOgolne.DzienWolny(new DateTime(2026, 12, 22), false));
        }

        [Fact]
        public void CLAkcja_PrawaZalogowanegoUzytkownika()
        {
            Assert.True(new CLAkcja("PRC").Enabled);
            Assert.True(new CLAkcja("").Enabled);
            Assert.False(new CLAkcja("XYZ").Enabled);
            // Before user 2 is loaded, "PRC" is allowed. After user 2 is loaded, the same code is
            // refused.
            CLUzytkownik.Uzytkownik = CLUzytkownik.Wczytaj(2);
            var akcja = new CLAkcja("");
            akcja.UstawKod("PRC");
            Assert.False(akcja.Enabled);
            var przycisk = new Button();
            // Hiding the action must not disable the button it is bound to.
            var zPrzyciskiem = new CLAkcja("anZamowienie", null, przycisk, "", "", "") { Visible = false };
            Assert.False(zPrzyciskiem.Visible);
            Assert.True(przycisk.Enabled);
        }

        [Fact]
        public void Rozszerzenia_LiczbyIListy()
        {
            // The text parser accepts a space as the thousands separator and a comma as the
            // decimal mark. ContainsAny splits its argument on "|".
            Assert.Equal(1234.5m, "1 234,50".ToDecimal());
            Assert.Equal(12.5m, ((object)12.5m).ToDecimal());
            Assert.Equal(3, "3".ToInt());
            Assert.True("FV".ContainsAny("W|F|G"));
            Assert.False("X".ContainsAny("W|F|G"));
            Assert.Equal("[99999]", new CLKomunikaty().ZwrocTekst(99999));
        }
    }
}

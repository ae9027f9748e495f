/*
 * Runs the history windows for records, order logs and position lines against the rebuilt example
 * database. Controls and handlers are reached by name through the helper class. Every test starts
 * from fresh data through the constructor. Some tests rebuild the database again as user 2 or with
 * extra rows, to check masked values and hidden columns. Modal windows the forms open are closed
 * by the timer-based responder, which also returns their titles for checking.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.FormatkiOgolne;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;
using Xunit;
using static SelroTro.Testy.Pomocnik;

namespace SelroTro.Testy
{
    public class HistoriaTesty
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so every test starts from the rebuilt
        /// example data with user 1 logged in.
        /// </summary>
        public HistoriaTesty() { NowaBaza(); }

        /// <summary>
        /// Maps each top-level row's label to the text of its second column. Child rows, such as
        /// previous values, are left out. ToDictionary throws if two rows share a label.
        /// </summary>
        private static Dictionary<string, string> Szczegoly(FmHistoria fm)
        {
            return Pole<ContainerListView>(fm, "tvSzczegoly").Items.Cast<ContainerListViewItem>().ToDictionary(i => i.Text, i => i.SubItems[1].Text);
        }

        /// <summary>
        /// Pierwsze dwie kolumny odpowiedzi w logu zamówienia, gdy odpowiedź ma osiem pól i identyfikator ponad zakres short.
        /// </summary>
        private static List<string> OdpowiedzDlugiegoLogu(Func<Form> formatka)
        {
            // The update has to come before the factory call, because the list is read straight
            // after construction with nothing else run on the form.
            Baza.Wykonaj("update log_zamowienia set odpowiedz = '95.00|60.00|5|40000|a|b|c|d' where poz_id = 4");
            // The factory lets one check serve both forms that show the log. The form is disposed
            // once the first two column texts have been copied out.
            using (Form fm = formatka())
                return Pole<ListView>(fm, "lvOdpowiedz").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(2).Select(s => s.Text).ToList();
        }

        [Fact]
        public void FmHistoria_PokazujeZmianyZdarzeniaIStanAktualnyCofniety()
        {
            // Position 2's current field values are passed in, and the current-state view shows
            // them later.
            using (var fm = new FmHistoria("POZYCJA", 2, CLPozycja.Wczytaj(2).ZwrocSlownikPoleWartosc()))
            {
                var zdarzenia = Pole<ContainerListView>(fm, "tvHistoria");
                // The second column of each event row holds the user's display name, not the
                // stored id.
                Assert.Equal(new[] { "Nowak Anna", "Kowalski Jan" }, zdarzenia.Items.Cast<ContainerListViewItem>().Select(i => i.SubItems[1].Text));
                // Selecting an event fills the details list; the second event carries the price
                // change checked below.
                zdarzenia.SetItemSelected(zdarzenia.Items[1], true, true, true);
                var szczegoly = Szczegoly(fm);
                Assert.Equal(new Dictionary<string, string> { { "Cena", "95" }, { "Uzyt_id", "Kowalski Jan" } }, szczegoly);
                var cena = Pole<ContainerListView>(fm, "tvSzczegoly").Items.Cast<ContainerListViewItem>().First(i => i.Text == "Cena");
                // Each changed field has a child row holding the value before the change, here 100
                // before the new 95.
                Assert.Equal(new[] { "Poprzednio:", "100" }, new[] { cena.Items[0].Text, cena.Items[0].SubItems[1].Text });

                // The current-state view lists fields from the constructor's dictionary, including
                // Ilosc and Nazwa, which the selected event did not change.
                Wywolaj(fm, "btStanAktualny_Click");
                szczegoly = Szczegoly(fm);
                Assert.Equal("5", szczegoly["Ilosc"]);
                Assert.Equal("Filtr oleju", szczegoly["Nazwa"]);

                // Closing saves the event list's column layout, so the configuration file it names
                // must exist afterwards.
                Wywolaj(fm, "FmHistoria_FormClosing", fm, new FormClosingEventArgs(CloseReason.UserClosing, false));
                Assert.True(File.Exists((string)Wywolaj(zdarzenia, "PlikKonfiguracji")));
            }
        }

        [Fact]
        public void FmHistoria_MaskujePeselBezPrawaKWP()
        {
            // Event 50 changes the personal number and the type; event 51 changes the user. Event
            // 51 is listed first, so Items[1] below is event 50.
            string historia = "insert into historia values (50, 2, 1, '2026-12-01', 1), (51, 2, 1, '2026-12-02', 1); insert into historia_kontrahent values " +
                "(50, 'pesel', '80010112345', '80010154321'), (50, 'Typ', '2', '6'), (51, 'uzyt_id', '', '1');";
            // The same checks run as user 1 and as user 2. Only user 1 sees the number in full;
            // user 2 gets eleven asterisks, both in the event details and in the current state.
            foreach (int uzytkownik in new[] { 1, 2 })
            {
                NowaBaza(uzytkownik, historia);
                using (var fm = new FmHistoria("KONTRAHENT", 1, new Dictionary<string, string> { { "pesel", "80010154321" }, { "uzyt_id", "1" } }))
                {
                    var zdarzenia = Pole<ContainerListView>(fm, "tvHistoria");
                    zdarzenia.SetItemSelected(zdarzenia.Items[1], true, true, true);
                    var szczegoly = Szczegoly(fm);
                    Assert.Equal(uzytkownik == 1 ? "80010154321" : "***********", szczegoly["Pesel"]);
                    // A type is shown as its raw value followed by a label in brackets.
                    Assert.Equal("6 (Warsztat)", szczegoly["Typ"]);
                    zdarzenia.SetItemSelected(zdarzenia.Items[0], true, true, true);
                    Wywolaj(fm, "btStanAktualny_Click");
                    szczegoly = Szczegoly(fm);
                    // The user id 1 from the dictionary is shown as that user's name.
                    Assert.Equal("Kowalski Jan", szczegoly["Uzyt_id"]);
                    Assert.Equal(uzytkownik == 1 ? "80010154321" : "***********", szczegoly["Pesel"]);
                }
            }
        }

        [Fact]
        public void FmHistoria_BladWczytaniaSzczegolowKonczyOczekiwanie()
        {
            // Without this table the details cannot be loaded, and the form shows an error window
            // while the test waits.
            Baza.Wykonaj("drop table historia_pozycja");
            using (var fm = new FmHistoria("POZYCJA", 2, null))
            {
                // Czekaj pumps messages until the form sets its loaded flag. The responder's timer
                // ticks during that pumping, so it answers the error window with OK.
                var okna = Odpowiadaj(() => Czekaj(() => Pole<bool>(fm, "szczegoly_zaladowane")), DialogResult.OK);
                Assert.Equal(new[] { "Błąd" }, okna);
                var zdarzenia = Pole<ContainerListView>(fm, "tvHistoria");
                zdarzenia.SetItemSelected(zdarzenia.Items[0], true, true, true);
                // After the failure, selecting an event leaves the details list empty instead of
                // throwing.
                Assert.Empty(Szczegoly(fm));
            }
        }

        [Fact]
        public void FmLogZamowienia_PokazujeLogAlboSieZamyka()
        {
            // Position 4 has a log, whose IP, source and response columns are read straight after
            // construction.
            using (var fm = new FmLogZamowienia(4))
            {
                Assert.Equal("10.0.0.7", Pole<Control>(fm, "edIp").Text);
                Assert.Equal("Katalog internetowy", Pole<Control>(fm, "edZrodlo").Text);
                var odpowiedz = Pole<ListView>(fm, "lvOdpowiedz").Items[0];
                Assert.Equal(new[] { "AB100", "3", "60.00", "95.00" }, odpowiedz.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            }
            // For position 2 the form disposes itself during construction, so the caller gets an
            // already disposed form.
            using (var fm = new FmLogZamowienia(2))
                Assert.True(fm.IsDisposed);
            // The eight-field response still yields its first two columns, with 40000 shown as
            // text.
            Assert.Equal(new[] { "AB100", "40000" }, OdpowiedzDlugiegoLogu(() => new FmLogZamowienia(4)));
        }

        [Fact]
        public void FmHistoriaPozycji_LiniaSprzedazyZeSkanamiIZrodlem()
        {
            using (var fm = new FmHistoriaPozycji(2, true))
            {
                // Child controls report Visible as false until the form is shown, so the
                // visibility checks below need Show.
                fm.Show();
                var zakladki = Pole<TabControl>(fm, "tcPozycja").TabPages.Cast<TabPage>().Select(t => t.Name);
                Assert.Equal(new[] { "pageSprzedaz", "pageMagazyn" }, zakladki);
                Assert.Equal("AB 100 Filtr oleju", fm.Artykul);
                Assert.Equal("WZ/5/2026", Pole<Control>(fm, "lbNumerWZ").Text);
                Assert.Equal("FA/5/2026", Pole<Control>(fm, "lbNumerFA").Text);
                Assert.Equal("Tak", Pole<Control>(fm, "lbOczekujaca").Text);
                Assert.Equal("PZ/1/2026", Pole<ContainerListView>(fm, "tvZrodlo").Items[0].SubItems[0].Text);
                Assert.Equal("LP123456", Pole<Control>(fm, "edNumerLp").Text);
                Assert.Equal("N", Pole<ContainerListView>(fm, "tvSkanTerminal").Items[0].SubItems[4].Text);
                // For this position the scan history panel is shown and the order group is hidden.
                Assert.True(Pole<Control>(fm, "scanHistoryPanel").Visible);
                Assert.False(Pole<GroupBox>(fm, "gbxZamowienie").Visible);
                // The history button opens a modal window, which the responder cancels and whose
                // title it records.
                var okna = Odpowiadaj(() => Wywolaj(fm, "btHistoria_Click"), DialogResult.Cancel);
                Assert.Equal(new[] { "Historia" }, okna);
            }
        }

        [Fact]
        public void FmHistoriaPozycji_LiniaDostawyZRozchodamiIBlokadami()
        {
            // Position 1 is a delivery line, so only the delivery tab is left.
            using (var fm = new FmHistoriaPozycji(1))
            {
                fm.Show();
                Assert.Equal(new[] { "pageDostawa" }, Pole<TabControl>(fm, "tcPozycja").TabPages.Cast<TabPage>().Select(t => t.Name));
                // Trimming zeros and then the dot turns 6.00 into 6, whatever the number of
                // decimal places.
                Assert.Equal("6", Pole<Control>(fm, "lbIloscWDost").Text.TrimEnd('0').TrimEnd('.'));
                var rozchody = Pole<ContainerListView>(fm, "tvRozchod");
                Assert.Equal("FA/5/2026", rozchody.Items[0].SubItems[0].Text);
                // The issue row's Id is the position id of the sale, 2; double-clicking it opens
                // that position's history.
                Assert.Equal(2, rozchody.Items[0].Id);
                Assert.Equal("WZ/5/2026", Pole<ContainerListView>(fm, "tvBlokady").Items[0].SubItems[3].Text);
                rozchody.SetItemSelected(rozchody.Items[0], true, true, true);
                var okna = Odpowiadaj(() => Wywolaj(fm, "tvRozchod_DoubleClick"), DialogResult.Cancel);
                Assert.Equal(new[] { "Historia pozycji" }, okna);
                var rozchodyPuste = new DataSet();
                rozchodyPuste.Tables.Add("rozchody");
                // Refilling with an empty issue table, the quantity label comes from the third '|'
                // field of the second array entry, 7.
                fm.WypelnijHistorieDostawa(rozchodyPuste, new[] { "", "AB 100|10|7|20", "", "", "", "", "" }, new DataTable());
                Assert.Equal("7", Pole<Control>(fm, "lbIloscWDost").Text);
            }
        }

        [Fact]
        public void FmHistoriaPozycji_LogZamowieniaIUkryteCenyBezPraw()
        {
            // Rebuilt as user 2, for whom the price columns and the delivery tab are not shown.
            NowaBaza(2);
            using (var fm = new FmHistoriaPozycji(4))
            {
                fm.Show();
                Assert.True(Pole<GroupBox>(fm, "gbxZamowienie").Visible);
                Assert.Equal("Katalog internetowy", Pole<Control>(fm, "lblZamowienieZrodlo").Text);
                // Columns 5 to 7 of the source list are hidden for this user, and column 3 of the
                // issue list is hidden too.
                Assert.Equal(new[] { false, false, false }, new[] { 5, 6, 7 }.Select(i => Pole<ContainerListView>(fm, "tvZrodlo").Columns[i].Visible));
                Assert.False(Pole<ContainerListView>(fm, "tvRozchod").Columns[3].Visible);
                Assert.Equal(new[] { "pageSprzedaz" }, Pole<TabControl>(fm, "tcPozycja").TabPages.Cast<TabPage>().Select(t => t.Name));
            }
            // The long-response check again, this time through the position history form.
            Assert.Equal(new[] { "AB100", "40000" }, OdpowiedzDlugiegoLogu(() => new FmHistoriaPozycji(4)));
        }
    }
}

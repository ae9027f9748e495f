/*
 * Checks the tree list control and several small selection dialogs. For the list it covers typed
 * sorting, expanding child rows, hiding columns and saving widths. The dialogs cover supplier
 * grouping and ticking, prefix groups saved to a file, choosing a branch or warehouse, choosing a
 * delivery and entering notes. Forms are built in code and driven through private fields and
 * handlers by name. Modal dialogs are answered by the timer-based helper, and each test starts
 * from the rebuilt database.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.FormatkiOgolne;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using Xunit;
using static SelroTro.Testy.Pomocnik;

namespace SelroTro.Testy
{
    public class ListyTesty
    {
        public ListyTesty() { NowaBaza(); }

        [Fact]
        public void ContainerListView_SortujeWgTypuUkrywaKolumnyIZapamietujeSzerokosci()
        {
            using (var fm = new Form { Name = "FmTestListy" })
            {
                var lista = new ContainerListView { Name = "lista" };
                fm.Controls.Add(lista);
                lista.Columns.Add("Nazwa", 100, ContentAlignment.MiddleLeft);
                // The quantity column sorts as decimals: 9, 10, 100 gives a, b, c, where text
                // order would give b, c, a.
                lista.Columns.Add("Ilość", 60, ContentAlignment.MiddleRight).SortDataType = SortDataType.DEC;
                foreach (var w in new[] { "b|10", "a|9", "c|100" })
                {
                    var item = lista.Items.Add(w.Split('|')[0]);
                    item.SubItems[1].Text = w.Split('|')[1];
                }
                lista.Sort(1, true, true);
                Assert.Equal(new[] { "a", "b", "c" }, lista.Items.Cast<ContainerListViewItem>().Select(i => i.Text));
                // Column 0 sorted the other way puts c first.
                lista.Sort(0, false, true);
                Assert.Equal("c", lista.Items[0].Text);

                // The control draws its rows in an inner list named lista, one row per visible
                // item.
                var widok = Pole<ListView>(lista, "lista");
                // A child added to a collapsed item adds no inner row. Expanding the parent
                // inserts the child right under it, with the item itself as Tag.
                var dziecko = lista.Items[0].Items.Add("szczegół");
                Assert.Equal(3, widok.Items.Count);
                lista.Items[0].Expand();
                Assert.Equal(4, widok.Items.Count);
                Assert.Same(dziecko, widok.Items[1].Tag);

                // Hiding a column sets its inner width to 0 rather than removing it, so indexes of
                // later columns stay the same.
                lista.Columns[1].Visible = false;
                Assert.Equal(0, widok.Columns[1].Width);

                // ZapiszKonfigKolumn saves the width set on the inner list. UstawKolumny then
                // reads the saved file back over the 50 set in between.
                widok.Columns[0].Width = 123;
                lista.ZapiszKonfigKolumn();
                lista.Columns[0].Width = 50;
                lista.UstawKolumny();
                Assert.Equal(123, lista.Columns[0].Width);
                // Deleting the file keeps the saved widths out of later tests.
                File.Delete((string)Wywolaj(lista, "PlikKonfiguracji"));
            }
        }

        [Fact]
        public void FmListaDostawcow_GrupujeWgDostawcyIZwracaZaznaczonych()
        {
            // Both rows for supplier 10 merge into one: 2 × 10.50 + 1 × 4.00 = 25.00 in the value
            // column.
            var dt = new DataTable();
            dt.Columns.Add("id_dostawcy_wiodacego");
            dt.Columns.Add("ilosc", typeof(decimal));
            dt.Columns.Add("skrot");
            dt.Columns.Add("cena_zakupu_srednia", typeof(decimal));
            dt.Rows.Add("10", 2m, "Dostawca A", 10.5m);
            // A supplier with an empty short name is listed under the fallback label.
            dt.Rows.Add("11", 1m, "", 7m);
            dt.Rows.Add("10", 1m, "Dostawca A", 4m);
            using (var fm = new FmListaDostawcow(dt))
            {
                fm.Show();
                var lista = Pole<ContainerListView>(fm, "clvZamowienaDostawcy");
                Assert.Equal(2, lista.Items.Count);
                Assert.Equal("25.00", lista.Items[0].SubItems[1].Text.Trim());
                Assert.Equal("Dostawca bez określenia", lista.Items[1].SubItems[0].Text);
                // Checking all and then unchecking all leaves nothing ticked, so only the key
                // press below decides the result.
                Wywolaj(fm, "btZaznacz_Click");
                Wywolaj(fm, "btOdznacz_Click");
                lista.SetItemSelected(lista.Items[1], true, true, true);
                // The key as it reaches the inner list first (which ticks a row by itself), then the form.
                var wewnetrzna = (ListView)lista.Controls[0];
                wewnetrzna.FocusedItem = wewnetrzna.Items[1];
                var spacja = Message.Create(wewnetrzna.Handle, 0x100, (IntPtr)Keys.Space, IntPtr.Zero);
                wewnetrzna.PreProcessControlMessage(ref spacja);
                Wywolaj(fm, "clvZamowienaDostawcy_KeyDown", lista, new KeyEventArgs(Keys.Space));
                // Ticked supplier ids come back as integers from the text column.
                Assert.Equal(new[] { 11 }, fm.ZwrocListeDostawcow());
            }
        }

        [Fact]
        public void FmPrefiksy_ZapisujeWczytujeIUsuwaGrupe()
        {
            // A fresh temp folder becomes the working directory, so saved groups start empty and
            // land outside the example folder. The next test's NowaBaza sets the directory back.
            string katalog = Path.Combine(Path.GetTempPath(), "prefiksy" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            Directory.SetCurrentDirectory(katalog);
            using (var fm = new FmPrefiksy())
            {
                Wywolaj(fm, "FmPrefiksy_Load");
                var lista = Pole<ContainerListView>(fm, "cLVPrefiksy");
                var grupy = Pole<ComboBox>(fm, "cBGrupyPref");
                Assert.Equal(new[] { "AB", "CD", "EF" }, lista.Items.Cast<ContainerListViewItem>().Select(i => i.Text));
                Wywolaj(fm, "cLVPrefiksy_KeyDown", lista, new KeyEventArgs(Keys.Space));
                lista.Items[1].CheckBoxState = CheckState.Checked;
                grupy.Text = "Hamulce";
                // Saving stores the checked prefix under the combo text, adds that group to the
                // combo and clears every tick.
                Wywolaj(fm, "bZapisz_Click");
                Assert.True(lista.Items.Cast<ContainerListViewItem>().All(i => i.CheckBoxState == CheckState.Unchecked));
                Assert.Equal(new object[] { "Hamulce" }, grupy.Items.Cast<object>());
                // Picking the group and running its handler ticks the saved prefixes again.
                grupy.SelectedIndex = 0;
                Wywolaj(fm, "cBGrupyPref_SelectedIndexChanged");
                Assert.Equal(new[] { "CD" }, lista.CheckedItems.Select(i => i.Text));
                // Deleting the selected group leaves the combo empty.
                Wywolaj(fm, "bUsun_Click");
                Assert.Empty(grupy.Items);
            }
        }

        [Fact]
        public void FmWybierzPrefiksy_ZwracaZaznaczonePrefiksy()
        {
            using (var fm = new FmWybierzPrefiksy())
            {
                var kontrolka = Pole<kPrefiks>(fm, "kPrefiks1");
                kontrolka.WczytajPrefiksy();
                kontrolka.Lista.Items[0].CheckBoxState = CheckState.Checked;
                kontrolka.Lista.Items[2].CheckBoxState = CheckState.Checked;
                // Checked prefixes are joined as quoted, comma-separated text in list order.
                Assert.Equal("'AB','EF'", kontrolka.WybranePrefisky);
                // Prefixes is filled by the closing handler from the checked items.
                Wywolaj(fm, "FmWybierzPrefiksy_FormClosing", fm, new FormClosingEventArgs(CloseReason.UserClosing, false));
                Assert.Equal(new[] { "AB", "EF" }, fm.Prefixes);
            }
        }

        [Fact]
        public void FmWyborFiliaMagazyn_ZwracaWybranyMagazynAlboNull()
        {
            CLMagazyn magazyn = null;
            // The static helper blocks in its own dialog while the responder works on it.
            // Top-level nodes are branches, with their warehouses as child nodes.
            Odpowiadaj(() => magazyn = FmWyborFiliaMagazyn.ShowFmWyborMagazyn(), f =>
            {
                var drzewo = (TreeView)f.Controls.Find("tvFilieMagazyny", true)[0];
                Assert.Equal(2, drzewo.Nodes.Count);
                Assert.Equal("Filia Centrum(CEN)", drzewo.Nodes[0].Text);
                drzewo.SelectedNode = drzewo.Nodes[0];
                // While a branch node is selected the choose button stays disabled; only a
                // warehouse node enables it.
                Assert.False(f.Controls.Find("btWybierz", true)[0].Enabled);
                drzewo.SelectedNode = drzewo.Nodes[0].Nodes[1];
                ((Button)f.Controls.Find("btWybierz", true)[0]).PerformClick();
            });
            Assert.Equal("Magazyn zwrotów", magazyn.Nazwa);
            CLFilia filia = new CLFilia();
            // Cancelling returns null, replacing the non-null value set before.
            Odpowiadaj(() => filia = FmWyborFiliaMagazyn.ShowFmWyborFilia(), DialogResult.Cancel);
            Assert.Null(filia);
        }

        [Fact]
        public void FmZrodloSprzedazy_PokazujeDostawyPozycjiIUkrywaIdDlaNieAdmina()
        {
            // Rebuilt as user 2, for whom the position id box still holds the value but is hidden.
            NowaBaza(2);
            using (var fm = new FmZrodloSprzedazy(2))
            {
                var lista = Pole<ContainerListView>(fm, "tvPZ");
                Assert.Equal(1, lista.Items.Count);
                Assert.Equal(new[] { "PZ/1/2026", "FV/77/2026", "Dostawca A" }, Enumerable.Range(0, 3).Select(i => lista.Items[0].SubItems[i].Text));
                // Trailing zeros and dots are trimmed together, so 4.00 reads 4.
                Assert.Equal("4", lista.Items[0].SubItems[4].Text.TrimEnd('0', '.'));
                Assert.Equal("1", Pole<TextBox>(fm, "edPozId").Text);
                Assert.False(Pole<TextBox>(fm, "edPozId").Visible);
            }
        }

        [Fact]
        public void FmWyborDostawy_OstrzegaPrzyZbytMalejIlosciIZwracaWybrana()
        {
            // The list holds two deliveries, and the second is drawn in red. Choosing it brings up
            // a warning and leaves the dialog result unset.
            using (var fm = new FmWyborDostawy(1, 1, "AB100", "Filtr oleju", 6, 5))
            {
                var lista = Pole<ContainerListView>(fm, "tvDostawa");
                Assert.Equal(2, lista.Items.Count);
                Assert.Equal(Color.Red, lista.Items[1].ForeColor);
                Assert.True(Pole<Button>(fm, "btAnulujDost").Enabled);
                lista.SetItemSelected(lista.Items[1], true, true, true);
                var okna = Odpowiadaj(() => Wywolaj(fm, "btWybierz_Click"), DialogResult.OK);
                Assert.Equal(new[] { "Uwaga" }, okna);
                Assert.NotEqual(DialogResult.OK, fm.DialogResult);
                lista.SetItemSelected(lista.Items[0], true, true, true);
                Wywolaj(fm, "btWybierz_Click");
                Assert.Equal(DialogResult.OK, fm.DialogResult);
                // The first delivery gives id 1 and a purchase price of 58.
                Assert.Equal(1, fm.ZwrocWybranaDostawe());
                Assert.Equal(58m, fm.ZwrocCeneZDostawy());
                // Cancelling the choice resets the chosen delivery to 0.
                Wywolaj(fm, "btAnulujDost_Click");
                Assert.Equal(0, fm.ZwrocWybranaDostawe());
            }
        }

        [Fact]
        public void FmPozycjaUwagi_OdrzucaZerowaIlosc()
        {
            using (var fm = new FmPozycjaUwagi(3, "pilne", "AB100", "Filtr oleju", "Warsztat Auto", 2))
            {
                // The creator label shows the name of the user passed as the last argument.
                Assert.Equal("Nowak Anna", Pole<Label>(fm, "lbUtworzyl").Text);
                // A quantity of zero is refused with a warning, and Uwagi stays null because
                // nothing is accepted.
                Pole<NumericUpDown>(fm, "edIlosc").Value = 0;
                var okna = Odpowiadaj(() => Wywolaj(fm, "btZapisz_Click"), DialogResult.OK);
                Assert.Equal(new[] { "Uwaga" }, okna);
                Assert.Null(fm.Uwagi);
                Pole<NumericUpDown>(fm, "edIlosc").Value = 2;
                Wywolaj(fm, "btZapisz_Click");
                Assert.Equal(DialogResult.OK, fm.DialogResult);
                Assert.Equal(2, fm.Ilosc);
                Assert.Equal("pilne", fm.Uwagi);
            }
            // A starting quantity of 250 is kept as given, so the field's Maximum is at least 250.
            using (var fm = new FmPozycjaUwagi(250, "", "AB100", "Filtr oleju", "Warsztat Auto", 2))
                Assert.Equal(250, Pole<NumericUpDown>(fm, "edIlosc").Value);
        }
    }
}

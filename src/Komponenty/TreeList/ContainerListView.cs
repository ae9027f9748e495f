/*
 * A UserControl that keeps its own model of columns, rows with child rows, selection and check
 * states, and shows it through an inner details-mode ListView. Odswiez rebuilds that ListView from
 * scratch out of the model. Collection changes and most property setters call it, unless
 * BeginUpdate's counter is held. The przebudowa flag marks changes the control makes to the
 * ListView itself, so the ListView's selection, check and width events ignore them. Each view
 * row's Tag points back to its model item, and each item's Widok points to its current view row.
 * Child rows appear only under expanded parents, indented with no-break spaces. Column widths can
 * be saved to and restored from a per-form file under the user's application data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    public enum GridLines { None, Horizontal, Vertical, Both }

    public enum ColumnWidthBehavior { Normal, Fill }

    /// <summary>
    /// Sposób porównywania wartości kolumny przy sortowaniu; kolejne nazwy to aliasy używane w formatkach.
    /// </summary>
    public enum SortDataType
    {
        /// <summary>
        /// Only the first four names are distinct values. Every later name equals one of them, so
        /// Porownaj treats DEC exactly like Decimal. AlphaNumeric falls through to the string
        /// comparison.
        /// </summary>
        String, DateTime, Decimal, AlphaNumeric,
        STRING = String, DATASTRING = String, LetterString = String, STR = String,
        DATETIME = DateTime, Date = DateTime, DTE = DateTime,
        DECIMAL = Decimal, Number = Decimal, DEC = Decimal
    }

    public delegate void ContainerListViewEventHandler(object sender, ContainerListViewEventArgs e);

    public class ContainerListViewEventArgs : EventArgs
    {
        public ContainerListViewEventArgs(ContainerListViewItem item) { Item = item; }
        public ContainerListViewItem Item { get; private set; }
    }

    /// <summary>
    /// Lista z kolumnami, wierszami podrzędnymi, zaznaczaniem (check box), sortowaniem i zapamiętywaniem szerokości kolumn.
    /// </summary>
    public class ContainerListView : UserControl
    {
        private readonly ListView lista = new ListView();
        /// <summary>
        /// Nesting depth of BeginUpdate calls. Odswiez does nothing while it is above zero.
        /// </summary>
        private int blokada;
        /// <summary>
        /// True while the control itself changes the inner ListView. The selection, check and
        /// column-width handlers return early during that time.
        /// </summary>
        private bool przebudowa;
        /// <summary>
        /// Set by PreviewKeyDown only for Space, and cleared again when KeyDown arrives.
        /// </summary>
        private bool klawiszSpacja;
        /// <summary>
        /// Text from FilterTextBox. An empty value shows every row.
        /// </summary>
        private string filtr = "";
        private TextBox filterTextBox;
        private ContextMenuStrip itemContextMenu;

        public ContainerListView()
        {
            Columns = new ContainerListViewColumnHeaderCollection(this);
            Items = new ContainerListViewItemCollection(this, null);
            SelectedItems = new SelectedContainerListViewItemCollection();
            lista.View = View.Details;
            lista.FullRowSelect = true;
            lista.HideSelection = false;
            lista.Dock = DockStyle.Fill;
            lista.SelectedIndexChanged += (s, e) => PrzepiszZaznaczenie();
            lista.ItemChecked += Lista_ItemChecked;
            // Clicking the sorted column while it is ascending sorts descending, and any other
            // click sorts ascending. With column 2 ascending, a click on 2 gives false and a click
            // on 3 gives true.
            lista.ColumnClick += (s, e) => Sort(e.Column, sortKolumna != e.Column || !sortRosnaco, true);
            // Space is the forms' own toggle of the selected row (their KeyDown), so the inner
            // ListView's own toggle on that key is undone in Lista_ItemChecked.
            lista.PreviewKeyDown += (s, e) => klawiszSpacja = e.KeyCode == Keys.Space;
            // The flag is cleared first, and the key is then raised as this control's own KeyDown
            // so the host form handles it.
            lista.KeyDown += (s, e) => { klawiszSpacja = false; OnKeyDown(e); };
            lista.DoubleClick += (s, e) => OnDoubleClick(e);
            lista.Resize += (s, e) => DopasujKolumnyFill();
            // A user-dragged width goes into the model's width field directly, skipping the Width
            // setter and its rebuild. Hidden columns are drawn at width 0, so their stored width
            // is not overwritten.
            lista.ColumnWidthChanged += (s, e) => { if (!przebudowa && e.ColumnIndex < Columns.Count && Columns[e.ColumnIndex].Visible) Columns[e.ColumnIndex].width = lista.Columns[e.ColumnIndex].Width; };
            Controls.Add(lista);
        }

        public event EventHandler SelectedItemsChanged;
        public event ContainerListViewEventHandler ItemCheckedChange;

        public ContainerListViewColumnHeaderCollection Columns { get; private set; }
        public ContainerListViewItemCollection Items { get; private set; }
        public SelectedContainerListViewItemCollection SelectedItems { get; private set; }

        /// <summary>
        /// Zaznaczone (check box) wiersze, razem z podrzędnymi.
        /// </summary>
        public IEnumerable<ContainerListViewItem> CheckedItems
        {
            // Walks the whole tree, collapsed and filtered-out rows included, and returns a
            // snapshot list.
            get { return Wszystkie(Items).Where(i => i.CheckBoxState == CheckState.Checked).ToList(); }
        }

        public ContainerListViewItem FirstVisibleItem
        {
            // This is the first row in the inner list after filtering, whatever the scroll
            // position.
            get { return lista.Items.Count > 0 ? (ContainerListViewItem)lista.Items[0].Tag : null; }
        }

        public bool CheckedListView
        {
            get { return lista.CheckBoxes; }
            // Rebuilt so the new check boxes show the model's check states.
            set { lista.CheckBoxes = value; Odswiez(); }
        }

        public bool AllowMultiSelect
        {
            get { return lista.MultiSelect; }
            set { lista.MultiSelect = value; }
        }

        public bool FullItemSelect
        {
            get { return lista.FullRowSelect; }
            set { lista.FullRowSelect = value; }
        }

        public bool AllowColumnReorder
        {
            get { return lista.AllowColumnReorder; }
            set { lista.AllowColumnReorder = value; }
        }

        public ColumnHeaderStyle HeaderStyle
        {
            get { return lista.HeaderStyle; }
            set { lista.HeaderStyle = value; }
        }

        public GridLines GridLines
        {
            // The inner ListView has only on or off lines, so Horizontal or Vertical turn lines on
            // and read back as Both.
            get { return lista.GridLines ? GridLines.Both : GridLines.None; }
            set { lista.GridLines = value != GridLines.None; }
        }

        public ContextMenuStrip ItemContextMenu
        {
            get { return itemContextMenu; }
            set { itemContextMenu = value; lista.ContextMenuStrip = value; }
        }

        /// <summary>
        /// Pole tekstowe, którego treść filtruje wiersze po tekście pierwszej kolumny.
        /// </summary>
        public TextBox FilterTextBox
        {
            get { return filterTextBox; }
            set
            {
                filterTextBox = value;
                if (value != null)
                    value.TextChanged += (s, e) => { filtr = value.Text; Odswiez(); };
            }
        }

        public Color BackColorAlternating { get; set; }
        public Color ColumnSortColor { get; set; }
        public Color GridLineColor { get; set; }
        public int DefaultItemHeight { get; set; }
        public int HeaderHeight { get; set; }
        public bool FilterStronicowanieObslugaWewnetrzna { get; set; }
        public bool InactiveColors { get; set; }
        public bool KonfigurujKolumny { get; set; }
        public uint RozmiarStrony { get; set; }
        public bool ShowPlusMinus { get; set; }
        public bool ShowRootTreeLines { get; set; }
        public bool ShowTreeLines { get; set; }
        public bool ToolTipNaCalejKolumnie { get; set; }
        public int VScrollBarValue { get; set; }

        public void BeginUpdate()
        {
            blokada++;
        }

        public void EndUpdate()
        {
            // The counter never goes below zero, and every call that leaves it at zero rebuilds,
            // including an extra call.
            if (blokada > 0) blokada--;
            if (blokada == 0) Odswiez();
        }

        /// <summary>
        /// Czyści filtr wierszy (i pole filtru, gdy jest).
        /// </summary>
        public void ResetFilter(bool odswiez)
        {
            filtr = "";
            // When the box had text, clearing it raises TextChanged, and the FilterTextBox handler
            // rebuilds even when odswiez is false.
            if (filterTextBox != null) filterTextBox.Text = "";
            if (odswiez) Odswiez();
        }

        public void SetItemSelected(ContainerListViewItem item, bool zaznacz, bool wyczyscInne, bool pokaz)
        {
            if (item == null) return;
            if (wyczyscInne) SelectedItems.Lista.Clear();
            // Removing before adding keeps the item in the selection only once.
            SelectedItems.Lista.Remove(item);
            if (zaznacz) SelectedItems.Lista.Add(item);
            // The flag stops SelectedIndexChanged from rebuilding SelectedItems from the
            // half-updated view. An item that is not displayed stays selected in the model without
            // any view row.
            przebudowa = true;
            foreach (ListViewItem lvi in lista.Items)
            {
                lvi.Selected = SelectedItems.Lista.Contains((ContainerListViewItem)lvi.Tag);
                if (pokaz && lvi.Tag == item) lvi.EnsureVisible();
            }
            przebudowa = false;
            SelectedItemsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The last sort column and direction. The column-click handler reads them to toggle the
        /// direction.
        /// </summary>
        private int sortKolumna = -1;
        private bool sortRosnaco = true;

        /// <summary>
        /// Sortuje wiersze (i wiersze podrzędne w obrębie rodzica) wg kolumny i jej SortDataType.
        /// </summary>
        public void Sort(int kolumna, bool rosnaco, bool odswiez)
        {
            // An out-of-range column is ignored, and the stored sort state is left as it was.
            if (kolumna < 0 || kolumna >= Columns.Count) return;
            sortKolumna = kolumna;
            sortRosnaco = rosnaco;
            SortDataType typ = Columns[kolumna].SortDataType;
            Comparison<ContainerListViewItem> porownanie = (a, b) =>
            {
                // The SubItems indexer creates missing cells, so a row without this cell compares
                // as "".
                int wynik = Porownaj(a.SubItems[kolumna].Text, b.SubItems[kolumna].Text, typ);
                return rosnaco ? wynik : -wynik;
            };
            // Only the model is reordered, and the view changes when odswiez is true or at the
            // next rebuild.
            Sortuj(Items, porownanie);
            if (odswiez) Odswiez();
        }

        private static void Sortuj(ContainerListViewItemCollection items, Comparison<ContainerListViewItem> porownanie)
        {
            // A stable sort, so rows with equal keys keep their order.
            var posortowane = items.Lista.Select((item, i) => new { item, i })
                .OrderBy(x => x.item, Comparer<ContainerListViewItem>.Create(porownanie)).ThenBy(x => x.i)
                .Select(x => x.item).ToList();
            items.Lista.Clear();
            items.Lista.AddRange(posortowane);
            // Children are sorted recursively within their own parent, never mixed with other
            // levels.
            foreach (var item in posortowane) Sortuj(item.Items, porownanie);
        }

        internal static int Porownaj(string a, string b, SortDataType typ)
        {
            if (typ == SortDataType.Decimal)
            {
                decimal da, db;
                // Spaces and percent signs are removed, and the rest is parsed with the current
                // culture. Under pl-PL "12,5 %" becomes 12.5.
                bool pa = decimal.TryParse((a ?? "").Replace(" ", "").Replace("%", ""), NumberStyles.Any, CultureInfo.CurrentCulture, out da);
                bool pb = decimal.TryParse((b ?? "").Replace(" ", "").Replace("%", ""), NumberStyles.Any, CultureInfo.CurrentCulture, out db);
                if (pa && pb) return da.CompareTo(db);
                // When one side fails to parse, false sorts before true, so text that is not a
                // number comes before numbers. Two unparseable values compare equal.
                return pa.CompareTo(pb);
            }
            if (typ == SortDataType.DateTime)
            {
                DateTime ta, tb;
                bool pa = DateTime.TryParse(a, out ta);
                bool pb = DateTime.TryParse(b, out tb);
                if (pa && pb) return ta.CompareTo(tb);
                return pa.CompareTo(pb);
            }
            // String and AlphaNumeric columns use a case-insensitive comparison in the current
            // culture.
            return string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Zapisuje szerokości kolumn do pliku użytkownika (jeden plik na formatkę i listę).
        /// </summary>
        public void ZapiszKonfigKolumn()
        {
            string plik = PlikKonfiguracji();
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            // The model widths of all columns are saved, hidden ones included, as invariant
            // integers joined by semicolons, for example "90;120;60".
            File.WriteAllText(plik, string.Join(";", Columns.Lista.Select(c => c.Width.ToString(CultureInfo.InvariantCulture))));
        }

        /// <summary>
        /// Przywraca szerokości kolumn zapisane przez ZapiszKonfigKolumn, gdy liczba kolumn się zgadza.
        /// </summary>
        public void UstawKolumny()
        {
            string plik = PlikKonfiguracji();
            if (!File.Exists(plik)) return;
            string[] szerokosci = File.ReadAllText(plik).Split(';');
            // A file whose count differs from the current columns is ignored as a whole.
            if (szerokosci.Length != Columns.Count) return;
            for (int i = 0; i < szerokosci.Length; i++)
            {
                int szer;
                // An unparseable entry leaves its column unchanged. Every Width assignment
                // rebuilds the list, and the list is rebuilt once more at the end.
                if (int.TryParse(szerokosci[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out szer))
                    Columns[i].Width = szer;
            }
            Odswiez();
        }

        internal string PlikKonfiguracji()
        {
            Form forma = FindForm();
            // A form named FmX with a control named lvA gives "FmX.lvA.txt". A control not yet on
            // a form gives ".lvA.txt".
            string nazwa = (forma != null ? forma.Name : "") + "." + Name + ".txt";
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SelroTro", "Kolumny", nazwa);
        }

        internal static IEnumerable<ContainerListViewItem> Wszystkie(ContainerListViewItemCollection items)
        {
            // Pre-order: each parent comes before all of its descendants.
            foreach (ContainerListViewItem item in items.Lista)
            {
                yield return item;
                foreach (var dziecko in Wszystkie(item.Items)) yield return dziecko;
            }
        }

        /// <summary>
        /// Przebudowuje widok z modelu: kolumny, wiersze i rozwinięte wiersze podrzędne.
        /// </summary>
        internal void Odswiez()
        {
            if (blokada > 0) return;
            przebudowa = true;
            lista.BeginUpdate();
            // Every rebuild clears and refills all columns and rows, so each model change costs a
            // full pass.
            lista.Items.Clear();
            lista.Columns.Clear();
            foreach (ContainerListViewColumnHeader kol in Columns.Lista)
            {
                // Hidden columns are kept at width 0, so view column indices stay equal to model
                // column indices.
                var ch = lista.Columns.Add(kol.Text, kol.Visible ? kol.Width : 0);
                ch.TextAlign = Wyrownanie(kol.ContentAlign);
            }
            // Clearing every item's view row, including rows that will not be re-added, stops
            // Pokaz from writing to ListViewItems that were removed.
            foreach (var item in Wszystkie(Items)) item.Widok = null;
            DodajWiersze(Items, 0);
            lista.EndUpdate();
            przebudowa = false;
            // This runs after the flag is cleared, so the width-changed handler copies each
            // computed Fill width into the model. That is the width ZapiszKonfigKolumn saves.
            DopasujKolumnyFill();
        }

        private void DodajWiersze(ContainerListViewItemCollection items, int poziom)
        {
            foreach (ContainerListViewItem item in items.Lista)
            {
                // The filter checks top-level rows only. Children of a matching, expanded parent
                // always show, and children of a filtered-out parent are hidden with it.
                if (poziom == 0 && filtr != "" && (item.Text ?? "").IndexOf(filtr, StringComparison.CurrentCultureIgnoreCase) < 0)
                    continue;
                // Each level adds four no-break spaces, so a level-2 row starts with eight. Pokaz
                // keeps that prefix when cell 0 changes.
                var lvi = new ListViewItem(new string('\u00A0', poziom * 4) + item.Text) { Tag = item, UseItemStyleForSubItems = false };
                // Empty cells are added so the row has one cell per column and at least one.
                for (int i = 1; i < Math.Max(Columns.Count, 1); i++) lvi.SubItems.Add("");
                item.Widok = lvi;
                item.PokazKolory();
                lvi.Checked = item.CheckBoxState == CheckState.Checked;
                lvi.Selected = SelectedItems.Lista.Contains(item);
                lista.Items.Add(lvi);
                // Children are added only under a parent that Expand marked as expanded.
                if (item.Rozwiniety) DodajWiersze(item.Items, poziom + 1);
            }
        }

        private void DopasujKolumnyFill()
        {
            for (int i = 0; i < Columns.Count && i < lista.Columns.Count; i++)
            {
                // Only visible columns marked Fill are stretched.
                if (Columns[i].WidthBehavior != ColumnWidthBehavior.Fill || !Columns[i].Visible) continue;
                int inne = 0;
                for (int j = 0; j < lista.Columns.Count; j++) if (j != i) inne += lista.Columns[j].Width;
                // The Fill column takes what the other columns leave, with a minimum of 20. A
                // client width of 500 with 300 used elsewhere gives 200.
                lista.Columns[i].Width = Math.Max(20, lista.ClientSize.Width - inne);
            }
        }

        private static HorizontalAlignment Wyrownanie(ContentAlignment a)
        {
            // Any right-aligned value maps to Right, any centered one to Center, and everything
            // else to Left.
            if (a == ContentAlignment.MiddleRight || a == ContentAlignment.TopRight || a == ContentAlignment.BottomRight) return HorizontalAlignment.Right;
            if (a == ContentAlignment.MiddleCenter || a == ContentAlignment.TopCenter || a == ContentAlignment.BottomCenter) return HorizontalAlignment.Center;
            return HorizontalAlignment.Left;
        }

        internal int SzerokoscTekstu(int kolumna)
        {
            // Measures the header and every cell in the column, including collapsed or filtered
            // rows, and adds 12 pixels of padding.
            int szer = TextRenderer.MeasureText(kolumna < Columns.Count ? Columns[kolumna].Text : "", Font).Width;
            foreach (var item in Wszystkie(Items))
                szer = Math.Max(szer, TextRenderer.MeasureText(item.SubItems[kolumna].Text ?? "", Font).Width);
            return szer + 12;
        }

        private void PrzepiszZaznaczenie()
        {
            if (przebudowa) return;
            // The selection is rebuilt from the view, so a user selection change drops any
            // selected items that are not currently displayed.
            SelectedItems.Lista.Clear();
            foreach (ListViewItem lvi in lista.SelectedItems) SelectedItems.Lista.Add((ContainerListViewItem)lvi.Tag);
            SelectedItemsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Lista_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (przebudowa) return;
            if (klawiszSpacja)
            {
                // When Space caused the toggle, the view's check is reverted and the handler
                // returns: the model is not changed and no event is raised.
                UstawCheck(e.Item, !e.Item.Checked);
                return;
            }
            var item = (ContainerListViewItem)e.Item.Tag;
            // Rows without a model item are ignored.
            if (item == null) return;
            item.UstawStan(e.Item.Checked ? CheckState.Checked : CheckState.Unchecked);
            ItemCheckedChange?.Invoke(this, new ContainerListViewEventArgs(item));
        }

        internal void UstawCheck(ListViewItem lvi, bool stan)
        {
            // The flag makes the handler ignore the ItemChecked event raised by this change.
            przebudowa = true;
            lvi.Checked = stan;
            przebudowa = false;
        }
    }

    public class ContainerListViewColumnHeader
    {
        private string text = "";
        /// <summary>
        /// Internal so the view's width handler can update it without the rebuild the Width setter
        /// triggers. The default is 90.
        /// </summary>
        internal int width = 90;
        private bool visible = true;
        /// <summary>
        /// Set when the column is added. It is null before that, so setters on a detached column do
        /// not rebuild anything.
        /// </summary>
        internal ContainerListView Wlasciciel;

        public string Text { get { return text; } set { text = value; Wlasciciel?.Odswiez(); } }
        public int Width { get { return width; } set { width = value; Wlasciciel?.Odswiez(); } }
        public bool Visible { get { return visible; } set { visible = value; Wlasciciel?.Odswiez(); } }
        public ContentAlignment ContentAlign { get; set; } = ContentAlignment.MiddleLeft;
        public SortDataType SortDataType { get; set; }
        public ColumnWidthBehavior WidthBehavior { get; set; }
        public object CustomSortTag { get; set; }
        public SortOrder InternalSortOrder { get; set; }
        public bool OmitDefaultSortColumnClick { get; set; }
        public bool OmitFixedSortColumn { get; set; }
        public object Tag { get; set; }

        /// <summary>
        /// Dopasowuje szerokość kolumny do najdłuższego tekstu w niej.
        /// </summary>
        public void AutoSizeWidth(bool zNaglowkiem)
        {
            if (Wlasciciel == null) return;
            Width = Wlasciciel.SzerokoscTekstu(Wlasciciel.Columns.Lista.IndexOf(this));
        }
    }

    public class ContainerListViewColumnHeaderCollection : IEnumerable
    {
        private readonly ContainerListView wlasciciel;
        internal readonly List<ContainerListViewColumnHeader> Lista = new List<ContainerListViewColumnHeader>();

        internal ContainerListViewColumnHeaderCollection(ContainerListView wlasciciel) { this.wlasciciel = wlasciciel; }

        public int Count { get { return Lista.Count; } }
        public ContainerListViewColumnHeader this[int i] { get { return Lista[i]; } }

        public ContainerListViewColumnHeader Add(string tekst, int szerokosc, ContentAlignment wyrownanie)
        {
            // The owner is still null while these properties are set, so the only rebuild is the
            // one in AddRange.
            var kol = new ContainerListViewColumnHeader { ContentAlign = wyrownanie };
            kol.Text = tekst;
            kol.Width = szerokosc;
            AddRange(new[] { kol });
            return kol;
        }

        public ContainerListViewColumnHeader Add(string tekst, int szerokosc)
        {
            return Add(tekst, szerokosc, ContentAlignment.MiddleLeft);
        }

        public void AddRange(ContainerListViewColumnHeader[] kolumny)
        {
            foreach (var kol in kolumny)
            {
                kol.Wlasciciel = wlasciciel;
                Lista.Add(kol);
            }
            // One rebuild for the whole batch of columns.
            wlasciciel.Odswiez();
        }

        public IEnumerator GetEnumerator() { return Lista.GetEnumerator(); }
    }

    public class ContainerListViewItem
    {
        private CheckState checkBoxState;
        private Color foreColor = SystemColors.WindowText;
        private Color backColor = SystemColors.Window;
        /// <summary>
        /// The view row currently showing this item, or null when it is not displayed.
        /// </summary>
        internal ListViewItem Widok;
        internal ContainerListView Wlasciciel;
        internal bool Rozwiniety;

        public ContainerListViewItem()
        {
            SubItems = new ContainerListViewSubItemCollection(this);
            Items = new ContainerListViewItemCollection(null, this);
        }

        public ContainerListViewItem(string text) : this()
        {
            Text = text;
        }

        public ContainerListViewSubItemCollection SubItems { get; private set; }
        public ContainerListViewItemCollection Items { get; private set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public int Height { get; set; }

        public string Text
        {
            get { return SubItems[0].Text; }
            set { SubItems[0].Text = value; }
        }

        public Color ForeColor { get { return foreColor; } set { foreColor = value; PokazKolory(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; PokazKolory(); } }

        public CheckState CheckBoxState
        {
            get { return checkBoxState; }
            set
            {
                UstawStan(value);
                // The model is always updated, and the view only when the row is shown.
                // Indeterminate appears unchecked, and no ItemCheckedChange is raised.
                if (Widok != null) Wlasciciel?.UstawCheck(Widok, value == CheckState.Checked);
            }
        }

        /// <summary>
        /// Changes the state without touching the view. The view's own check handler uses it.
        /// </summary>
        internal void UstawStan(CheckState stan) { checkBoxState = stan; }

        /// <summary>
        /// Pokazuje wiersze podrzędne pod tym wierszem.
        /// </summary>
        public void Expand()
        {
            Rozwiniety = true;
            // A full rebuild is needed to show the children. On a detached item nothing is shown
            // until it is added to a list.
            Wlasciciel?.Odswiez();
        }

        /// <summary>
        /// Zaznacza (wybiera) ten wiersz na liście, do której należy.
        /// </summary>
        public void ZaznaczItem()
        {
            // Selects only this row, clears the others and scrolls the row into view.
            if (Wlasciciel != null)
                Wlasciciel.SetItemSelected(this, true, true, true);
        }

        internal void PokazKolory()
        {
            if (Widok == null) return;
            // Row colors are applied to every view cell first, and then the cells from index 1
            // reapply their own text, color and font on top.
            foreach (ListViewItem.ListViewSubItem s in Widok.SubItems)
            {
                s.ForeColor = foreColor;
                s.BackColor = backColor;
            }
            for (int i = 1; i < SubItems.Lista.Count; i++) SubItems.Lista[i].Pokaz();
        }

        internal void UstawWlasciciela(ContainerListView lista)
        {
            Wlasciciel = lista;
            // The whole subtree gets the same owner, so child rows added earlier become attached
            // too.
            foreach (ContainerListViewItem dziecko in Items.Lista) dziecko.UstawWlasciciela(lista);
        }
    }

    public class ContainerListViewSubItem
    {
        private readonly ContainerListViewItem item;
        private readonly int indeks;
        private string text = "";
        private Color? foreColor;
        private Font font;

        internal ContainerListViewSubItem(ContainerListViewItem item, int indeks) { this.item = item; this.indeks = indeks; }

        /// <summary>
        /// Null is stored as "".
        /// </summary>
        public string Text { get { return text; } set { text = value ?? ""; Pokaz(); } }
        /// <summary>
        /// Without its own color the cell reports the row's color.
        /// </summary>
        public Color ForeColor { get { return foreColor ?? item.ForeColor; } set { foreColor = value; Pokaz(); } }
        public Font Font { get { return font; } set { font = value; Pokaz(); } }

        internal void Pokaz()
        {
            var widok = item.Widok;
            // Nothing is written when the row is not displayed or the cell is beyond the column
            // count.
            if (widok == null || indeks >= widok.SubItems.Count) return;
            var s = widok.SubItems[indeks];
            if (indeks > 0) s.Text = text;
            else widok.Text = widok.Text.Substring(0, widok.Text.Length - widok.Text.TrimStart('\u00A0').Length) + text;
            if (foreColor.HasValue) s.ForeColor = foreColor.Value;
            if (font != null) s.Font = font;
        }
    }

    public class ContainerListViewSubItemCollection : IEnumerable
    {
        private readonly ContainerListViewItem item;
        internal readonly List<ContainerListViewSubItem> Lista = new List<ContainerListViewSubItem>();

        internal ContainerListViewSubItemCollection(ContainerListViewItem item) { this.item = item; }

        /// <summary>
        /// Komórka o podanym numerze kolumny; brakujące komórki powstają puste.
        /// </summary>
        public ContainerListViewSubItem this[int i]
        {
            get
            {
                while (Lista.Count <= i) Lista.Add(new ContainerListViewSubItem(item, Lista.Count));
                return Lista[i];
            }
        }

        public int Count { get { return Lista.Count; } }
        public IEnumerator GetEnumerator() { return Lista.GetEnumerator(); }
    }

    public class ContainerListViewItemCollection : IEnumerable
    {
        private readonly ContainerListView lista;
        private readonly ContainerListViewItem rodzic;
        internal readonly List<ContainerListViewItem> Lista = new List<ContainerListViewItem>();

        internal ContainerListViewItemCollection(ContainerListView lista, ContainerListViewItem rodzic)
        {
            this.lista = lista;
            this.rodzic = rodzic;
        }

        /// <summary>
        /// The top-level collection has the list itself. A child collection looks up its owner
        /// through the parent item at each access.
        /// </summary>
        private ContainerListView Wlasciciel { get { return lista ?? rodzic?.Wlasciciel; } }

        public int Count { get { return Lista.Count; } }
        public ContainerListViewItem this[int i] { get { return Lista[i]; } }

        public ContainerListViewItem Add(string tekst)
        {
            var item = new ContainerListViewItem(tekst);
            Add(item);
            return item;
        }

        public int Add(ContainerListViewItem item)
        {
            // When the parent is not attached the owner is null, the item stays detached and no
            // rebuild happens.
            item.UstawWlasciciela(Wlasciciel);
            Lista.Add(item);
            Wlasciciel?.Odswiez();
            return Lista.Count - 1;
        }

        public void Clear()
        {
            Lista.Clear();
            // Only the top-level collection also clears the selection. Clearing a child collection
            // leaves selected items in SelectedItems.
            if (lista != null) lista.SelectedItems.Lista.Clear();
            Wlasciciel?.Odswiez();
        }

        /// <summary>
        /// Enumerates a copy, so the collection can be changed inside a foreach over it.
        /// </summary>
        public IEnumerator GetEnumerator() { return Lista.ToList().GetEnumerator(); }
    }

    public class SelectedContainerListViewItemCollection : IEnumerable
    {
        internal readonly List<ContainerListViewItem> Lista = new List<ContainerListViewItem>();

        public int Count { get { return Lista.Count; } }
        public ContainerListViewItem this[int i] { get { return Lista[i]; } }
        public IEnumerator GetEnumerator() { return Lista.ToList().GetEnumerator(); }
    }
}

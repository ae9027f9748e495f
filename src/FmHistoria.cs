/*
 * Shows the change history of one record. The upper list holds its change events, newest first,
 * and the lower tree shows the fields changed by the selected event, each with its new value and
 * the old value beneath it. Event rows load on the UI thread in the constructor, while per-field
 * details load on a BackgroundWorker and are grouped by hist_id into slownik_zmian. The
 * szczegoly_zaladowane flag links the two, and WypelnijSzczegoly waits on it before drawing. When
 * the caller passes the record's current values, the view can roll them back along the
 * newest-first order to show the whole record as it stood after the chosen event.
 */
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    /// <summary>
    /// Formatka służy do podglądu historii zmin danych na formatce uruchamiającej.
    /// </summary>
    public class FmHistoria : Form
    {
        /// <summary>
        /// Konstruktor Formatki służącej do podglądu historii zmin danych na formatce uruchamiającej.
        /// </summary>
        /// <param name="_tabela">Nazwa tabeli w której odbywają się dodawania, edycje i usunięcia które będą wyświetlane w historii.</param>
        /// <param name="_klucz">Klucz obcy tabeli na którym odbywają się dodawania, edycje i usunięcia, których historię podglądamy.</param>
        /// <param name="_akt_rekord">Aktualny stan przedstawianego w formatce rekordu przed cofnięciem wszystkich zmian.
        /// Opcjonalny parametr używany przy stanie aktualnym.</param>
        public FmHistoria(string _tabela, int _klucz, Dictionary<string, string> _akt_rekord)
        {
            InitializeComponent();
            // These fields must be set before RunWorkerAsync below, because DoWork reads tabela
            // and klucz on the worker thread.
            tabela = _tabela;
            klucz = _klucz;
            akt_rekord = _akt_rekord;

            //tłumaczenia
            Teksty = new CLKomunikaty();
            //pobiermy akcje
            ActionList = new CLActionList();

            // Captions come from the message table by number, so Teksty must exist before these
            // lines.
            btZamknij.Text = Teksty.ZwrocTekst(109);
            btStanAktualny.Text = Teksty.ZwrocTekst(1859);
            this.Text = Teksty.ZwrocTekst(134);

            // Details start loading in the background while the event list and users load on the
            // UI thread; WypelnijSzczegoly blocks until the completion handler has run.
            bwSzczegoly.RunWorkerAsync();

            ZWUzytkownik Uzyt = new ZWUzytkownik();
            // The user table is kept for the whole form life and is used to turn uzyt_id values in
            // the details into names.
            ListaUzyt = Uzyt.ZwrocUzytkownikow('0', false);

            // Columns are added before the rows, because WypelnijListe writes into the second
            // column of each row.
            ZbudujListe();
            WypelnijListe();

            tvSzczegoly.UstawKolumny();
            tvHistoria.UstawKolumny();
        }

        /// <summary>
        /// Wypełnienie listy zdarzeń.
        /// </summary>
        private void WypelnijListe()
        {
            // The table name is mapped to its number for the loader. A null result leaves the list
            // empty, but kolejnosc_hist is still a fresh empty list.
            DataTable dt = new ZWHistoria().ZaladujHistorie(HistoriaTabele.ZwrocNrTabeli(tabela), klucz);
            kolejnosc_hist = new List<int>();
            if (dt != null)
            {
                tvHistoria.BeginUpdate();
                tvHistoria.Items.Clear();
                // Newest first. kolejnosc_hist records ids in this same order, which the rollback
                // in WypelnijSzczegoly depends on.
                foreach (DataRow row in dt.Select("", "czas_zmiany desc"))
                {
                    ContainerListViewItem item = tvHistoria.Items.Add(((DateTime)row["czas_zmiany"]).ToString());
                    item.SubItems[1].Text = row["nazwisko_imie"].ToString();
                    // The row keeps its hist_id, so a selection can be matched to its entry in
                    // slownik_zmian.
                    item.Id = int.Parse(row["hist_id"].ToString());
                    kolejnosc_hist.Add(item.Id);
                }
                tvHistoria.EndUpdate();
            }
        }

        /// <summary>
        /// Zbudowanie nagłówków listy historii.
        /// </summary>
        private void ZbudujListe()
        {
            tvHistoria.Columns.Add(Teksty.ZwrocTekst(132), 200, ContentAlignment.MiddleCenter); //data zdarzenia
            tvHistoria.Columns.Add(Teksty.ZwrocTekst(133), 200, ContentAlignment.MiddleLeft);  //użytkownik

            tvHistoria.Columns[0].SortDataType = SortDataType.DateTime;
            tvHistoria.Columns[1].SortDataType = SortDataType.String;

            tvSzczegoly.Columns.Add(Teksty.ZwrocTekst(135), 150); //Pole
            tvSzczegoly.Columns.Add(Teksty.ZwrocTekst(136), 100); //wartość

            tvSzczegoly.Columns[0].SortDataType = SortDataType.String;
            tvSzczegoly.Columns[1].SortDataType = SortDataType.String;

            tvSzczegoly.Columns[1].WidthBehavior = ColumnWidthBehavior.Fill;
        }

        /// <summary>
        /// Zamknięcie formatki.
        /// </summary>
        /// <param name="sender">Obiekt inicjujący event.</param>
        /// <param name="e">Obiekt odpowiadający za parametry eventu.</param>
        private void btZamknij_Click(object sender, EventArgs e)
        {
            // CancelAsync only requests a stop; Close follows at once either way.
            if (bwSzczegoly.IsBusy)
                bwSzczegoly.CancelAsync();
            
            Close();
        }

        /// <summary>
        /// Event kliknięcia na dowolnym miejscu na liście zdarzeń.
        /// </summary>
        /// <param name="sender">Obiekt inicjujący event.</param>
        /// <param name="e">Obiekt odpowiadający za parametry eventu.</param>
        private void tvHistoria_SelectedItemsChanged(object sender, EventArgs e)
        {
            // Selecting nothing, for example while the list is cleared, leaves the details as they
            // are.
            if (tvHistoria.SelectedItems.Count == 0) return;
            int hist_id = tvHistoria.SelectedItems[0].Id;
            WypelnijSzczegoly(hist_id, false);
        }

        /// <summary>
        /// Uzupełnienie listy zmian w rekordzie wskazanego w liście zdarzeń.
        /// </summary>
        /// <param name="hist_id">Id historii wskazany na formatce.</param>
        /// <param name="stan_aktualny">Demacha czy jest to list z stanem aktualnych danych.</param>
        private void WypelnijSzczegoly(int hist_id, bool stan_aktualny)
        {
            // RunWorkerCompleted runs on this UI thread, so the flag can only become true while
            // DoEvents pumps messages. Without DoEvents this loop would never end. Clicks are also
            // processed during the wait.
            while (!szczegoly_zaladowane) //czekamy na załadowanie szczegołów w BG
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            // Without loaded details (a failed load) there is nothing to show.
            if (slownik_zmian == null) return;

            // slownik_zmian is also null when the worker returned no tables, not only after an
            // error.
            Dictionary<string, string> cofniety_rekord = null;
            if (akt_rekord != null)
            {
                // The rollback works on a copy, so akt_rekord stays the current state and each
                // call starts from it again.
                cofniety_rekord = new Dictionary<string, string>(akt_rekord);
            }
            else
            {
                cofniety_rekord = new Dictionary<string, string>();
            }

            //przewijamy historię zmian i cofamy rekord do wskazanego miejsca
            if (cofniety_rekord.Count > 0)
            {
                // Walks events newest first and restores each field's old value until the selected
                // event is reached, leaving the record as it stood just after that event. Example:
                // current cena "12", events h3 "10|12" then h2 "8|10"; selecting h2 applies h3
                // only, giving cena "10". Fields absent from the record are not added.
                foreach (int hist in kolejnosc_hist)
                {
                    if (hist == hist_id)
                        break;
                    else
                    {
                        Dictionary<string, string> zmiany = slownik_zmian[hist];
                        foreach (string nazwa in zmiany.Keys)
                        {
                            // Each entry is stored as "old|new", so index 0 is the old value.
                            string[] wart = zmiany[nazwa].Split('|');
                            if (cofniety_rekord.ContainsKey(nazwa))
                                cofniety_rekord[nazwa] = wart[0];
                        }
                    }
                }
            }

            //wypełniamy szczegóły pokazując zmiany i stan aktualny
            tvSzczegoly.BeginUpdate();
            // The tree is rebuilt from scratch on every call.
            tvSzczegoly.Items.Clear();
            Dictionary<string, string> zmiany_zdarzenia = slownik_zmian[hist_id];
            int i = 0;
            foreach (string nazwa in zmiany_zdarzenia.Keys)
            {
                i++;
                Color kolor;
                // Rows alternate by field: the first is AliceBlue, the second Gainsboro, and so
                // on. Each child old-value row takes its parent's color.
                if (i % 2 == 0)
                    kolor = Color.Gainsboro;
                else
                    kolor = Color.AliceBlue;
                string[] wartosci = zmiany_zdarzenia[nazwa].Split('|');
                // Line feeds are dropped and carriage returns become spaces, so "a\r\nb" shows as
                // "a b".
                string wart_stara = wartosci[0].Replace("\n", "").Replace("\r", " ");
                string wart_nowa = wartosci[1].Replace("\n", "").Replace("\r", " ");
                // Without the "KWP" right, a field named pesel in any letter case has both values
                // masked.
                if (!CLAkcja.SprawdzPrawo("KWP") && nazwa.ToLower() == "pesel")
                {
                    wart_stara = "***********";
                    wart_nowa = "***********";
                }

                // Only the first letter is raised: "cena" shows as "Cena".
                ContainerListViewItem item = tvSzczegoly.Items.Add(nazwa[0].ToString().ToUpper() + nazwa.Substring(1));
                if (nazwa.ToLower() == "uzyt_id")
                {
                    // The filter stays on the shared DefaultView afterwards, and each use sets it
                    // again. An id with no matching user shows as, for example, "brak (17)"; an
                    // empty one filters on 0 and shows as "brak ()".
                    ListaUzyt.DefaultView.RowFilter = "uzyt_id=" + wart_nowa.ToInt();
                    if (ListaUzyt.DefaultView.Count > 0)
                    {
                        item.SubItems[1].Text = ListaUzyt.DefaultView[0]["nazwisko_imie"].ToString();
                    }
                    else
                    {
                        item.SubItems[1].Text = "brak (" + wart_nowa + ")"; 
                    }
                }
                else if (nazwa == "Typ" && wart_nowa == "2" && tabela == "KONTRAHENT")
                {
                    item.SubItems[1].Text = wart_nowa + " (Tylko odbiorca)";
                }
                else if (nazwa == "Typ" && wart_nowa == "6" && tabela == "KONTRAHENT")
                {
                    item.SubItems[1].Text = wart_nowa + " (Warsztat)";
                }
                else
                {
                    item.SubItems[1].Text = wart_nowa;
                }
                item.BackColor = kolor;
                int entery = PoliczEntery(wart_nowa);
                if (entery > 1)
                {
                    item.Height = 15 * entery;
                }

                // The old value goes into a child row with a caption from message 137 and blue
                // text; Expand below keeps it visible.
                ContainerListViewItem item_stara = item.Items.Add(Teksty.ZwrocTekst(137) + ":");
                if (nazwa.ToLower() == "uzyt_id")
                {
                    ListaUzyt.DefaultView.RowFilter = "uzyt_id=" + wart_stara.ToInt();
                    if (ListaUzyt.DefaultView.Count > 0)
                    {
                        item_stara.SubItems[1].Text = ListaUzyt.DefaultView[0]["nazwisko_imie"].ToString();
                    }
                    else
                    {
                        item_stara.SubItems[1].Text = "brak (" + wart_stara + ")"; 
                    }
                }
                else if (nazwa == "Typ" && wart_stara == "2" && tabela == "KONTRAHENT")
                {
                    item_stara.SubItems[1].Text = wart_stara + " (Tylko odbiorca)";
                }
                else if (nazwa == "Typ" && wart_stara == "6" && tabela == "KONTRAHENT")
                {
                    item_stara.SubItems[1].Text = wart_stara + " (Warsztat)";
                }
                else
                {
                    item_stara.SubItems[1].Text = wart_stara;
                }
                item_stara.BackColor = kolor;
                item_stara.ForeColor = Color.Blue;
                entery = PoliczEntery(wart_stara);
                if (entery > 1)
                {
                    item_stara.Height = 15 * entery;
                }

                item.Expand();
            }

            // The full-state view also lists every field of the rolled-back record that this event
            // did not change. Those rows get no alternating color.
            if (stan_aktualny)
            {
                //pokazujemy informcję o bierzących danych
                foreach (string nazwa in cofniety_rekord.Keys)
                {
                    if (!zmiany_zdarzenia.ContainsKey(nazwa))
                    {
                        ContainerListViewItem item = tvSzczegoly.Items.Add(nazwa[0].ToString().ToUpper() + nazwa.Substring(1));
                        if (nazwa.ToLower() == "uzyt_id")
                        {
                            ListaUzyt.DefaultView.RowFilter = "uzyt_id=" + cofniety_rekord[nazwa].ToInt();
                            if (ListaUzyt.DefaultView.Count > 0)
                            {
                                item.SubItems[1].Text = ListaUzyt.DefaultView[0]["nazwisko_imie"].ToString();
                            }
                            else
                            {
                                item.SubItems[1].Text = "brak (" + cofniety_rekord[nazwa] + ")";
                            }
                        }
                        else if (!CLAkcja.SprawdzPrawo("KWP") && nazwa.ToLower() == "pesel")
                        {
                            item.SubItems[1].Text = "***********";
                        }
                        else
                        {
                            item.SubItems[1].Text = cofniety_rekord[nazwa];
                        }
                        // These values are not stripped of line feeds, so a value with 3 of them
                        // gets a row 45 pixels high, while 0 or 1 keeps the default height.
                        int entery = PoliczEntery(cofniety_rekord[nazwa]);
                        if (entery > 1)
                        {
                            item.Height = 15 * entery;
                        }
                    }
                }
            }

            tvSzczegoly.EndUpdate();
            // Widens the field-name column to fit the names just added.
            tvSzczegoly.Columns[0].AutoSizeWidth(true);
        }

        /// <summary>
        /// Policzenie znaków nowej linii w tekście, żeby powiększyć wysokość wiersza.
        /// </summary>
        /// <param name="tekst">Tekst na podstawie którego zliczamy entery.</param>
        /// <returns></returns>
        private int PoliczEntery(string tekst)
        {
            int il = 0;
            // Counts only '\n', so "a\nb\nc" gives 2, and "\r" alone counts nothing.
            for (int i = 0; i < tekst.Length; i++)
            {
                if (tekst[i] == '\n')
                    il++;
            }
            return il;
        }

        /// <summary>
        /// Pobranmie historii szczegółów zmian w formatce w tle.
        /// </summary>
        /// <param name="sender">Obiekt inicjujący event.</param>
        /// <param name="e">Obiekt odpowiadający za parametry eventu.</param>
        private void bwSzczegoly_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and touches no controls; its result reaches the UI thread
            // through e.Result.
            ZWHistoria zw = new ZWHistoria();
            List<DataTable> ldt = new List<DataTable>();

            // With a table name, one detail table is loaded; otherwise one is loaded per name in
            // tabele, all for the same key.
            if (!string.IsNullOrEmpty(tabela))
            {
                ldt.Add(zw.ZaladujHistoriaSzczegoly(HistoriaTabele.ZwrocNrTabeli(tabela), klucz, HistoriaTabele.ZwrocNazweHTabeli(tabela)));
            }
            else
            {
                foreach (string t in tabele)
                {
                    ldt.Add(zw.ZaladujHistoriaSzczegoly(HistoriaTabele.ZwrocNrTabeli(t), klucz, HistoriaTabele.ZwrocNazweHTabeli(t)));
                }
            }

            e.Result = ldt;
        }

        /// <summary>
        /// Wypełnienie słownika zdarzeń i zmian które się wydarzyły poszczególnych zdarzeniach.
        /// </summary>
        /// <param name="sender">Obiekt inicjujący event.</param>
        /// <param name="e">Obiekt odpowiadający za parametry eventu.</param>
        private void bwSzczegoly_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed load is shown, and the wait still ends with no details.
            if (e.Error != null)
                Teksty.Blad(e.Error.Message);
            // Taking e.Result only when there is no error avoids reading a failed result, and the
            // empty list then leaves slownik_zmian null.
            List<DataTable> ldt = e.Error == null ? (List<DataTable>)e.Result : new List<DataTable>();

            if (ldt.Count > 0)
            {
                List<DataRow> sr = new List<DataRow>();
                foreach (DataTable dt in ldt)
                {
                    // Sorting is per table only; after grouping, the order inside each event's
                    // dictionary does not affect the rollback.
                    DataRow[] dr = dt.Select("", "czas_zmiany desc");
                    sr.AddRange(dr);
                }

                slownik_zmian = new Dictionary<int, Dictionary<string, string>>();
                foreach (DataRow r in sr)
                {
                    // Rows are grouped by hist_id. Within one event a repeated field name keeps
                    // the last row read.
                    int id = int.Parse(r["hist_id"].ToString());
                    Dictionary<string, string> dic = null;
                    if (!slownik_zmian.TryGetValue(id, out dic))
                    {
                        dic = new Dictionary<string, string>();
                        slownik_zmian[id] = dic;
                    }
                    dic[r["nazwa_pola"].ToString()] = r["stara"].ToString() + "|" + r["nowa"].ToString();
                }
            }
            // Set on every path, so the wait loop in WypelnijSzczegoly always ends once the worker
            // finishes.
            szczegoly_zaladowane = true;
        }

        /// <summary>
        /// Zamknięcie formatki.
        /// </summary>
        /// <param name="sender">Obiekt inicjujący event.</param>
        /// <param name="e">Obiekt odpowiadający za parametry eventu.</param>
        private void FmHistoria_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches the form even when a list has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Przepisanie na listę szczegółów, stanu aktulanego wszystkich zdarzeń.
        /// </summary>
        /// <param name="sender">Obiekt inicjujący event.</param>
        /// <param name="e">Obiekt odpowiadający za parametry eventu.</param>
        private void btStanAktualny_Click(object sender, EventArgs e)
        {
            if (tvHistoria.SelectedItems.Count == 0) return;
            int hist_id = tvHistoria.SelectedItems[0].Id;
            // Same as a selection change, but also lists the unchanged fields of the rolled-back
            // record.
            WypelnijSzczegoly(hist_id, true);
        }

        /// <summary>
        /// Zapisanie konfiguracji kolumn na obu gridach.
        /// </summary>
        /// <param name="sender">Obiekt inicjujący event.</param>
        /// <param name="e">Obiekt odpowiadający za parametry eventu.</param>
        private void FmHistoria_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every closing path (button, Escape or the window frame), since all of them
            // raise FormClosing.
            tvHistoria.ZapiszKonfigKolumn();
            tvSzczegoly.ZapiszKonfigKolumn();
        }

        #region Kod wygenerowany przez Projektant formularzy systemu Windows

        /// <summary>
        /// Wymagane zmienne projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Komponenty.TreeList.ContainerListView tvHistoria;
        private Button btZamknij;
        private CLKomunikaty Teksty;
        private CLActionList ActionList;
        /// <summary>
        /// Table names to load when tabela is empty.
        /// </summary>
        private List<string> tabele;
        private string tabela;
        private int klucz;
        /// <summary>
        /// The caller's current field values, which may be null. With no entries, no rollback is
        /// done and the full-state view adds nothing.
        /// </summary>
        private Dictionary<string, string> akt_rekord;
        /// <summary>
        /// Maps hist_id to field name to "old|new". It stays null until a non-empty load completes.
        /// </summary>
        private Dictionary<int, Dictionary<string, string>> slownik_zmian;
        /// <summary>
        /// Its DefaultView.RowFilter is shared by every user lookup and is left set after each one.
        /// </summary>
        private DataTable ListaUzyt;
        /// <summary>
        /// Written by the completion handler and polled by WypelnijSzczegoly, both on the UI
        /// thread.
        /// </summary>
        private bool szczegoly_zaladowane;
        /// <summary>
        /// Event ids in newest-first display order.
        /// </summary>
        private List<int> kolejnosc_hist;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem cmiSzczegoly;
        private SplitContainer splitContainer1;
        private Komponenty.TreeList.ContainerListView tvSzczegoly;
        private BackgroundWorker bwSzczegoly;
        private Button btStanAktualny;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">Wartość true, gdy zarządzane zasoby powinny zostać zlikwidowane; Wartość false, gdy tak nie jest.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never creates a components container, so this check finds
            // it null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metoda konfigurująca stan i zachowanie funkcji 'Projektanta formularzy systemu Windows' dla tej formatki.
        /// Nie można modyfikować zawartości tej metody w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.cmiSzczegoly = new System.Windows.Forms.ToolStripMenuItem();
            this.btZamknij = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvHistoria = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.tvSzczegoly = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.bwSzczegoly = new System.ComponentModel.BackgroundWorker();
            this.btStanAktualny = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.cmiSzczegoly});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 26);
            // 
            // cmiSzczegoly
            // 
            this.cmiSzczegoly.Name = "cmiSzczegoly";
            this.cmiSzczegoly.Size = new System.Drawing.Size(124, 22);
            this.cmiSzczegoly.Text = "szczegóły";
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(694, 501);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 1;
            this.btZamknij.Text = "zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(10, 12);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvHistoria);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tvSzczegoly);
            this.splitContainer1.Size = new System.Drawing.Size(759, 483);
            this.splitContainer1.SplitterDistance = 259;
            this.splitContainer1.TabIndex = 3;
            // 
            // tvHistoria
            // 
            this.tvHistoria.AllowColumnReorder = true;
            this.tvHistoria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvHistoria.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvHistoria.DefaultItemHeight = 20;
            this.tvHistoria.FilterStronicowanieObslugaWewnetrzna = false;
            this.tvHistoria.FilterTextBox = null;
            this.tvHistoria.GridLineColor = System.Drawing.Color.Silver;
            this.tvHistoria.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.tvHistoria.InactiveColors = false;
            this.tvHistoria.ItemContextMenu = this.contextMenuStrip1;
            this.tvHistoria.KonfigurujKolumny = true;
            this.tvHistoria.Location = new System.Drawing.Point(0, 1);
            this.tvHistoria.Name = "tvHistoria";
            this.tvHistoria.RozmiarStrony = 50;
            this.tvHistoria.Size = new System.Drawing.Size(759, 256);
            this.tvHistoria.TabIndex = 0;
            this.tvHistoria.ToolTipNaCalejKolumnie = false;
            this.tvHistoria.VScrollBarValue = 0;
            this.tvHistoria.SelectedItemsChanged += new System.EventHandler(this.tvHistoria_SelectedItemsChanged);
            // 
            // tvSzczegoly
            // 
            this.tvSzczegoly.AllowColumnReorder = true;
            this.tvSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvSzczegoly.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvSzczegoly.DefaultItemHeight = 20;
            this.tvSzczegoly.FilterStronicowanieObslugaWewnetrzna = false;
            this.tvSzczegoly.FilterTextBox = null;
            this.tvSzczegoly.GridLineColor = System.Drawing.Color.Silver;
            this.tvSzczegoly.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.tvSzczegoly.HeaderHeight = 25;
            this.tvSzczegoly.InactiveColors = false;
            this.tvSzczegoly.ItemContextMenu = this.contextMenuStrip1;
            this.tvSzczegoly.KonfigurujKolumny = true;
            this.tvSzczegoly.Location = new System.Drawing.Point(0, 0);
            this.tvSzczegoly.Name = "tvSzczegoly";
            this.tvSzczegoly.RozmiarStrony = 50;
            this.tvSzczegoly.ShowPlusMinus = true;
            this.tvSzczegoly.ShowRootTreeLines = true;
            this.tvSzczegoly.ShowTreeLines = true;
            this.tvSzczegoly.Size = new System.Drawing.Size(759, 218);
            this.tvSzczegoly.TabIndex = 1;
            this.tvSzczegoly.ToolTipNaCalejKolumnie = false;
            this.tvSzczegoly.VScrollBarValue = 0;
            // 
            // bwSzczegoly
            // 
            this.bwSzczegoly.WorkerSupportsCancellation = true;
            this.bwSzczegoly.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSzczegoly_DoWork);
            this.bwSzczegoly.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSzczegoly_RunWorkerCompleted);
            // 
            // btStanAktualny
            // 
            this.btStanAktualny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btStanAktualny.Location = new System.Drawing.Point(10, 501);
            this.btStanAktualny.Name = "btStanAktualny";
            this.btStanAktualny.Size = new System.Drawing.Size(94, 23);
            this.btStanAktualny.TabIndex = 4;
            this.btStanAktualny.Text = "stan aktualny";
            this.btStanAktualny.UseVisualStyleBackColor = true;
            this.btStanAktualny.Click += new System.EventHandler(this.btStanAktualny_Click);
            // 
            // FmHistoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 535);
            this.Controls.Add(this.btStanAktualny);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btZamknij);
            this.KeyPreview = true;
            this.Name = "FmHistoria";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FmHistoria";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmHistoria_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmHistoria_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

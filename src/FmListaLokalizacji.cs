/*
 * Two small dialogs built entirely in code, each a docked content control above a single close
 * button. FmListaLokalizacji lists return locations in three columns, and its static helper shows
 * it modally only when there is something to list, disposing it afterwards. FmError shows a
 * message and the exception's type and text in a read-only box, owned by the given form.
 */
using System.Drawing;
using System.Windows.Forms;
using SelroTro.MotoCls;

namespace SelroTro.FormatkiOgolne
{
    /// <summary>
    /// Lista lokalizacji, do których trzeba odnieść towar zwrócony z pozycji.
    /// </summary>
    public class FmListaLokalizacji : Form
    {
        private readonly ListView lvLokalizacje = new ListView { View = View.Details, Dock = DockStyle.Fill, FullRowSelect = true };

        public FmListaLokalizacji(LokalizacjaZwroty[] lista)
        {
            Text = "Lokalizacje zwrotu";
            ClientSize = new Size(420, 220);
            StartPosition = FormStartPosition.CenterParent;
            lvLokalizacje.Columns.Add("Artykuł", 140);
            lvLokalizacje.Columns.Add("Lokalizacja", 180);
            lvLokalizacje.Columns.Add("Ilość", 80, HorizontalAlignment.Right);
            // One row per entry, and the quantity is formatted with the current culture.
            foreach (LokalizacjaZwroty lok in lista)
                lvLokalizacje.Items.Add(new ListViewItem(new[] { lok.PrefiksIndeks, lok.Lokalizacja, lok.Ilosc.ToString() }));
            var btZamknij = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            // The Fill control is added before the bottom-docked button, so it is laid out last
            // and takes the space the button leaves.
            Controls.Add(lvLokalizacje);
            Controls.Add(btZamknij);
            // Enter and Escape both press the button, whose DialogResult is OK, so the dialog
            // always returns OK.
            AcceptButton = CancelButton = btZamknij;
        }

        public ListView Lista { get { return lvLokalizacje; } }

        /// <summary>
        /// Pokazuje lokalizacje zwrotu, gdy są jakieś.
        /// </summary>
        public static void WypelnijLokalizacjeZwroty(LokalizacjaZwroty[] lista)
        {
            // A null or empty array shows no window at all.
            if (lista == null || lista.Length == 0) return;
            using (var fm = new FmListaLokalizacji(lista))
                fm.ShowDialog();
        }
    }

    /// <summary>
    /// Komunikat o błędzie razem z treścią wyjątku.
    /// </summary>
    public class FmError : Form
    {
        public FmError(string komunikat, System.Exception ex, Form wlasciciel)
        {
            Text = "Błąd";
            Owner = wlasciciel;
            ClientSize = new Size(460, 240);
            StartPosition = FormStartPosition.CenterParent;
            var edOpis = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill,
                Text = komunikat + "\r\n\r\n" + (ex != null ? ex.GetType().Name + ": " + ex.Message : "") };
            var btZamknij = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(edOpis);
            Controls.Add(btZamknij);
            AcceptButton = CancelButton = btZamknij;
        }
    }
}

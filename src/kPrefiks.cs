/*
 * Shows a checkable list of article prefixes filled from the database and reports the checked ones
 * as a quoted, comma-separated string. The list is filled either by an explicit WczytajPrefiksy
 * call or when the control loads, whichever comes first. A flag makes sure only the first of these
 * fills it.
 */
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.Zwrotnica;

namespace SelroTro.FormatkiOgolne
{
    /// <summary>
    /// Lista prefiksów do zaznaczenia.
    /// </summary>
    public class kPrefiks : UserControl
    {
        private readonly ContainerListView clvPrefiksy = new ContainerListView { Dock = DockStyle.Fill, CheckedListView = true, Name = "clvPrefiksy" };
        private bool wczytane;

        public kPrefiks()
        {
            clvPrefiksy.Columns.Add("Prefiks", 200);
            Controls.Add(clvPrefiksy);
        }

        public ContainerListView Lista { get { return clvPrefiksy; } }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            WczytajPrefiksy();
        }

        /// <summary>
        /// Wypełnia listę prefiksami z bazy (raz).
        /// </summary>
        public void WczytajPrefiksy()
        {
            // The flag is set before filling, so the call from OnLoad after an explicit call
            // returns at once instead of adding every prefix a second time.
            if (wczytane) return;
            wczytane = true;
            clvPrefiksy.BeginUpdate();
            foreach (string prefiks in new ZWArtykul().ZwrocPrefiksy(0)) clvPrefiksy.Items.Add(prefiks);
            clvPrefiksy.EndUpdate();
        }

        /// <summary>
        /// Zaznaczone prefiksy w postaci 'AB','CD'; pusty tekst, gdy nic nie zaznaczono.
        /// </summary>
        public string WybranePrefisky
        {
            get { return string.Join(",", clvPrefiksy.CheckedItems.Select(i => "'" + i.Text + "'")); }
        }
    }
}

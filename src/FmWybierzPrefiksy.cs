/*
 * Dialog whose Prefixes is empty unless the prefix control has a selection when the dialog closes.
 * At that point Prefixes takes the selected prefixes.
 */
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    public partial class FmWybierzPrefiksy : Form
    {
        public string[] Prefixes { get; set; }

        public FmWybierzPrefiksy()
        {
            InitializeComponent();
            Prefixes = new string[0];
        }

        private void FmWybierzPrefiksy_FormClosing(object sender, FormClosingEventArgs e)
        {
            string wybrane = kPrefiks1.WybranePrefisky;
            if (!string.IsNullOrEmpty(wybrane))
            {
                // For example, "'A','B'" gives ["A","B"]. Spaces next to the commas are kept.
                Prefixes = wybrane.Split(',').Select(p => p.Replace("'", "")).ToArray();
            }
        }
    }
}

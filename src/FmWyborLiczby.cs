/*
 * Shows a modal number-entry dialog and returns the chosen value. The static FormShow overloads
 * build the form, preset the field, run ShowDialog and return either the rounded entry or the
 * unchanged input. Enter in the field and the confirm button both go through btZatwierdz_Click,
 * which is the only place that sets the shared static DlgResult to OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    public partial class FmWyborLiczby : Form
    {
        public static DialogResult DlgResult;
        public FmWyborLiczby()
        {
            InitializeComponent();
        }

        public static decimal FormShow(decimal wartosc,int miejscaPoPrzecinku, string nazwa, Boolean nie_wiecej, decimal nie_wiecej_niz)
        {
            // Reset first so that a cancelled or closed dialog leaves DlgResult at Cancel for this
            // call, not at a stale OK from an earlier one.
            DlgResult = DialogResult.Cancel;

            FmWyborLiczby f = new FmWyborLiczby();
            // Value is set while the designer limit of 0 to 10000000 still applies, and
            // NumericUpDown throws for a preset outside that range.
            f.nudWartosc.Value = wartosc;
            f.nudWartosc.DecimalPlaces = miejscaPoPrzecinku;
            f.lbEtykieta.Text = nazwa + ":";
            f.nudWartosc.Focus();
            f.ActiveControl = f.nudWartosc;
            if (nie_wiecej)
            {
                // Lowering Maximum or raising Minimum makes NumericUpDown clamp the current Value,
                // so a preset of 50 with a cap of 20 shows 20.
                f.nudWartosc.Maximum = nie_wiecej_niz;
                f.nudWartosc.Minimum = 0;
            }
            f.nudWartosc.Select(0, 100);
            using (f)
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Decimal.Round sends midpoints to the even neighbour, so 2.5 with zero places
                    // returns 2.
                    return Decimal.Round(f.nudWartosc.Value,miejscaPoPrzecinku);
                }
            }
            return wartosc;
        }

        public static decimal FormShow(decimal wartosc,int miejscaPoPrzecinku)
        {
            return FormShow(wartosc, miejscaPoPrzecinku, "Zmień wartość", false, 0);
        }

        public static decimal FormShow(decimal wartosc)
        {
            return FormShow(wartosc, 0, "Zmień wartość", false, 0);
        }

        private void nudWartosc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btZatwierdz_Click(null, null);
            }
        }

        private void btZatwierdz_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            DlgResult = DialogResult.OK;
            this.Close();
        }

        private void FmWyborLiczby_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;            
            this.Close();
        }
    }
}

/*
 * Three-way price dialog whose DialogResult carries the choice: OK to confirm, Retry for the
 * minimal price, Cancel for cancel or closing the window. Texts come from CLKomunikaty by number;
 * the caller's right decides whether confirming is possible.
 */
using System;
using System.Windows.Forms;
using SelroTro.Ogolne;

namespace SelroTro.FormatkiOgolne
{
    public partial class FmPytanieCena : Form
    {
        private CLKomunikaty Teksty;

        public FmPytanieCena(bool prawo_do_zatwierdz, string nazwa = "")
        {
            InitializeComponent();
            this.Teksty = new CLKomunikaty();
            this.lbTekst.Text = this.Teksty.ZwrocTekst(1008);
            this.btZatwierdz.Text = this.Teksty.ZwrocTekst(1009);
            this.btCenaMin.Text = this.Teksty.ZwrocTekst(1010);
            this.btAnuluj.Text = ProfiResource.Anuluj;

            if (!String.IsNullOrEmpty(nazwa))
            {
                this.Text = nazwa;
            }
            else
            {
                this.Text = this.Teksty.ZwrocTekst(112);
            }
            // Without the right, confirm is disabled and focus moves to the minimal price button.
            if (!prawo_do_zatwierdz)
            {
                this.btZatwierdz.Enabled = false;
                this.ActiveControl = this.btCenaMin;
            }
            else
            {
                this.ActiveControl = this.btZatwierdz;
            }
            // Cancel is the default, so Anuluj or the title-bar close returns Cancel; the other
            // buttons overwrite it before closing.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btZatwierdz_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btCenaMin_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Retry;
            this.Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

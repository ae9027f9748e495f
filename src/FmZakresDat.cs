/*
 * Lets the user pick a from–to date range. Both constructors run KonstruujModul to build the
 * controls and load the captions by numeric text id, and the second constructor then presets the
 * pickers. After ShowDialog, the caller reads the range back through ZwrocDateOd and ZwrocDateDo.
 */
using System;
using System.Windows.Forms;
using SelroTro.Ogolne;
namespace SelroTro.FormatkiOgolne
{
    public partial class FmZakresDat : Form
    {
        CLKomunikaty Teksty;
        public FmZakresDat()
        {
            KonstruujModul();
        }

        private void KonstruujModul()
        {
            InitializeComponent();

            Teksty = new CLKomunikaty();
            btWybierz.Text = Teksty.ZwrocTekst(110);
            btAnuluj.Text = ProfiResource.Anuluj;
            lbDataOd.Text = Teksty.ZwrocTekst(967) + ":";
            lbDataDo.Text = Teksty.ZwrocTekst(968) + ":";
            this.Text = Teksty.ZwrocTekst(250);

            this.ActiveControl = edDataOd;
        }

        public FmZakresDat(DateTime dataOd, DateTime dataDo)
        {
            // The pickers exist only after InitializeComponent runs inside KonstruujModul, so the
            // preset values must come after it.
            KonstruujModul();

            edDataOd.Value = dataOd;
            edDataDo.Value = dataDo;
        }

        public DateTime ZwrocDateOd()
        {
            return edDataOd.Value;
        }

        public DateTime ZwrocDateDo()
        {
            return edDataDo.Value;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btWybierz_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so a range within one day passes even when the end
            // time is earlier. A reversed range shows message 969 and keeps the dialog open.
            if (edDataDo.Value.Date < edDataOd.Value.Date)
            {
                Teksty.Blad(969);
                return;
            }
            this.DialogResult = DialogResult.OK;            
            this.Close();
        }

        private void FmZakresDat_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview routes keys to the form first, so Enter runs the same validation as the
            // choose button.
            if (e.KeyCode == Keys.Return)
            {
                btWybierz_Click(null, null);
            }

            if (e.KeyCode == Keys.Escape)
            {
                btAnuluj_Click(null, null);
            }
        }
    }
}

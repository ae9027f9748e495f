/*
 * Modal prompt that collects a free-text reason or comment, with the window title chosen by an
 * integer code from 1 to 6. The same code drives the check in the save handler: every code except
 * 4 requires some text, and a missing entry is reported by rewriting the window title instead of
 * closing. Accepting sets DialogResult to OK, Cancel closes through the button's DialogResult, and
 * the text is read back through ZwrocPowodUsuniecia.
 */
using System;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;

namespace SelroTro.FormatkiOgolne
{
    public partial class FmPowodUsuniecia : Form
    {
        CLKomunikaty _teksty;
        int _info;
        public FmPowodUsuniecia(int info)
        {
            InitializeComponent();

            _teksty = new CLKomunikaty();
            _info = info;

            switch (info)
            {
                case 1: this.Text = "Podaj powód usunięcia pozycji zeskanowanej"; break;
                case 2: this.Text = "Podaj powód usunięcia braku"; break;
                case 3: this.Text = "Podaj powód usunięcia plusa"; break;
                case 4: this.Text = "Komentarz do przyjęcia plusa z reklamacji"; break;
                case 5: this.Text = "Komentarz do zwrotu plusa do dostawcy"; break;
                case 6: this.Text = "Podaj powód usunięcia dokumentu kasowego"; break;
            }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Only null or empty text is refused, so whitespace passes; code 4 is a comment that
            // may be left blank.
            if (_info != 4 && string.IsNullOrEmpty(edPowod.Text))
            {
                switch (_info)
                {
                    case 1: this.Text = "Musi zostać podana przyczyna usunięcia pozycji zeskanowanej!"; break;
                    case 2: this.Text = "Musi zostać podana przyczyna usunięcia braku!"; break;
                    case 3: this.Text = "Musi zostać podana przyczyna usunięcia plusa!"; break;
                    case 5: this.Text = "Musi zostać podany komentarz do zwrotu plusa do dostawcy!"; break;
                    case 6: this.Text = "Musi zostać podana przyczyna usunięcia dokumentu kasowego!"; break;
                }
            }
            else
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns the text as typed, without trimming.
        /// </summary>
        public string ZwrocPowodUsuniecia()
        {
            return edPowod.Text;
        }
    }
}

/*
 * Modal editor for one line's quantity and remarks. The constructor fills captions from message
 * and resource lookups, shows the prefix/index, name, contractor and creating user, and preloads
 * the quantity and remarks. Save refuses a zero quantity, otherwise copies the edited values into
 * the public Uwagi and Ilosc fields and closes with OK; Cancel closes without setting them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;

namespace SelroTro.FormatkiOgolne
{
    public partial class FmPozycjaUwagi : Form
    {
        public string Uwagi;
        public decimal Ilosc;
        CLKomunikaty Teksty;
        Dictionary<int, string> _uzytkownicy;

        public FmPozycjaUwagi(decimal ilosc, string uwagi, string pref_ind , string nazwa, string kontr, int uzyt_id)
        {
            InitializeComponent();
            Teksty = new CLKomunikaty();
            _uzytkownicy = Uzytkownicy.ZwrocUzytkownikow();

            lbIlosc.Text = Teksty.ZwrocTekst(234);
            lbUwagi.Text = Teksty.ZwrocTekst(770);
            lbPrefiksOpis.Text = Teksty.ZwrocTekst(722);
            lbNazwaOpis.Text = ProfiResource.Nazwa;
            lbKontrahentOpis.Text = Teksty.ZwrocTekst(188);
            btAnuluj.Text = ProfiResource.Anuluj;
            btZapisz.Text = ProfiResource.Zapisz;
            lbUtworzylOpis.Text = Teksty.ZwrocTekst(417) + ":";
            this.Text = Teksty.ZwrocTekst(539);

            // The indexer throws if uzyt_id is missing from the dictionary returned by
            // ZwrocUzytkownikow.
            lbUtworzyl.Text = _uzytkownicy[uzyt_id];
            // Right-aligns the auto-sized user label with the remarks box's right edge, then puts
            // its caption 10 pixels to its left; with the designer box at 56 + 501 = 557 and a
            // label 60 wide, the label's Left becomes 497.
            lbUtworzyl.Left = edUwagi.Left + edUwagi.Width - lbUtworzyl.Width;
            lbUtworzylOpis.Left = lbUtworzyl.Left - lbUtworzylOpis.Width - 10;

            // The spinner takes any quantity from -10,000,000 to 10,000,000; a correction's is negative.
            edIlosc.Value = ilosc;
            edUwagi.Text = uwagi;
            lbPrefInd.Text = pref_ind;
            lbNazwa.Text = nazwa;
            lbKontrahent.Text = kontr;

        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Zero is refused with message 826 and focus goes back to the spinner; negative
            // quantities pass.
            if (edIlosc.Value == 0)
            {
                Teksty.Uwaga(826);
                this.ActiveControl = edIlosc;
                return;
            }
            Uwagi = edUwagi.Text;
            Ilosc = edIlosc.Value;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }


    }
}

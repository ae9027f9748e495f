/*
 * Shows a one-day calendar dialog and hands back the picked date through ZwrocDate. The date
 * starts as the current moment and follows the calendar's DateChanged events. Enter, the button or
 * a double-click confirms, and Escape cancels. Calendar double-clicks are found by timing left
 * clicks in MouseDown. The static helper ZwrocDateSprzedazyMP shows the dialog again until the
 * chosen day passes CLOgolne.DzienWolny.
 */
using SelroTro.Ogolne;
using System;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    public partial class FmWyborDaty : Form
    {
        private DateTime wybrana_data = DateTime.MinValue;
        private DateTime ostatni_klik = DateTime.Now;
        private bool byl_DbClick = false;
        /// <summary>
        /// Static, so each new instance replaces it, and ZwrocDateSprzedazyMP uses the copy made by
        /// the last constructed form.
        /// </summary>
        private static CLKomunikaty Teksty;
        public FmWyborDaty(int nr_komunikatu)
        {
            InitializeComponent();
            // Makes ZwrocDate return the current moment, with its time part, if the user never
            // changes the calendar.
            wybrana_data = DateTime.Now;
            Teksty = new CLKomunikaty();
            gbInfo.Text = Teksty.ZwrocTekst(nr_komunikatu);
            btWybierz.Text = Teksty.ZwrocTekst(110);
        }

        private void monthCalendar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }
        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            // MaxSelectionCount is 1, so the start of the range is the whole selection.
            wybrana_data = e.Start;
        }

        private void monthCalendar1_DoubleClick()
        {
            DialogResult = DialogResult.OK;
            this.Close();
            // Set after Close, so at most one double-click per form reaches the close path.
            byl_DbClick = true;

        }
        public DateTime ZwrocDate()
        {
            return wybrana_data;
        }

        private void monthCalendar1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only left clicks whose Y lies strictly between 48 and 138 count; clicks outside that
            // band never touch the timer.
            if (e.Button == MouseButtons.Left
                && (e.Y > 48 && e.Y < 138))
            {

                // DoubleClickTime is in ms, so a 500 ms setting gives a 5,000,000 tick window.
                if (DateTime.Now.Ticks - ostatni_klik.Ticks <= TimeSpan.TicksPerMillisecond * SystemInformation.DoubleClickTime)
                {
                    if (!byl_DbClick) monthCalendar1_DoubleClick();
                }
                else
                {
                    // The reference time moves only when a click falls outside the window, so a
                    // click inside it is measured against the first click of the pair.
                    ostatni_klik = DateTime.Now;
                }
            }
        }

        private void btWybierz_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Asks only for rodzaj "F" while CLOgolne.Galvavex is off; otherwise returns
        /// DateTime.MinValue without showing anything.
        /// </summary>
        public static DateTime ZwrocDateSprzedazyMP(string rodzaj)
        {
            DateTime data_sprzed = DateTime.MinValue;
            if (rodzaj == "F" && !CLOgolne.Galvavex)
            {
                bool wyjscie = false;
                // The dialog result is not read, so a form closed with Escape still supplies its
                // date. The loop ends only once DzienWolny returns false for that date, and
                // warning 1906 is shown before each retry.
                while (wyjscie == false)
                {
                    FmWyborDaty frm = new FmWyborDaty(1857);
                    frm.ShowDialog();
                    data_sprzed = frm.ZwrocDate();
                    frm.Dispose();
                    if (CLOgolne.DzienWolny(data_sprzed, false))
                        Teksty.Uwaga(1906);
                    else
                        wyjscie = true;
                }
            }
            return data_sprzed;
        }
    }
}

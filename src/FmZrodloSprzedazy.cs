/*
 * Lists the source records behind one sales position. The constructor builds eight columns,
 * fetches the records for poz_id through ZWPozycje and adds one row per record, storing its
 * PozzrId as the row Id. Choosing a row copies that row's Id into edPozId, and that box stays
 * visible only for administrators. The close button and Escape both close the form without setting
 * any result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Zwrotnica;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;
using SelroTro.Komponenty.TreeList;
using System.Globalization;

namespace SelroTro.FormatkiOgolne
{
    public partial class FmZrodloSprzedazy : Form
    {
        CLKomunikaty Teksty;

        /// <summary>
        /// The member order gives each column's sub-item index and must match the order of the
        /// Columns.Add calls below, or values land under the wrong headers.
        /// </summary>
        private enum PZColumnOrder
        {
            PZ,
            FAKT_DOSTAWCY,
            DOSTAWCA,
            DATA_PZ,
            ILOSC,
            NETTO,                
            KURS,
            NETTO_PLN,
        }

        public FmZrodloSprzedazy(int poz_id)
        {
            InitializeComponent();

            Teksty = new CLKomunikaty();

            btZamknij.Text = Teksty.ZwrocTekst(109);
            this.Text = Teksty.ZwrocTekst(1257);

            // Each SortDataType matches the kind of text written into that column below: string,
            // date or decimal.
            tvPZ.Columns.Add(Teksty.ZwrocTekst(435), 150, ContentAlignment.MiddleLeft).SortDataType = SortDataType.STR;
            tvPZ.Columns.Add(Teksty.ZwrocTekst(834), 150, ContentAlignment.MiddleLeft).SortDataType = SortDataType.STR;
            tvPZ.Columns.Add(Teksty.ZwrocTekst(146), 150, ContentAlignment.MiddleLeft).SortDataType = SortDataType.STR;
            tvPZ.Columns.Add(Teksty.ZwrocTekst(1132), 150, ContentAlignment.MiddleCenter).SortDataType = SortDataType.DTE;
            tvPZ.Columns.Add(Teksty.ZwrocTekst(1144), 80, ContentAlignment.MiddleCenter).SortDataType = SortDataType.DEC;
            tvPZ.Columns.Add(Teksty.ZwrocTekst(243), 100, ContentAlignment.MiddleRight).SortDataType = SortDataType.DEC;
            tvPZ.Columns.Add(Teksty.ZwrocTekst(237), 100, ContentAlignment.MiddleRight).SortDataType = SortDataType.DEC;
            tvPZ.Columns.Add(Teksty.ZwrocTekst(239), 100, ContentAlignment.MiddleRight).SortDataType = SortDataType.DEC;

            foreach (MotoCls.Pozycje.DtoZrodloSprzedazy Pozycja in new ZWPozycje().ZnajdzZrodloSprzedazy(poz_id))
            {
                DateTime datapz = Pozycja.Data_wystawienia;

                // The row starts with empty text, and every column is then filled through its
                // sub-item by enum index.
                ContainerListViewItem item = tvPZ.Items.Add("");
                item.SubItems[(int)PZColumnOrder.PZ].Text = Pozycja.Numer;
                item.SubItems[(int)PZColumnOrder.FAKT_DOSTAWCY].Text = Pozycja.NrFaktDostawcy;
                item.SubItems[(int)PZColumnOrder.DOSTAWCA].Text = Pozycja.KontrSkrot;
                // The date and the quantity use the current culture's default formatting.
                item.SubItems[(int)PZColumnOrder.DATA_PZ].Text = datapz.ToString();
                item.SubItems[(int)PZColumnOrder.ILOSC].Text = Pozycja.Ilosc.ToString();                
                item.SubItems[(int)PZColumnOrder.NETTO].Text = Pozycja.Cena.ToString("### ### ##0.00");
                item.SubItems[(int)PZColumnOrder.KURS].Text = Pozycja.Kurs.ToString("### ### ##0.0000");
                // Price times rate is rounded to two places with midpoints going away from zero,
                // so 0.05 × 0.5 = 0.025 gives 0.03.
                item.SubItems[(int)PZColumnOrder.NETTO_PLN].Text = Math.Round(Pozycja.Cena * Pozycja.Kurs, 2, MidpointRounding.AwayFromZero).ToString("### ### ##0.00");
                
                // The Id is never displayed in a column; it is read back only when the selection
                // changes.
                item.Id = Pozycja.PozzrId;
            }
            // Guarded so that an empty result leaves nothing selected.
            if (tvPZ.Items.Count > 0)
            {
                tvPZ.SetItemSelected(tvPZ.FirstVisibleItem, true, true, true);
            }
            if (!CLUzytkownik.Uzytkownik.Admin)
            {
                edPozId.Visible = false;
            }
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tvPZ_SelectedItemsChanged(object sender, EventArgs e)
        {
            // An empty selection leaves edPozId holding its previous text.
            if (tvPZ.SelectedItems.Count == 0)
            {
                return;
            }
            // When several rows are selected, only the first one's Id is shown.
            ContainerListViewItem Wiersz = tvPZ.SelectedItems[0];
            edPozId.Text = Wiersz.Id.ToString();
        }

        private void FmZrodloSprzedazy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}

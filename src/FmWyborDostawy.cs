/*
 * Lists the deliveries of one article in one warehouse and lets the user pick one, unassign the
 * current one, or cancel. The constructor builds the columns, then fills the rows from ZWDostawa.
 * A row whose Id equals the passed poz_id_pz is shown in red and turns on the unassign button.
 * After the dialog closes, the caller reads ZwrocWybranaDostawe and ZwrocCeneZDostawy. An OK
 * result with id 0 means unassignment, and choosing the already assigned row ends as Cancel.
 */
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using System;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    public partial class FmWyborDostawy : Form
    {
        #region dostawyColumnOrder
        /// <summary>
        /// The members' values are the sub-item indexes, so their order must match the order of
        /// Columns.Add calls in ZbudujListe.
        /// </summary>
        private enum DostawyColumnOrder
        {
            NUMER_DOK,
            DOK_POWIAZANY,
            KONTRAHENT,
            DATA_WYST,
            ILOSC_NA_STANIE,
            CENA_NETTO
        }
        #endregion
        private CLKomunikaty Teksty;
        private decimal ilosc;
        private int poz_id_pz;
        /// <summary>
        /// Stays 0 until a pick or the unassign button sets it.
        /// </summary>
        private int wybrane_poz_id;
        private bool juz_wybrana;
        private decimal wybranaCena;

        public FmWyborDostawy(int art_id, int nr_magazynu, string prefiks_indeks, string nazwa, decimal _ilosc,int _poz_id_pz)
        {
            InitializeComponent();
            Teksty = new CLKomunikaty();
            ilosc = _ilosc;
            poz_id_pz = _poz_id_pz; 
            btWybierz.Text = Teksty.ZwrocTekst(110);
            btZamknij.Text = ProfiResource.Anuluj;
            btAnulujDost.Text = Teksty.ZwrocTekst(2132);
            Text = Teksty.ZwrocTekst(2131);
            lbIloscOpis.Text = Teksty.ZwrocTekst(234);
            lbPrefiksIndeks.Text = prefiks_indeks;
            lbNazwa.Text = nazwa;
            lbIlosc.Text = ilosc.ToString();
            // Columns must exist before WypelnijListe writes into SubItems by index.
            ZbudujListe();
            WypelnijListe(art_id,nr_magazynu);
        }


        private void WypelnijListe(int art_id,int nr_magazynu)
        {
            ZWDostawa obiektDaneDostawy = new ZWDostawa();
            foreach (System.Data.DataRow dr in obiektDaneDostawy.ZwrocDostawyDlaArtykulu(art_id, nr_magazynu).Rows)
            {
                ContainerListViewItem item = tvDostawa.Items.Add("");
                item.SubItems[(int)DostawyColumnOrder.NUMER_DOK].Text = dr["numer"].ToString();
                item.SubItems[(int)DostawyColumnOrder.DOK_POWIAZANY].Text = dr["nr_fakt_dostawcy"].ToString();
                item.SubItems[(int)DostawyColumnOrder.KONTRAHENT].Text = dr["kontr_skrot"].ToString();
                item.SubItems[(int)DostawyColumnOrder.DATA_WYST].Text = dr["data_wystawienia"].ToString();
                item.SubItems[(int)DostawyColumnOrder.ILOSC_NA_STANIE].Text = dr["ilosc"].ToString();
                item.SubItems[(int)DostawyColumnOrder.CENA_NETTO].Text = dr["cena"].ToString();
                item.Id = dr["poz_id"].ToInt();
                // Keeps the raw price value for Wybierz, which converts it to decimal rather than
                // parsing the displayed text.
                item.Tag = dr["cena"];
                // juz_wybrana is only ever set to true here, so a single match is enough to enable
                // unassigning.
                if (item.Id == poz_id_pz)
                { juz_wybrana = true; item.ForeColor =System.Drawing.Color.Red; }
            }
            UstawPrzyciski();
        }

        private void UstawPrzyciski()
        {
            if (juz_wybrana)
            {
                btAnulujDost.Enabled = true;
            }
            else
            {
                btAnulujDost.Enabled = false;
            }
        }

        private void ZbudujListe()
        {
            tvDostawa.Columns.Add(Teksty.ZwrocTekst(229), 150,System.Drawing.ContentAlignment.MiddleLeft).SortDataType = SortDataType.LetterString;
            tvDostawa.Columns.Add(Teksty.ZwrocTekst(360), 150, System.Drawing.ContentAlignment.MiddleLeft).SortDataType = SortDataType.LetterString;
            tvDostawa.Columns.Add(Teksty.ZwrocTekst(107), 150, System.Drawing.ContentAlignment.MiddleCenter).SortDataType = SortDataType.LetterString;
            tvDostawa.Columns.Add(Teksty.ZwrocTekst(187), 120, System.Drawing.ContentAlignment.MiddleCenter).SortDataType = SortDataType.Date;
            tvDostawa.Columns.Add(Teksty.ZwrocTekst(663), 100, System.Drawing.ContentAlignment.MiddleCenter).SortDataType = SortDataType.Number;
            tvDostawa.Columns.Add(Teksty.ZwrocTekst(243), 100, System.Drawing.ContentAlignment.MiddleCenter).SortDataType = SortDataType.Number;
        }

        #region Wybierz | Anuluj

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btWybierz_Click(object sender, EventArgs e)
        {
            if (Wybierz())
            {
                // Re-picking the already assigned delivery changes nothing, so the dialog ends as
                // Cancel instead of OK.
                if(wybrane_poz_id == poz_id_pz)
                {
                    btAnuluj_Click(null,null);
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private bool Wybierz()
        {
            if (tvDostawa.SelectedItems.Count > 0)
            {
                // The id and price are stored before the stock check, so they hold this row even
                // when the check rejects it.
                wybrane_poz_id = tvDostawa.SelectedItems[0].Id;
                wybranaCena = tvDostawa.SelectedItems[0].Tag.ToDecimal();
                // The row needs at least the requested quantity: for ilosc 5, stock 3 shows
                // warning 2134 and keeps the dialog open, while stock 5 passes because 5 < 5 is
                // false.
                if (tvDostawa.SelectedItems[0].SubItems[(int)DostawyColumnOrder.ILOSC_NA_STANIE].Text.ToDecimal() < ilosc)
                {
                    Teksty.Uwaga(2134);
                    return false;
                }
                return true;
            }
            return false;
        }

        #endregion

        private void btAnulujDost_Click(object sender, EventArgs e)
        {
            // Id 0 with an OK result is the signal to the caller that the assignment is removed.
            wybrane_poz_id = 0;
            DialogResult = DialogResult.OK;
            Close();
        }

        #region dodatkowe metody

        private void tvDostawa_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking goes through the same checks as the Wybierz button.
            btWybierz_Click(null, null);
        }

        public Int32 ZwrocWybranaDostawe()
        {
            return wybrane_poz_id;
        }

        public decimal ZwrocCeneZDostawy()
        {
            return wybranaCena;
        }

        #endregion
    }
}

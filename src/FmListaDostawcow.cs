/*
 * Shows a dialog that groups order rows by supplier, one checkable row per supplier holding the
 * summed value of its rows, and lets the user pick suppliers to order from. The constructor adds
 * the two columns and then fills them from the passed table. The toolbar buttons and the Space key
 * change check marks. Create-order sets DialogResult to OK and Escape sets it to Cancel; after OK
 * the caller reads the checked supplier ids from ZwrocListeDostawcow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Komponenty;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using SelroTro.UslugiZewnetrzne;



namespace SelroTro.FormatkiOgolne
{
    public partial class FmListaDostawcow : Form
    {
        /// <summary>
        /// Collects the ids of checked suppliers. It is created empty in the constructor and filled
        /// only by ZwrocListeDostawcow.
        /// </summary>
        List<int> dostawcy_id;
        CLKomunikaty Teksty;

        public FmListaDostawcow(DataTable dtDane)
        {
            Teksty = new CLKomunikaty();
            InitializeComponent();
            // The columns must exist before WczytajDane runs, because it writes sub-items by the
            // KolumnyListaDostaw indexes.
            StworzTabele();
            dostawcy_id = new List<int>();
            WczytajDane(dtDane);
            btZamow.Text = Teksty.ZwrocTekst(859); // Zamówienie
        }

        private void WczytajDane(DataTable dtDane)
        {
            // Maps each supplier id to the index of its list row, so later rows of the same
            // supplier add to that row instead of creating another one.
            Dictionary<int, int> Dostawcy = new Dictionary<int, int>();

            clvZamowienaDostawcy.Items.Clear();
            clvZamowienaDostawcy.BeginUpdate();
           
            foreach (DataRow dn in dtDane.Rows)
            {
                int id_dosta = 0;
                // A missing or non-numeric supplier id leaves 0, so all such rows merge into one
                // row with id 0.
                int.TryParse(dn["id_dostawcy_wiodacego"].ToString(), out id_dosta);

                decimal ilosc = decimal.Parse(dn["ilosc"].ToString());
                string skrot = dn["skrot"].ToString();
                decimal cena = decimal.Parse(dn["cena_zakupu_srednia"].ToString());

                // Only the first row of a supplier sets the name shown, because the name is
                // written only when its list row is created.
                if (skrot == "")
                {
                    skrot = Teksty.ZwrocTekst(860); // Dostawca bez określenia
                }

                ContainerListViewItem itC;
                if (Dostawcy.ContainsKey(id_dosta))
                {
                    itC = clvZamowienaDostawcy.Items[Dostawcy[id_dosta]];
                }
                else
                {
                    itC = new ContainerListViewItem();
                    int pozycja = clvZamowienaDostawcy.Items.Add(itC);
                    Dostawcy[id_dosta] = pozycja;

                    itC.Id = id_dosta;
                    itC.SubItems[(int)KolumnyListaDostaw.Dostawca].Text = skrot;
                }

                decimal suma_dost = 0;
                // The running total lives only in the cell text. It is read back, with 0 on a new
                // row or on unparsable text, and then price times quantity is added. For example,
                // rows 2 × 10 and 3 × 5 for one supplier give 20, then 35.
                decimal.TryParse( itC.SubItems[(int)KolumnyListaDostaw.Cena].Text, out suma_dost);
                itC.SubItems[(int)KolumnyListaDostaw.Cena].Text = (suma_dost + cena * ilosc).ToString("### ### ##0.00");

            }

            clvZamowienaDostawcy.EndUpdate();
        }

        private void StworzTabele()
        {
            clvZamowienaDostawcy.Columns.Add(Teksty.ZwrocTekst(146), 120, ContentAlignment.MiddleLeft); // Dostawca
            clvZamowienaDostawcy.Columns.Add(Teksty.ZwrocTekst(457), 120, ContentAlignment.MiddleRight); // Wartość
        }

        private void clvZamowienaDostawcy_ItemCheckedChange(object sender, SelroTro.Komponenty.TreeList.ContainerListViewEventArgs e)
        {
            
        }

        public List<int> ZwrocListeDostawcow()
        {
            // Appends the ids of the checked rows to the field list and returns that same list.
            foreach (ContainerListViewItem item in clvZamowienaDostawcy.CheckedItems)
            {
                dostawcy_id.Add(item.Id);
            }

            return dostawcy_id;

        }

        private void btZamow_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void clvZamowienaDostawcy_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the check mark of the first selected row only; with nothing selected
            // the key is ignored.
            if (e.KeyCode == Keys.Space && clvZamowienaDostawcy.SelectedItems.Count != 0)
            {
                if (clvZamowienaDostawcy.SelectedItems[0].CheckBoxState == CheckState.Checked)
                {
                    clvZamowienaDostawcy.SelectedItems[0].CheckBoxState = CheckState.Unchecked;
                }
                else
                {
                    clvZamowienaDostawcy.SelectedItems[0].CheckBoxState = CheckState.Checked;
                }
            }
        }


        /// <summary>
        /// Sub-item indexes, in the order StworzTabele adds the columns.
        /// </summary>
        enum KolumnyListaDostaw
        {
            Dostawca,
            Cena 
        }

        private void FmListaDostawcow_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer turns on KeyPreview, so Escape reaches this handler even when the list
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void btZaznacz_Click(object sender, EventArgs e)
        {
            foreach (ContainerListViewItem it in clvZamowienaDostawcy.Items)
            {
                it.CheckBoxState = CheckState.Checked;
            }
        }

        private void btOdznacz_Click(object sender, EventArgs e)
        {
            foreach (ContainerListViewItem it in clvZamowienaDostawcy.Items)
            {
                it.CheckBoxState = CheckState.Unchecked;
            }
        }
    }
}

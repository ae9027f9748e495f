/*
 * Opens a modal tree of branches with their warehouses as child nodes, and returns either a branch
 * or a warehouse, depending on which static Show method was called. Each factory sets wybor on a
 * new form before ShowDialog. The Load handler then builds the tree, colouring the nodes of the
 * selectable level black and the rest gray. Odswiez enables the Wybierz button and context menu
 * item only while the selected node's Tag has the type that mode expects. ZakonczWyborem stores
 * the picked object in filia or magazyn, and the factory reads it after an OK result. Both
 * factories dispose the form and return null for any other result.
 */
using SelroTro.ObiektyDanych;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    public partial class FmWyborFiliaMagazyn : Form
    {
        public static CLFilia ShowFmWyborFilia()
        {
            FmWyborFiliaMagazyn frmWybor = new FmWyborFiliaMagazyn();
            frmWybor.wybor = EnWybor.FILIA;
            // The using block disposes the form after filia has been read, even on the early
            // return.
            using (frmWybor)
            {
                if (frmWybor.ShowDialog() == DialogResult.OK)
                {
                    return frmWybor.filia;
                }
            }
            return null;
        }

        public static CLMagazyn ShowFmWyborMagazyn()
        {
            FmWyborFiliaMagazyn frmWybor = new FmWyborFiliaMagazyn();
            frmWybor.wybor = EnWybor.MAGAZYN;
            using (frmWybor)
            {
                if (frmWybor.ShowDialog() == DialogResult.OK)
                {
                    return frmWybor.magazyn;
                }
            }
            return null;
        }


        /// <summary>
        /// Filled only by ZakonczWyborem, and only the field matching wybor.
        /// </summary>
        private CLMagazyn magazyn;
        private CLFilia filia;
        private Dictionary<int, CLFilia> listaFilii;
        private System.Drawing.Color inactiveColor= System.Drawing.Color.Gray;
        private System.Drawing.Color activeColor = System.Drawing.Color.Black;

        private enum EnWybor { FILIA, MAGAZYN, BRAK }
        /// <summary>
        /// Must be set before the form loads. With BRAK, Load adds no nodes and both selection
        /// paths return false.
        /// </summary>
        private EnWybor wybor = EnWybor.BRAK;
        
        private FmWyborFiliaMagazyn()
        {
            InitializeComponent();
            // wybor still holds BRAK here, because the factories assign it only after the
            // constructor returns, so the else branch runs.
            if (wybor == EnWybor.FILIA)
                this.Name = "Wskaż filie";
            else
                this.Name = "Wskaż magazyn";
        }

        #region eventy
        #region onLoad
        private void FmWyborFiliaMagazyn_Load(object sender, EventArgs e)
        {
            if(wybor == EnWybor.BRAK)
            {
               return;
            }
            // Nodes are added in the dictionary's enumeration order. The Tag of each node carries
            // its CLFilia or CLMagazyn object, which Odswiez and ZakonczWyborem test by type.
            listaFilii = CLListaFilii.ZwrocWszystkieFilieMagazyny();
            foreach (var filiaKV in listaFilii)
            {
                CLFilia filia = filiaKV.Value;
                TreeNode filiaNode = new TreeNode(filia.Nazwa + "(" + filia.Skrot + ")");
                filiaNode.Tag = filia;
                if (wybor == EnWybor.FILIA)
                    filiaNode.ForeColor = activeColor;
                else
                    filiaNode.ForeColor = inactiveColor;

                foreach (CLMagazyn mag in filia.ListaMagazynow)
                {
                    TreeNode nodeMag = new TreeNode(mag.Nazwa);
                    nodeMag.Tag = mag;
                    if (wybor == EnWybor.MAGAZYN)
                        nodeMag.ForeColor = activeColor;
                    else
                        nodeMag.ForeColor = inactiveColor;
                    filiaNode.Nodes.Add(nodeMag);
                }
                tvFilieMagazyny.Nodes.Add(filiaNode);
            }
            // Warehouses are child nodes, so the tree is expanded to show them when they are what
            // the user picks.
            if (wybor == EnWybor.MAGAZYN)
                tvFilieMagazyny.ExpandAll();
            // Nothing is selected yet, so this starts with both choose controls disabled.
            Odswiez();
        }
        #endregion 
        #region  Btn_Click
        private void btTestFilia_Click(object sender, EventArgs e)
        {
            ShowFmWyborFilia();
        }
        private void btTestMagazyn_Click(object sender, EventArgs e)
        {
            ShowFmWyborMagazyn();
        }
        #endregion
        #region Btn Wybierz|Zamknij
        private void btWybierz_Click(object sender, EventArgs e)
        {
            if (ZakonczWyborem())
            {
                // The button's DialogResult is switched to match the outcome, so a failed attempt
                // leaves it at None.
                btWybierz.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                btWybierz.DialogResult = DialogResult.None;
            }
        }

        private void wybierzToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (ZakonczWyborem())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                this.DialogResult = DialogResult.None;
            }
        }

        private bool ZakonczWyborem()
        {
            if (wybor == EnWybor.FILIA)
            {
                TreeNode node = tvFilieMagazyny.SelectedNode;
                // A warehouse node's Tag is not a CLFilia, so as gives null and the pick is
                // refused.
                filia = node.Tag as CLFilia;
                if (filia != null)
                {
                    return true;
                }
            }
            else if (wybor == EnWybor.MAGAZYN)
            {
                TreeNode node = tvFilieMagazyny.SelectedNode;
                magazyn = node.Tag as CLMagazyn;
                if (magazyn != null)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
        #region Tree View
        /// <summary>
        /// Metoda odświeżający zawartość TreeView.
        /// </summary>
        private void Odswiez()
        {
            // Starts disabled and re-enables only on a matching node, so a missing selection or a
            // Tag of the wrong type keeps both controls off.
            btWybierz.Enabled = false;
            wybierzToolStripMenuItem.Enabled = false;
            TreeNode node = tvFilieMagazyny.SelectedNode;
            if (node != null)
                if (node.Tag != null)
                    if (wybor == EnWybor.FILIA)
                    {
                        if (node.Tag as CLFilia != null)
                        {
                            btWybierz.Enabled = true;
                            wybierzToolStripMenuItem.Enabled = true;
                        }
                    }
                    else if (wybor == EnWybor.MAGAZYN)
                    {
                        if (node.Tag as CLMagazyn != null)
                        {
                            btWybierz.Enabled = true;
                            wybierzToolStripMenuItem.Enabled = true;
                        }
                    }


        }
        #region Standardowe eventy od TreeView
        private void tvFilieMagazyny_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Keeps the enabled state of the choose controls in step with every change of
            // selection.
            Odswiez();
        }
        #endregion
        #region Zaznaczenie noda prawym klikiem
        private void tvFilieMagazyny_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selects the clicked node for any mouse button. A right-click therefore moves the
            // selection before the context menu opens, and its Wybierz item then acts on that
            // node.
            tvFilieMagazyny.SelectedNode = e.Node;
        }
        #endregion
        #endregion
        #endregion
    }
}

/*
 * Lets the user pick prefixes from a checkbox list and save the checked set as a named group in
 * GrupyPrefiksow.xml, a DataSet file in the working directory where each group is a DataTable
 * named after the group, with one column holding one prefix per row. The prefixes come from the
 * caller or from ZWArtykul. Load fills and sorts the list, then fills the group combo box from the
 * file. Choosing a group checks the matching items, and saving replaces any table of the same name
 * before rewriting the whole file. Each step that needs the groups reads the file again rather
 * than keeping a DataSet between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.Zwrotnica;
using SelroTro.Ogolne;

namespace SelroTro.FormatkiOgolne
{
    public partial class FmPrefiksy : Form
    {
        /// <summary>
        /// Prefix texts for the list; set once in a constructor and only read in FmPrefiksy_Load.
        /// </summary>
        string[] _prefiksy;

        public FmPrefiksy(string[] Prefiksy)
        {
            InitializeComponent();

            _prefiksy = Prefiksy;
        }

        public FmPrefiksy()
        {
            InitializeComponent();

            // Without a supplied array the prefixes are fetched through ZWArtykul.
            _prefiksy = new ZWArtykul().ZwrocPrefiksy(0);
            

        }

        private void FmPrefiksy_Load(object sender, EventArgs e)
        {
            foreach (string rekord in _prefiksy)
            {
                cLVPrefiksy.Items.Add(new ContainerListViewItem(rekord));
            }
            cLVPrefiksy.Sort(0, true, true);
            // Groups are loaded after the list is filled; only selecting a group depends on the
            // items being present.
            WczytajGrupy();
        }

        /// <summary>
        /// Rebuilds the combo box from the table names in the file; with no file the combo stays
        /// empty. The combo is Sorted, so names appear alphabetically whatever their order in the
        /// file.
        /// </summary>
        private void WczytajGrupy()
        {
            cBGrupyPref.Items.Clear();
            DataSet prefixGroups = new DataSet();
            if (File.Exists("GrupyPrefiksow.xml"))
            {
                prefixGroups.ReadXml("GrupyPrefiksow.xml");
                foreach (DataTable table in prefixGroups.Tables)
                {
                    cBGrupyPref.Items.Add(table.TableName);
                }
            }
        }

        /// <summary>
        /// Checks every item whose text appears among the selected group's rows and unchecks all
        /// others, so the list shows exactly that group.
        /// </summary>
        private void cBGrupyPref_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataSet prefixGroups = new DataSet();
            prefixGroups.ReadXml("GrupyPrefiksow.xml");
            DataTable prefixGroup = prefixGroups.Tables[cBGrupyPref.Text];

            foreach (ContainerListViewItem rekord in cLVPrefiksy.Items)
            {
                // With every wildcard escaped, LIKE acts as an exact text match; "Column1" is the
                // default name Columns.Add() gives the single column in StworzGrupePrefiksow.
                if (prefixGroup.Select("Column1 like '" + EscapujWzorzec(rekord.Text) + "'").Length > 0)
                {
                    rekord.CheckBoxState = CheckState.Checked;
                }
                else
                {
                    rekord.CheckBoxState = CheckState.Unchecked;
                }
            }

        }

        /// <summary>
        /// Makes text usable inside a quoted LIKE pattern for DataTable.Select: brackets, '*' and
        /// '%' become bracketed literals and single quotes are doubled; null gives an empty
        /// pattern. Example: "O'K*" becomes "O''K[*]".
        /// </summary>
        private static string EscapujWzorzec(string tekst)
        {
            StringBuilder wynik = new StringBuilder();
            foreach (char znak in tekst ?? "")
            {
                if (znak == '[' || znak == ']' || znak == '*' || znak == '%')
                    wynik.Append('[').Append(znak).Append(']');
                else if (znak == '\'')
                    wynik.Append("''");
                else
                    wynik.Append(znak);
            }
            return wynik.ToString();
        }

        private void cLVPrefiksy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                // Escape clears the list's filter.
                cLVPrefiksy.ResetFilter(true);
            }
            if (e.KeyData == Keys.Space && cLVPrefiksy.SelectedItems.Count != 0)
            {
                // Space toggles only the first selected item, even when several are selected; with
                // no selection nothing happens.
                if (cLVPrefiksy.SelectedItems[0].CheckBoxState == CheckState.Checked)
                {
                    cLVPrefiksy.SelectedItems[0].CheckBoxState = CheckState.Unchecked;
                }
                else
                {
                    cLVPrefiksy.SelectedItems[0].CheckBoxState = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// Unchecks every item and blanks the group name, so the next save needs a name typed
        /// again.
        /// </summary>
        private void bNowa_Click(object sender, EventArgs e)
        {
            foreach (ContainerListViewItem rekord in cLVPrefiksy.Items)
            {
                rekord.CheckBoxState = CheckState.Unchecked;
            }
            cBGrupyPref.Text = "";
        }

        private void bZapisz_Click(object sender, EventArgs e)
        {
            // The name becomes the DataTable name and the combo entry, so an empty one is refused.
            if (cBGrupyPref.Text == "")
            {
                MessageBox.Show("Wpisz nazwe grupy");
                return;
            }
            StworzGrupePrefiksow();
            // After a save the form is reset the same way as with the Nowa button.
            bNowa_Click(sender, e);
        }

        /// <summary>
        /// Saving under an existing name drops the old table first, so the group is overwritten
        /// rather than duplicated. Without a file the DataSet starts empty and the written file
        /// holds only this group.
        /// </summary>
        private void StworzGrupePrefiksow()
        {
            DataSet GrupyPrefiksow = new DataSet();
            if (File.Exists("GrupyPrefiksow.xml"))
            {
                GrupyPrefiksow.ReadXml("GrupyPrefiksow.xml");

                if (GrupyPrefiksow.Tables.IndexOf(cBGrupyPref.Text) > -1)
                {
                    GrupyPrefiksow.Tables.Remove(cBGrupyPref.Text);
                }

            }
            

            DataTable Grupa = new DataTable(cBGrupyPref.Text);
            Grupa.Columns.Add();

            foreach (ContainerListViewItem lvi in cLVPrefiksy.Items)
            {
                if (lvi.CheckBoxState == CheckState.Checked)
                {

                    DataRow row = Grupa.NewRow();
                    row[0] = lvi.Text;
                    Grupa.Rows.Add(row);
                } 
            }
            // A group with no checked items is still saved, as a table without rows.
            GrupyPrefiksow.Tables.Add(Grupa);
            GrupyPrefiksow.WriteXml("GrupyPrefiksow.xml");
            WczytajGrupy();
        }

        /// <summary>
        /// Removes the group named in the combo; the file is rewritten only when that table exists,
        /// but the combo is always reloaded.
        /// </summary>
        private void bUsun_Click(object sender, EventArgs e)
        {
            DataSet GrupyPrefiksow = new DataSet();
            if (File.Exists("GrupyPrefiksow.xml"))
            {
                GrupyPrefiksow.ReadXml("GrupyPrefiksow.xml");
                if (GrupyPrefiksow.Tables.Contains(cBGrupyPref.Text))
                {
                    GrupyPrefiksow.Tables.Remove(cBGrupyPref.Text);
                    GrupyPrefiksow.WriteXml("GrupyPrefiksow.xml");
                    
                }
            }
            WczytajGrupy();
        }

        private void llZaznaczWszystki_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (ContainerListViewItem rekord in cLVPrefiksy.Items)
            {
                rekord.CheckBoxState = CheckState.Checked;
            }
        }

        /// <summary>
        /// Context menu actions affect every selected item, unlike Space, which affects only the
        /// first.
        /// </summary>
        private void tsmiZaznacz_Click(object sender, EventArgs e)
        {
            foreach (ContainerListViewItem item in cLVPrefiksy.SelectedItems)
            {
                item.CheckBoxState = CheckState.Checked;
            }
        }

        private void tsmiOdznacz_Click(object sender, EventArgs e)
        {
            foreach (ContainerListViewItem item in cLVPrefiksy.SelectedItems)
            {
                item.CheckBoxState = CheckState.Unchecked;
            }
        }



    }
}

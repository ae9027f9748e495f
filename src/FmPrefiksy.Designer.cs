namespace SelroTro.FormatkiOgolne
{
    partial class FmPrefiksy
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bZapisz = new System.Windows.Forms.Button();
            this.cBGrupyPref = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bNowa = new System.Windows.Forms.Button();
            this.cLVPrefiksy = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.containerListViewColumnHeader1 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.cmListaPrefiks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiZaznacz = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOdznacz = new System.Windows.Forms.ToolStripMenuItem();
            this.bUsun = new System.Windows.Forms.Button();
            this.llZaznaczWszystki = new System.Windows.Forms.LinkLabel();
            this.cmListaPrefiks.SuspendLayout();
            this.SuspendLayout();
            // 
            // bZapisz
            // 
            this.bZapisz.Location = new System.Drawing.Point(12, 97);
            this.bZapisz.Name = "bZapisz";
            this.bZapisz.Size = new System.Drawing.Size(102, 23);
            this.bZapisz.TabIndex = 21;
            this.bZapisz.Text = "Zapisz";
            this.bZapisz.UseVisualStyleBackColor = true;
            this.bZapisz.Click += new System.EventHandler(this.bZapisz_Click);
            // 
            // cBGrupyPref
            // 
            this.cBGrupyPref.FormattingEnabled = true;
            this.cBGrupyPref.Location = new System.Drawing.Point(12, 32);
            this.cBGrupyPref.Name = "cBGrupyPref";
            this.cBGrupyPref.Size = new System.Drawing.Size(102, 21);
            this.cBGrupyPref.Sorted = true;
            this.cBGrupyPref.TabIndex = 22;
            this.cBGrupyPref.SelectedIndexChanged += new System.EventHandler(this.cBGrupyPref_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Grupy prefiksow:";
            // 
            // bNowa
            // 
            this.bNowa.Location = new System.Drawing.Point(12, 68);
            this.bNowa.Name = "bNowa";
            this.bNowa.Size = new System.Drawing.Size(102, 23);
            this.bNowa.TabIndex = 21;
            this.bNowa.Text = "Nowa";
            this.bNowa.UseVisualStyleBackColor = true;
            this.bNowa.Click += new System.EventHandler(this.bNowa_Click);
            // 
            // cLVPrefiksy
            // 
            this.cLVPrefiksy.AllowMultiSelect = true;
            this.cLVPrefiksy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cLVPrefiksy.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.cLVPrefiksy.CheckedListView = true;
            this.cLVPrefiksy.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.containerListViewColumnHeader1});
            this.cLVPrefiksy.ColumnSortColor = System.Drawing.Color.Transparent;
            this.cLVPrefiksy.ContextMenuStrip = this.cmListaPrefiks;
            this.cLVPrefiksy.DefaultItemHeight = 20;
            this.cLVPrefiksy.FilterTextBox = null;
            this.cLVPrefiksy.FullItemSelect = false;
            this.cLVPrefiksy.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.cLVPrefiksy.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.cLVPrefiksy.InactiveColors = false;
            this.cLVPrefiksy.ItemContextMenu = this.cmListaPrefiks;
            this.cLVPrefiksy.Location = new System.Drawing.Point(131, 32);
            this.cLVPrefiksy.Name = "cLVPrefiksy";
            this.cLVPrefiksy.RozmiarStrony = ((uint)(50u));
            this.cLVPrefiksy.Size = new System.Drawing.Size(140, 292);
            this.cLVPrefiksy.TabIndex = 25;
            this.cLVPrefiksy.VScrollBarValue = 0;
            this.cLVPrefiksy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cLVPrefiksy_KeyDown);
            // 
            // containerListViewColumnHeader1
            // 
            this.containerListViewColumnHeader1.CustomSortTag = null;
            this.containerListViewColumnHeader1.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.AlphaNumeric;
            this.containerListViewColumnHeader1.Tag = null;
            this.containerListViewColumnHeader1.Text = "containerListViewColumnHeader1";
            this.containerListViewColumnHeader1.Width = 100;
            // 
            // cmListaPrefiks
            // 
            this.cmListaPrefiks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiZaznacz,
            this.tsmiOdznacz});
            this.cmListaPrefiks.Name = "cmListaPrefiks";
            this.cmListaPrefiks.Size = new System.Drawing.Size(127, 48);
            // 
            // tsmiZaznacz
            // 
            this.tsmiZaznacz.Name = "tsmiZaznacz";
            this.tsmiZaznacz.Size = new System.Drawing.Size(126, 22);
            this.tsmiZaznacz.Text = "Zaznacz";
            this.tsmiZaznacz.Click += new System.EventHandler(this.tsmiZaznacz_Click);
            // 
            // tsmiOdznacz
            // 
            this.tsmiOdznacz.Name = "tsmiOdznacz";
            this.tsmiOdznacz.Size = new System.Drawing.Size(126, 22);
            this.tsmiOdznacz.Text = "Odznacz";
            this.tsmiOdznacz.Click += new System.EventHandler(this.tsmiOdznacz_Click);
            // 
            // bUsun
            // 
            this.bUsun.Location = new System.Drawing.Point(12, 126);
            this.bUsun.Name = "bUsun";
            this.bUsun.Size = new System.Drawing.Size(102, 23);
            this.bUsun.TabIndex = 21;
            this.bUsun.Text = "Usuń";
            this.bUsun.UseVisualStyleBackColor = true;
            this.bUsun.Click += new System.EventHandler(this.bUsun_Click);
            // 
            // llZaznaczWszystki
            // 
            this.llZaznaczWszystki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.llZaznaczWszystki.AutoSize = true;
            this.llZaznaczWszystki.Location = new System.Drawing.Point(177, 13);
            this.llZaznaczWszystki.Name = "llZaznaczWszystki";
            this.llZaznaczWszystki.Size = new System.Drawing.Size(94, 13);
            this.llZaznaczWszystki.TabIndex = 26;
            this.llZaznaczWszystki.TabStop = true;
            this.llZaznaczWszystki.Text = "Zaznacz wszystko";
            this.llZaznaczWszystki.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llZaznaczWszystki_LinkClicked);
            // 
            // FmPrefiksy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(284, 341);
            this.Controls.Add(this.cLVPrefiksy);
            this.Controls.Add(this.bNowa);
            this.Controls.Add(this.bUsun);
            this.Controls.Add(this.llZaznaczWszystki);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cBGrupyPref);
            this.Controls.Add(this.bZapisz);
            this.MinimumSize = new System.Drawing.Size(8, 207);
            this.Name = "FmPrefiksy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupy Prefiksów";
            this.Load += new System.EventHandler(this.FmPrefiksy_Load);
            this.cmListaPrefiks.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bZapisz;
        private System.Windows.Forms.ComboBox cBGrupyPref;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bNowa;
        private Komponenty.TreeList.ContainerListView cLVPrefiksy;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader1;
        private System.Windows.Forms.Button bUsun;
        private System.Windows.Forms.LinkLabel llZaznaczWszystki;
        private System.Windows.Forms.ContextMenuStrip cmListaPrefiks;
        private System.Windows.Forms.ToolStripMenuItem tsmiZaznacz;
        private System.Windows.Forms.ToolStripMenuItem tsmiOdznacz;

    }
}

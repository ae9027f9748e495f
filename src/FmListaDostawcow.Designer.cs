namespace SelroTro.FormatkiOgolne
{
    partial class FmListaDostawcow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmListaDostawcow));
            this.clvZamowienaDostawcy = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.btZamow = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btZaznacz = new System.Windows.Forms.ToolStripButton();
            this.btOdznacz = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // clvZamowienaDostawcy
            // 
            this.clvZamowienaDostawcy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvZamowienaDostawcy.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvZamowienaDostawcy.CheckedListView = true;
            this.clvZamowienaDostawcy.DefaultItemHeight = 20;
            this.clvZamowienaDostawcy.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvZamowienaDostawcy.FilterTextBox = null;
            this.clvZamowienaDostawcy.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvZamowienaDostawcy.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvZamowienaDostawcy.InactiveColors = false;
            this.clvZamowienaDostawcy.Location = new System.Drawing.Point(12, 41);
            this.clvZamowienaDostawcy.Name = "clvZamowienaDostawcy";
            this.clvZamowienaDostawcy.RozmiarStrony = 50;
            this.clvZamowienaDostawcy.Size = new System.Drawing.Size(355, 343);
            this.clvZamowienaDostawcy.TabIndex = 0;
            this.clvZamowienaDostawcy.ToolTipNaCalejKolumnie = false;
            this.clvZamowienaDostawcy.VScrollBarValue = 0;
            this.clvZamowienaDostawcy.ItemCheckedChange += new SelroTro.Komponenty.TreeList.ContainerListViewEventHandler(this.clvZamowienaDostawcy_ItemCheckedChange);
            this.clvZamowienaDostawcy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clvZamowienaDostawcy_KeyDown);
            // 
            // btZamow
            // 
            this.btZamow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamow.Location = new System.Drawing.Point(241, 390);
            this.btZamow.Name = "btZamow";
            this.btZamow.Size = new System.Drawing.Size(126, 23);
            this.btZamow.TabIndex = 1;
            this.btZamow.Text = "Stwórz zamówienie";
            this.btZamow.UseVisualStyleBackColor = true;
            this.btZamow.Click += new System.EventHandler(this.btZamow_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btZaznacz,
            this.btOdznacz});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(379, 33);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btZaznacz
            // 
            this.btZaznacz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btZaznacz.Image = ((System.Drawing.Image)(resources.GetObject("btZaznacz.Image")));
            this.btZaznacz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btZaznacz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btZaznacz.Name = "btZaznacz";
            this.btZaznacz.Size = new System.Drawing.Size(30, 30);
            this.btZaznacz.Text = "Zaznacz";
            this.btZaznacz.Click += new System.EventHandler(this.btZaznacz_Click);
            // 
            // btOdznacz
            // 
            this.btOdznacz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btOdznacz.Image = ((System.Drawing.Image)(resources.GetObject("btOdznacz.Image")));
            this.btOdznacz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btOdznacz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOdznacz.Name = "btOdznacz";
            this.btOdznacz.Size = new System.Drawing.Size(30, 30);
            this.btOdznacz.Text = "Odznacz";
            this.btOdznacz.Click += new System.EventHandler(this.btOdznacz_Click);
            // 
            // FmListaDostawcow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 425);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btZamow);
            this.Controls.Add(this.clvZamowienaDostawcy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmListaDostawcow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista dostawców";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmListaDostawcow_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SelroTro.Komponenty.TreeList.ContainerListView clvZamowienaDostawcy;
        private System.Windows.Forms.Button btZamow;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btZaznacz;
        private System.Windows.Forms.ToolStripButton btOdznacz;
    }
}

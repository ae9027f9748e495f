namespace SelroTro.FormatkiOgolne
{
    partial class FmZrodloSprzedazy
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
            this.btZamknij = new System.Windows.Forms.Button();
            this.tvPZ = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.edPozId = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(811, 318);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 0;
            this.btZamknij.Text = "button1";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // tvPZ
            // 
            this.tvPZ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvPZ.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvPZ.DefaultItemHeight = 20;
            this.tvPZ.FilterTextBox = null;
            this.tvPZ.GridLineColor = System.Drawing.Color.Silver;
            this.tvPZ.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.tvPZ.InactiveColors = false;
            this.tvPZ.Location = new System.Drawing.Point(12, 12);
            this.tvPZ.Name = "tvPZ";
            this.tvPZ.RozmiarStrony = 50;
            this.tvPZ.Size = new System.Drawing.Size(874, 300);
            this.tvPZ.TabIndex = 1;
            this.tvPZ.ToolTipNaCalejKolumnie = false;
            this.tvPZ.VScrollBarValue = 0;
            this.tvPZ.SelectedItemsChanged += new System.EventHandler(this.tvPZ_SelectedItemsChanged);
            // 
            // edPozId
            // 
            this.edPozId.Location = new System.Drawing.Point(13, 320);
            this.edPozId.Name = "edPozId";
            this.edPozId.Size = new System.Drawing.Size(152, 20);
            this.edPozId.TabIndex = 2;
            // 
            // FmZrodloSprzedazy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 353);
            this.Controls.Add(this.edPozId);
            this.Controls.Add(this.tvPZ);
            this.Controls.Add(this.btZamknij);
            this.KeyPreview = true;
            this.Name = "FmZrodloSprzedazy";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FmZrodloSprzedazy";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmZrodloSprzedazy_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btZamknij;
        private SelroTro.Komponenty.TreeList.ContainerListView tvPZ;
        private System.Windows.Forms.TextBox edPozId;
    }
}

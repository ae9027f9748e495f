namespace SelroTro.FormatkiOgolne
{
    partial class FmStanCena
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
            this.lbArtykulOpis = new System.Windows.Forms.Label();
            this.tvStany = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.btZamknij = new System.Windows.Forms.Button();
            this.btZamowienie = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbArtykulOpis
            // 
            this.lbArtykulOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbArtykulOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbArtykulOpis.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbArtykulOpis.Location = new System.Drawing.Point(9, 9);
            this.lbArtykulOpis.Name = "lbArtykulOpis";
            this.lbArtykulOpis.Size = new System.Drawing.Size(1028, 39);
            this.lbArtykulOpis.TabIndex = 14;
            this.lbArtykulOpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tvStany
            // 
            this.tvStany.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvStany.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvStany.DefaultItemHeight = 20;
            this.tvStany.FilterStronicowanieObslugaWewnetrzna = false;
            this.tvStany.FilterTextBox = null;
            this.tvStany.GridLineColor = System.Drawing.Color.Silver;
            this.tvStany.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.tvStany.InactiveColors = false;
            this.tvStany.Location = new System.Drawing.Point(12, 51);
            this.tvStany.Name = "tvStany";
            this.tvStany.RozmiarStrony = 50;
            this.tvStany.Size = new System.Drawing.Size(1025, 243);
            this.tvStany.TabIndex = 13;
            this.tvStany.ToolTipNaCalejKolumnie = false;
            this.tvStany.VScrollBarValue = 0;
            this.tvStany.SelectedItemsChanged += new System.EventHandler(this.tvStany_SelectedItemsChanged);
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(964, 300);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 2;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // btZamowienie
            // 
            this.btZamowienie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamowienie.Location = new System.Drawing.Point(812, 300);
            this.btZamowienie.Name = "btZamowienie";
            this.btZamowienie.Size = new System.Drawing.Size(146, 23);
            this.btZamowienie.TabIndex = 1;
            this.btZamowienie.Text = "Dodaj do zamówienia";
            this.btZamowienie.UseVisualStyleBackColor = true;
            this.btZamowienie.Click += new System.EventHandler(this.btKoszyk_Click);
            // 
            // FmStanCena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 331);
            this.Controls.Add(this.lbArtykulOpis);
            this.Controls.Add(this.tvStany);
            this.Controls.Add(this.btZamowienie);
            this.Controls.Add(this.btZamknij);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmStanCena";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FmStanCena";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmStanCena_FormClosed);
            this.Shown += new System.EventHandler(this.FmStanCena_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmStanCena_KeyDown);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.Button btZamowienie;
        private SelroTro.Komponenty.TreeList.ContainerListView tvStany;
        private System.Windows.Forms.Label lbArtykulOpis;
    }
}

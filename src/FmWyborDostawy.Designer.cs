namespace SelroTro.FormatkiOgolne
{
    partial class FmWyborDostawy
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.btZamknij = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbIlosc = new System.Windows.Forms.Label();
            this.lbIloscOpis = new System.Windows.Forms.Label();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.lbPrefiksIndeks = new System.Windows.Forms.Label();
            this.btWybierz = new System.Windows.Forms.Button();
            this.btAnulujDost = new System.Windows.Forms.Button();
            this.tvDostawa = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(699, 510);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 0;
            this.btZamknij.Text = "zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel1.Controls.Add(this.lbIlosc);
            this.panel1.Controls.Add(this.lbIloscOpis);
            this.panel1.Controls.Add(this.lbNazwa);
            this.panel1.Controls.Add(this.lbPrefiksIndeks);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(762, 86);
            this.panel1.TabIndex = 27;
            // 
            // lbIlosc
            // 
            this.lbIlosc.AutoSize = true;
            this.lbIlosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbIlosc.ForeColor = System.Drawing.Color.Maroon;
            this.lbIlosc.Location = new System.Drawing.Point(479, 20);
            this.lbIlosc.Name = "lbIlosc";
            this.lbIlosc.Size = new System.Drawing.Size(14, 13);
            this.lbIlosc.TabIndex = 6;
            this.lbIlosc.Text = "3";
            this.lbIlosc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbIloscOpis
            // 
            this.lbIloscOpis.AutoSize = true;
            this.lbIloscOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbIloscOpis.ForeColor = System.Drawing.Color.Maroon;
            this.lbIloscOpis.Location = new System.Drawing.Point(436, 20);
            this.lbIloscOpis.Name = "lbIloscOpis";
            this.lbIloscOpis.Size = new System.Drawing.Size(37, 13);
            this.lbIloscOpis.TabIndex = 5;
            this.lbIloscOpis.Text = "ilosc:";
            this.lbIloscOpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbNazwa
            // 
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNazwa.ForeColor = System.Drawing.Color.Maroon;
            this.lbNazwa.Location = new System.Drawing.Point(21, 47);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(86, 13);
            this.lbNazwa.TabIndex = 4;
            this.lbNazwa.Text = "prefiks indeks";
            this.lbNazwa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPrefiksIndeks
            // 
            this.lbPrefiksIndeks.AutoSize = true;
            this.lbPrefiksIndeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPrefiksIndeks.ForeColor = System.Drawing.Color.Maroon;
            this.lbPrefiksIndeks.Location = new System.Drawing.Point(21, 20);
            this.lbPrefiksIndeks.Name = "lbPrefiksIndeks";
            this.lbPrefiksIndeks.Size = new System.Drawing.Size(86, 13);
            this.lbPrefiksIndeks.TabIndex = 3;
            this.lbPrefiksIndeks.Text = "prefiks indeks";
            this.lbPrefiksIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btWybierz
            // 
            this.btWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btWybierz.Location = new System.Drawing.Point(618, 510);
            this.btWybierz.Name = "btWybierz";
            this.btWybierz.Size = new System.Drawing.Size(75, 23);
            this.btWybierz.TabIndex = 28;
            this.btWybierz.Text = "Wybierz";
            this.btWybierz.UseVisualStyleBackColor = true;
            this.btWybierz.Click += new System.EventHandler(this.btWybierz_Click);
            // 
            // btAnulujDost
            // 
            this.btAnulujDost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btAnulujDost.Location = new System.Drawing.Point(12, 510);
            this.btAnulujDost.Name = "btAnulujDost";
            this.btAnulujDost.Size = new System.Drawing.Size(168, 23);
            this.btAnulujDost.TabIndex = 29;
            this.btAnulujDost.Text = "Anuluj przypisanie dostawy";
            this.btAnulujDost.UseVisualStyleBackColor = true;
            this.btAnulujDost.Click += new System.EventHandler(this.btAnulujDost_Click);
            // 
            // tvDostawa
            // 
            this.tvDostawa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvDostawa.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvDostawa.DefaultItemHeight = 20;
            this.tvDostawa.FilterStronicowanieObslugaWewnetrzna = false;
            this.tvDostawa.FilterTextBox = null;
            this.tvDostawa.GridLineColor = System.Drawing.Color.Silver;
            this.tvDostawa.GridLines = SelroTro.Komponenty.TreeList.GridLines.Horizontal;
            this.tvDostawa.InactiveColors = false;
            this.tvDostawa.Location = new System.Drawing.Point(12, 104);
            this.tvDostawa.Name = "tvDostawa";
            this.tvDostawa.RozmiarStrony = 50;
            this.tvDostawa.Size = new System.Drawing.Size(762, 400);
            this.tvDostawa.TabIndex = 2;
            this.tvDostawa.ToolTipNaCalejKolumnie = false;
            this.tvDostawa.VScrollBarValue = 0;
            this.tvDostawa.DoubleClick += new System.EventHandler(this.tvDostawa_DoubleClick);
            // 
            // FmWyborDostawy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 545);
            this.Controls.Add(this.btAnulujDost);
            this.Controls.Add(this.btWybierz);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tvDostawa);
            this.Controls.Add(this.btZamknij);
            this.Name = "FmWyborDostawy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FmWyborDostawy";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btZamknij;
        private SelroTro.Komponenty.TreeList.ContainerListView tvDostawa;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbIlosc;
        private System.Windows.Forms.Label lbIloscOpis;
        private System.Windows.Forms.Label lbNazwa;
        private System.Windows.Forms.Label lbPrefiksIndeks;
        private System.Windows.Forms.Button btWybierz;
        private System.Windows.Forms.Button btAnulujDost;

    }
}

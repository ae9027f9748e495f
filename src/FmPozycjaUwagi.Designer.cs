namespace SelroTro.FormatkiOgolne
{
    partial class FmPozycjaUwagi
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
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.lbPrefiksOpis = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbKontrahent = new System.Windows.Forms.Label();
            this.lbKontrahentOpis = new System.Windows.Forms.Label();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.lbPrefInd = new System.Windows.Forms.Label();
            this.lbNazwaOpis = new System.Windows.Forms.Label();
            this.lbIlosc = new System.Windows.Forms.Label();
            this.edIlosc = new System.Windows.Forms.NumericUpDown();
            this.edUwagi = new System.Windows.Forms.TextBox();
            this.lbUwagi = new System.Windows.Forms.Label();
            this.lbUtworzylOpis = new System.Windows.Forms.Label();
            this.lbUtworzyl = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edIlosc)).BeginInit();
            this.SuspendLayout();
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.Location = new System.Drawing.Point(482, 210);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 0;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapisz.Location = new System.Drawing.Point(401, 210);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 1;
            this.btZapisz.Text = "zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // lbPrefiksOpis
            // 
            this.lbPrefiksOpis.AutoSize = true;
            this.lbPrefiksOpis.Location = new System.Drawing.Point(12, 14);
            this.lbPrefiksOpis.Name = "lbPrefiksOpis";
            this.lbPrefiksOpis.Size = new System.Drawing.Size(72, 13);
            this.lbPrefiksOpis.TabIndex = 2;
            this.lbPrefiksOpis.Text = "prefiks indeks";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel1.Controls.Add(this.lbKontrahent);
            this.panel1.Controls.Add(this.lbKontrahentOpis);
            this.panel1.Controls.Add(this.lbNazwa);
            this.panel1.Controls.Add(this.lbPrefInd);
            this.panel1.Controls.Add(this.lbNazwaOpis);
            this.panel1.Controls.Add(this.lbPrefiksOpis);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(545, 66);
            this.panel1.TabIndex = 3;
            // 
            // lbKontrahent
            // 
            this.lbKontrahent.AutoSize = true;
            this.lbKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbKontrahent.ForeColor = System.Drawing.Color.Maroon;
            this.lbKontrahent.Location = new System.Drawing.Point(367, 14);
            this.lbKontrahent.Name = "lbKontrahent";
            this.lbKontrahent.Size = new System.Drawing.Size(43, 13);
            this.lbKontrahent.TabIndex = 8;
            this.lbKontrahent.Text = "nazwa";
            // 
            // lbKontrahentOpis
            // 
            this.lbKontrahentOpis.AutoSize = true;
            this.lbKontrahentOpis.Location = new System.Drawing.Point(293, 14);
            this.lbKontrahentOpis.Name = "lbKontrahentOpis";
            this.lbKontrahentOpis.Size = new System.Drawing.Size(58, 13);
            this.lbKontrahentOpis.TabIndex = 7;
            this.lbKontrahentOpis.Text = "kontrahent";
            // 
            // lbNazwa
            // 
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNazwa.ForeColor = System.Drawing.Color.Maroon;
            this.lbNazwa.Location = new System.Drawing.Point(102, 38);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(43, 13);
            this.lbNazwa.TabIndex = 6;
            this.lbNazwa.Text = "nazwa";
            // 
            // lbPrefInd
            // 
            this.lbPrefInd.AutoSize = true;
            this.lbPrefInd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPrefInd.ForeColor = System.Drawing.Color.Maroon;
            this.lbPrefInd.Location = new System.Drawing.Point(102, 14);
            this.lbPrefInd.Name = "lbPrefInd";
            this.lbPrefInd.Size = new System.Drawing.Size(43, 13);
            this.lbPrefInd.TabIndex = 5;
            this.lbPrefInd.Text = "nazwa";
            // 
            // lbNazwaOpis
            // 
            this.lbNazwaOpis.AutoSize = true;
            this.lbNazwaOpis.Location = new System.Drawing.Point(12, 38);
            this.lbNazwaOpis.Name = "lbNazwaOpis";
            this.lbNazwaOpis.Size = new System.Drawing.Size(38, 13);
            this.lbNazwaOpis.TabIndex = 4;
            this.lbNazwaOpis.Text = "nazwa";
            // 
            // lbIlosc
            // 
            this.lbIlosc.AutoSize = true;
            this.lbIlosc.Location = new System.Drawing.Point(12, 98);
            this.lbIlosc.Name = "lbIlosc";
            this.lbIlosc.Size = new System.Drawing.Size(28, 13);
            this.lbIlosc.TabIndex = 4;
            this.lbIlosc.Text = "ilosc";
            // 
            // edIlosc
            // 
            this.edIlosc.DecimalPlaces = 2;
            this.edIlosc.Location = new System.Drawing.Point(56, 96);
            this.edIlosc.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.edIlosc.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.edIlosc.Name = "edIlosc";
            this.edIlosc.Size = new System.Drawing.Size(101, 20);
            this.edIlosc.TabIndex = 5;
            this.edIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edIlosc.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // edUwagi
            // 
            this.edUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edUwagi.Location = new System.Drawing.Point(56, 122);
            this.edUwagi.Multiline = true;
            this.edUwagi.Name = "edUwagi";
            this.edUwagi.Size = new System.Drawing.Size(501, 76);
            this.edUwagi.TabIndex = 6;
            // 
            // lbUwagi
            // 
            this.lbUwagi.AutoSize = true;
            this.lbUwagi.Location = new System.Drawing.Point(12, 122);
            this.lbUwagi.Name = "lbUwagi";
            this.lbUwagi.Size = new System.Drawing.Size(35, 13);
            this.lbUwagi.TabIndex = 7;
            this.lbUwagi.Text = "uwagi";
            // 
            // lbUtworzylOpis
            // 
            this.lbUtworzylOpis.AutoSize = true;
            this.lbUtworzylOpis.Location = new System.Drawing.Point(418, 106);
            this.lbUtworzylOpis.Name = "lbUtworzylOpis";
            this.lbUtworzylOpis.Size = new System.Drawing.Size(35, 13);
            this.lbUtworzylOpis.TabIndex = 8;
            this.lbUtworzylOpis.Text = "label1";
            // 
            // lbUtworzyl
            // 
            this.lbUtworzyl.AutoSize = true;
            this.lbUtworzyl.ForeColor = System.Drawing.Color.Blue;
            this.lbUtworzyl.Location = new System.Drawing.Point(522, 106);
            this.lbUtworzyl.Name = "lbUtworzyl";
            this.lbUtworzyl.Size = new System.Drawing.Size(35, 13);
            this.lbUtworzyl.TabIndex = 9;
            this.lbUtworzyl.Text = "label1";
            // 
            // FmPozycjaUwagi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 245);
            this.Controls.Add(this.lbUtworzyl);
            this.Controls.Add(this.lbUtworzylOpis);
            this.Controls.Add(this.lbUwagi);
            this.Controls.Add(this.edUwagi);
            this.Controls.Add(this.edIlosc);
            this.Controls.Add(this.lbIlosc);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmPozycjaUwagi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FmPozycjaUwagi";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edIlosc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Label lbPrefiksOpis;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbNazwaOpis;
        private System.Windows.Forms.Label lbPrefInd;
        private System.Windows.Forms.Label lbNazwa;
        private System.Windows.Forms.Label lbKontrahent;
        private System.Windows.Forms.Label lbKontrahentOpis;
        private System.Windows.Forms.Label lbIlosc;
        private System.Windows.Forms.NumericUpDown edIlosc;
        private System.Windows.Forms.TextBox edUwagi;
        private System.Windows.Forms.Label lbUwagi;
        private System.Windows.Forms.Label lbUtworzylOpis;
        private System.Windows.Forms.Label lbUtworzyl;
    }
}

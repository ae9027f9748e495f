namespace SelroTro.FormatkiOgolne
{
    partial class FmLogZamowienia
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
            this.label1 = new System.Windows.Forms.Label();
            this.edDataZamowienia = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.edIp = new System.Windows.Forms.Label();
            this.edSerwer = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.edZrodlo = new System.Windows.Forms.Label();
            this.lvPytanie = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.lvOdpowiedz = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.edInfo = new System.Windows.Forms.Label();
            this.btZamknij = new System.Windows.Forms.Button();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data zamówienia";
            // 
            // edDataZamowienia
            // 
            this.edDataZamowienia.AutoSize = true;
            this.edDataZamowienia.Location = new System.Drawing.Point(133, 19);
            this.edDataZamowienia.Name = "edDataZamowienia";
            this.edDataZamowienia.Size = new System.Drawing.Size(35, 13);
            this.edDataZamowienia.TabIndex = 1;
            this.edDataZamowienia.Text = "label2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "IP";
            // 
            // edIp
            // 
            this.edIp.AutoSize = true;
            this.edIp.Location = new System.Drawing.Point(133, 42);
            this.edIp.Name = "edIp";
            this.edIp.Size = new System.Drawing.Size(35, 13);
            this.edIp.TabIndex = 3;
            this.edIp.Text = "label4";
            // 
            // edSerwer
            // 
            this.edSerwer.AutoSize = true;
            this.edSerwer.Location = new System.Drawing.Point(133, 68);
            this.edSerwer.Name = "edSerwer";
            this.edSerwer.Size = new System.Drawing.Size(35, 13);
            this.edSerwer.TabIndex = 4;
            this.edSerwer.Text = "label5";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Serwer";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Żródło";
            // 
            // edZrodlo
            // 
            this.edZrodlo.AutoSize = true;
            this.edZrodlo.Location = new System.Drawing.Point(133, 93);
            this.edZrodlo.Name = "edZrodlo";
            this.edZrodlo.Size = new System.Drawing.Size(35, 13);
            this.edZrodlo.TabIndex = 7;
            this.edZrodlo.Text = "label8";
            // 
            // lvPytanie
            // 
            this.lvPytanie.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvPytanie.FullRowSelect = true;
            this.lvPytanie.GridLines = true;
            this.lvPytanie.Location = new System.Drawing.Point(12, 121);
            this.lvPytanie.Name = "lvPytanie";
            this.lvPytanie.Size = new System.Drawing.Size(381, 58);
            this.lvPytanie.TabIndex = 8;
            this.lvPytanie.UseCompatibleStateImageBehavior = false;
            this.lvPytanie.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Prefiks Indeks";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Ilość";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Docelowo";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lvOdpowiedz
            // 
            this.lvOdpowiedz.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader6,
            this.columnHeader5,
            this.columnHeader8});
            this.lvOdpowiedz.FullRowSelect = true;
            this.lvOdpowiedz.GridLines = true;
            this.lvOdpowiedz.Location = new System.Drawing.Point(12, 210);
            this.lvOdpowiedz.Name = "lvOdpowiedz";
            this.lvOdpowiedz.Size = new System.Drawing.Size(381, 78);
            this.lvOdpowiedz.TabIndex = 9;
            this.lvOdpowiedz.UseCompatibleStateImageBehavior = false;
            this.lvOdpowiedz.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Cena zakupu";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 90;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Ilość zam.";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // edInfo
            // 
            this.edInfo.AutoSize = true;
            this.edInfo.Location = new System.Drawing.Point(10, 189);
            this.edInfo.Name = "edInfo";
            this.edInfo.Size = new System.Drawing.Size(31, 13);
            this.edInfo.TabIndex = 10;
            this.edInfo.Text = "Info :";
            // 
            // btZamknij
            // 
            this.btZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZamknij.Location = new System.Drawing.Point(318, 294);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 11;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Prefiks Indeks";
            this.columnHeader7.Width = 120;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Detal";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Width = 90;
            // 
            // FmLogZamowienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btZamknij;
            this.ClientSize = new System.Drawing.Size(399, 324);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.edInfo);
            this.Controls.Add(this.lvOdpowiedz);
            this.Controls.Add(this.lvPytanie);
            this.Controls.Add(this.edZrodlo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.edSerwer);
            this.Controls.Add(this.edIp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edDataZamowienia);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmLogZamowienia";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Log zamówienia";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label edDataZamowienia;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label edIp;
        private System.Windows.Forms.Label edSerwer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label edZrodlo;
        private System.Windows.Forms.ListView lvPytanie;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ListView lvOdpowiedz;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label edInfo;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
    }
}

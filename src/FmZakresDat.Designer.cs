namespace SelroTro.FormatkiOgolne
{
    partial class FmZakresDat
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
            this.btWybierz = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbDataOd = new System.Windows.Forms.Label();
            this.lbDataDo = new System.Windows.Forms.Label();
            this.edDataOd = new System.Windows.Forms.DateTimePicker();
            this.edDataDo = new System.Windows.Forms.DateTimePicker();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.Location = new System.Drawing.Point(266, 124);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 1;
            this.btAnuluj.Text = "button1";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btWybierz
            // 
            this.btWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btWybierz.Location = new System.Drawing.Point(185, 124);
            this.btWybierz.Name = "btWybierz";
            this.btWybierz.Size = new System.Drawing.Size(75, 23);
            this.btWybierz.TabIndex = 0;
            this.btWybierz.Text = "button2";
            this.btWybierz.UseVisualStyleBackColor = true;
            this.btWybierz.Click += new System.EventHandler(this.btWybierz_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edDataDo);
            this.groupBox1.Controls.Add(this.edDataOd);
            this.groupBox1.Controls.Add(this.lbDataDo);
            this.groupBox1.Controls.Add(this.lbDataOd);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(329, 99);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // lbDataOd
            // 
            this.lbDataOd.AutoSize = true;
            this.lbDataOd.Location = new System.Drawing.Point(25, 31);
            this.lbDataOd.Name = "lbDataOd";
            this.lbDataOd.Size = new System.Drawing.Size(43, 13);
            this.lbDataOd.TabIndex = 0;
            this.lbDataOd.Text = "data od";
            // 
            // lbDataDo
            // 
            this.lbDataDo.AutoSize = true;
            this.lbDataDo.Location = new System.Drawing.Point(25, 60);
            this.lbDataDo.Name = "lbDataDo";
            this.lbDataDo.Size = new System.Drawing.Size(43, 13);
            this.lbDataDo.TabIndex = 1;
            this.lbDataDo.Text = "data do";
            // 
            // edDataOd
            // 
            this.edDataOd.Location = new System.Drawing.Point(87, 27);
            this.edDataOd.Name = "edDataOd";
            this.edDataOd.Size = new System.Drawing.Size(200, 20);
            this.edDataOd.TabIndex = 0;
            // 
            // edDataDo
            // 
            this.edDataDo.Location = new System.Drawing.Point(87, 56);
            this.edDataDo.Name = "edDataDo";
            this.edDataDo.Size = new System.Drawing.Size(200, 20);
            this.edDataDo.TabIndex = 1;
            // 
            // FmZakresDat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 159);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btWybierz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmZakresDat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FmZakresDat";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmZakresDat_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Button btWybierz;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker edDataDo;
        private System.Windows.Forms.DateTimePicker edDataOd;
        private System.Windows.Forms.Label lbDataDo;
        private System.Windows.Forms.Label lbDataOd;
    }
}

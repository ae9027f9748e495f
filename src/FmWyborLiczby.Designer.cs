namespace SelroTro.FormatkiOgolne
{
    partial class FmWyborLiczby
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
            this.nudWartosc = new System.Windows.Forms.NumericUpDown();
            this.btZatwierdz = new System.Windows.Forms.Button();
            this.lbEtykieta = new System.Windows.Forms.GroupBox();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudWartosc)).BeginInit();
            this.lbEtykieta.SuspendLayout();
            this.SuspendLayout();
            // 
            // nudWartosc
            // 
            this.nudWartosc.Location = new System.Drawing.Point(53, 41);
            this.nudWartosc.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudWartosc.Name = "nudWartosc";
            this.nudWartosc.Size = new System.Drawing.Size(145, 20);
            this.nudWartosc.TabIndex = 0;
            this.nudWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudWartosc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudWartosc_KeyPress);
            // 
            // btZatwierdz
            // 
            this.btZatwierdz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZatwierdz.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btZatwierdz.Location = new System.Drawing.Point(110, 115);
            this.btZatwierdz.Name = "btZatwierdz";
            this.btZatwierdz.Size = new System.Drawing.Size(75, 23);
            this.btZatwierdz.TabIndex = 1;
            this.btZatwierdz.Text = "Zatwierdź";
            this.btZatwierdz.UseVisualStyleBackColor = true;
            this.btZatwierdz.Click += new System.EventHandler(this.btZatwierdz_Click);
            // 
            // lbEtykieta
            // 
            this.lbEtykieta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbEtykieta.Controls.Add(this.nudWartosc);
            this.lbEtykieta.Location = new System.Drawing.Point(12, 12);
            this.lbEtykieta.Name = "lbEtykieta";
            this.lbEtykieta.Size = new System.Drawing.Size(255, 94);
            this.lbEtykieta.TabIndex = 3;
            this.lbEtykieta.TabStop = false;
            this.lbEtykieta.Text = "Podaj wartość";
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btAnuluj.Location = new System.Drawing.Point(194, 115);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 4;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // FmWyborLiczby
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 150);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.lbEtykieta);
            this.Controls.Add(this.btZatwierdz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmWyborLiczby";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybierz wartość";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmWyborLiczby_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.nudWartosc)).EndInit();
            this.lbEtykieta.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.NumericUpDown nudWartosc;
        private System.Windows.Forms.Button btZatwierdz;
        private System.Windows.Forms.GroupBox lbEtykieta;
        private System.Windows.Forms.Button btAnuluj;
    }
}

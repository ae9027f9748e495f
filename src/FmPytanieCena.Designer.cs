namespace SelroTro.FormatkiOgolne
{
    partial class FmPytanieCena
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
            this.lbTekst = new System.Windows.Forms.Label();
            this.btZatwierdz = new System.Windows.Forms.Button();
            this.btCenaMin = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTekst
            // 
            this.lbTekst.Location = new System.Drawing.Point(15, 12);
            this.lbTekst.Name = "lbTekst";
            this.lbTekst.Size = new System.Drawing.Size(332, 24);
            this.lbTekst.TabIndex = 0;
            this.lbTekst.Text = "Cena jest poniżej ceny zakupu / minimalnej marży";
            this.lbTekst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btZatwierdz
            // 
            this.btZatwierdz.Location = new System.Drawing.Point(12, 78);
            this.btZatwierdz.Name = "btZatwierdz";
            this.btZatwierdz.Size = new System.Drawing.Size(110, 23);
            this.btZatwierdz.TabIndex = 1;
            this.btZatwierdz.Text = "zatwierdz";
            this.btZatwierdz.UseVisualStyleBackColor = true;
            this.btZatwierdz.Click += new System.EventHandler(this.btZatwierdz_Click);
            // 
            // btCenaMin
            // 
            this.btCenaMin.Location = new System.Drawing.Point(141, 78);
            this.btCenaMin.Name = "btCenaMin";
            this.btCenaMin.Size = new System.Drawing.Size(110, 23);
            this.btCenaMin.TabIndex = 2;
            this.btCenaMin.Text = "cena minimalna";
            this.btCenaMin.UseVisualStyleBackColor = true;
            this.btCenaMin.Click += new System.EventHandler(this.btCenaMin_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(267, 78);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(110, 23);
            this.btAnuluj.TabIndex = 3;
            this.btAnuluj.Text = "anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbTekst);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(365, 45);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // FmPytanieCena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 109);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btCenaMin);
            this.Controls.Add(this.btZatwierdz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmPytanieCena";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FmPytanieCena";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbTekst;
        private System.Windows.Forms.Button btZatwierdz;
        private System.Windows.Forms.Button btCenaMin;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}

namespace SelroTro.FormatkiOgolne
{
    partial class FmWybierzPrefiksy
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
            this.kPrefiks1 = new SelroTro.FormatkiOgolne.kPrefiks();
            this.SuspendLayout();
            // 
            // kPrefiks1
            // 
            this.kPrefiks1.BackColor = System.Drawing.Color.Transparent;
            this.kPrefiks1.Location = new System.Drawing.Point(12, 12);
            this.kPrefiks1.Name = "kPrefiks1";
            this.kPrefiks1.Size = new System.Drawing.Size(300, 462);
            this.kPrefiks1.TabIndex = 0;
            // 
            // FmWybierzPrefiksy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 491);
            this.Controls.Add(this.kPrefiks1);
            this.Name = "FmWybierzPrefiksy";
            this.Text = "Wybierz prefiksy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmWybierzPrefiksy_FormClosing);
            this.ResumeLayout(false);

        }

        private kPrefiks kPrefiks1;
    }
}

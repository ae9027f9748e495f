namespace SelroTro.FormatkiOgolne
{
    partial class FmWyborFiliaMagazyn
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btWybierz = new System.Windows.Forms.Button();
            this.btZamknij = new System.Windows.Forms.Button();
            this.tvFilieMagazyny = new System.Windows.Forms.TreeView();
            this.cmsNodes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.wybierzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.cmsNodes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btWybierz);
            this.panel1.Controls.Add(this.btZamknij);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 300);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 41);
            this.panel1.TabIndex = 49;
            // 
            // btWybierz
            // 
            this.btWybierz.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btWybierz.Location = new System.Drawing.Point(12, 6);
            this.btWybierz.Name = "btWybierz";
            this.btWybierz.Size = new System.Drawing.Size(75, 23);
            this.btWybierz.TabIndex = 40;
            this.btWybierz.Text = "Wybierz";
            this.btWybierz.UseVisualStyleBackColor = true;
            this.btWybierz.Click += new System.EventHandler(this.btWybierz_Click);
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZamknij.Location = new System.Drawing.Point(281, 6);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 47;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            // 
            // tvFilieMagazyny
            // 
            this.tvFilieMagazyny.ContextMenuStrip = this.cmsNodes;
            this.tvFilieMagazyny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFilieMagazyny.Location = new System.Drawing.Point(0, 0);
            this.tvFilieMagazyny.Name = "tvFilieMagazyny";
            this.tvFilieMagazyny.Size = new System.Drawing.Size(368, 300);
            this.tvFilieMagazyny.TabIndex = 50;
            this.tvFilieMagazyny.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFilieMagazyny_AfterSelect);
            this.tvFilieMagazyny.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvFilieMagazyny_NodeMouseClick);
            // 
            // cmsNodes
            // 
            this.cmsNodes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wybierzToolStripMenuItem});
            this.cmsNodes.Name = "cmsNodes";
            this.cmsNodes.Size = new System.Drawing.Size(125, 26);
            // 
            // wybierzToolStripMenuItem
            // 
            this.wybierzToolStripMenuItem.Name = "wybierzToolStripMenuItem";
            this.wybierzToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.wybierzToolStripMenuItem.Text = "Wybierz";
            this.wybierzToolStripMenuItem.Click += new System.EventHandler(this.wybierzToolStripMenuItem_Click);
            // 
            // FmWyborFiliaMagazyn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 341);
            this.Controls.Add(this.tvFilieMagazyny);
            this.Controls.Add(this.panel1);
            this.Name = "FmWyborFiliaMagazyn";
            this.Text = "FmWyborFiliaMagazyn";
            this.Load += new System.EventHandler(this.FmWyborFiliaMagazyn_Load);
            this.panel1.ResumeLayout(false);
            this.cmsNodes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btWybierz;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.TreeView tvFilieMagazyny;
        private System.Windows.Forms.ContextMenuStrip cmsNodes;
        private System.Windows.Forms.ToolStripMenuItem wybierzToolStripMenuItem;
    }
}

namespace SelroTro.FormatkiOgolne
{
    partial class FmPrzyciskiWybor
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
            this.tlpMainGrid = new System.Windows.Forms.TableLayoutPanel();
            this.lTresc = new System.Windows.Forms.Label();
            this.tlpMainGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMainGrid
            // 
            this.tlpMainGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMainGrid.AutoScroll = true;
            this.tlpMainGrid.AutoSize = true;
            this.tlpMainGrid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpMainGrid.ColumnCount = 1;
            this.tlpMainGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMainGrid.Controls.Add(this.lTresc, 0, 0);
            this.tlpMainGrid.Location = new System.Drawing.Point(12, 12);
            this.tlpMainGrid.MinimumSize = new System.Drawing.Size(266, 0);
            this.tlpMainGrid.Name = "tlpMainGrid";
            this.tlpMainGrid.RowCount = 1;
            this.tlpMainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMainGrid.Size = new System.Drawing.Size(266, 33);
            this.tlpMainGrid.TabIndex = 0;
            // 
            // lTresc
            // 
            this.lTresc.AutoSize = true;
            this.lTresc.Location = new System.Drawing.Point(3, 0);
            this.lTresc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 20);
            this.lTresc.Name = "lTresc";
            this.lTresc.Size = new System.Drawing.Size(35, 13);
            this.lTresc.TabIndex = 0;
            this.lTresc.Text = "label1";
            // 
            // FmPrzyciskiWybor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(288, 87);
            this.Controls.Add(this.tlpMainGrid);
            this.MinimumSize = new System.Drawing.Size(304, 39);
            this.Name = "FmPrzyciskiWybor";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FmPrzyciskiWybor";
            this.tlpMainGrid.ResumeLayout(false);
            this.tlpMainGrid.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMainGrid;
        private System.Windows.Forms.Label lTresc;
    }
}

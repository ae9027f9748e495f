namespace SelroTro.FormatkiOgolne
{
    partial class FmPodgladArtykulu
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmPodgladArtykulu));
            this.tcPodglad = new System.Windows.Forms.TabControl();
            this.tabKatalog = new System.Windows.Forms.TabPage();
            this.gbxPdf = new System.Windows.Forms.GroupBox();
            this.lvPDF = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListPdf = new System.Windows.Forms.ImageList(this.components);
            this.gbxGrafika = new System.Windows.Forms.GroupBox();
            this.lvKatalogGrafikaLista = new System.Windows.Forms.ListView();
            this.imageListGrafika = new System.Windows.Forms.ImageList(this.components);
            this.gbDaneTecDoc = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.lbTecDocNazwa = new System.Windows.Forms.Label();
            this.lbTecDocGrupaRabatowa = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbxSpecyfikacja = new System.Windows.Forms.GroupBox();
            this.lvKatalogParametry = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.gbxWszystkiedane = new System.Windows.Forms.GroupBox();
            this.lbDaneKatalogoweInfoBrak = new System.Windows.Forms.Label();
            this.tabGrafika = new System.Windows.Forms.TabPage();
            this.btObrot = new System.Windows.Forms.Button();
            this.btZamknij = new System.Windows.Forms.Button();
            this.bwDaneKatalogowe = new System.ComponentModel.BackgroundWorker();
            this.pbKatalogGrafika = new System.Windows.Forms.PictureBox();
            this.btKatalogSzczegoly = new System.Windows.Forms.PictureBox();
            this.pbDaneKatalogoweProgress = new System.Windows.Forms.PictureBox();
            this.pbGrafika = new SelroTro.Komponenty.PictureBoxClick(this.components);
            this.tcPodglad.SuspendLayout();
            this.tabKatalog.SuspendLayout();
            this.gbxPdf.SuspendLayout();
            this.gbxGrafika.SuspendLayout();
            this.gbDaneTecDoc.SuspendLayout();
            this.gbxSpecyfikacja.SuspendLayout();
            this.gbxWszystkiedane.SuspendLayout();
            this.tabGrafika.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKatalogGrafika)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btKatalogSzczegoly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDaneKatalogoweProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGrafika)).BeginInit();
            this.SuspendLayout();
            // 
            // tcPodglad
            // 
            this.tcPodglad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcPodglad.Controls.Add(this.tabKatalog);
            this.tcPodglad.Controls.Add(this.tabGrafika);
            this.tcPodglad.Location = new System.Drawing.Point(7, 8);
            this.tcPodglad.Name = "tcPodglad";
            this.tcPodglad.SelectedIndex = 0;
            this.tcPodglad.Size = new System.Drawing.Size(808, 419);
            this.tcPodglad.TabIndex = 0;
            // 
            // tabKatalog
            // 
            this.tabKatalog.Controls.Add(this.gbxPdf);
            this.tabKatalog.Controls.Add(this.gbxGrafika);
            this.tabKatalog.Controls.Add(this.gbDaneTecDoc);
            this.tabKatalog.Controls.Add(this.gbxSpecyfikacja);
            this.tabKatalog.Controls.Add(this.gbxWszystkiedane);
            this.tabKatalog.Controls.Add(this.btKatalogSzczegoly);
            this.tabKatalog.Location = new System.Drawing.Point(4, 22);
            this.tabKatalog.Name = "tabKatalog";
            this.tabKatalog.Padding = new System.Windows.Forms.Padding(3);
            this.tabKatalog.Size = new System.Drawing.Size(800, 393);
            this.tabKatalog.TabIndex = 1;
            this.tabKatalog.Text = "Dane katalogowe";
            this.tabKatalog.UseVisualStyleBackColor = true;
            // 
            // gbxPdf
            // 
            this.gbxPdf.Controls.Add(this.lvPDF);
            this.gbxPdf.Location = new System.Drawing.Point(696, 207);
            this.gbxPdf.Name = "gbxPdf";
            this.gbxPdf.Size = new System.Drawing.Size(97, 181);
            this.gbxPdf.TabIndex = 10;
            this.gbxPdf.TabStop = false;
            this.gbxPdf.Text = "Pdf";
            // 
            // lvPDF
            // 
            this.lvPDF.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7});
            this.lvPDF.Location = new System.Drawing.Point(2, 19);
            this.lvPDF.Name = "lvPDF";
            this.lvPDF.Size = new System.Drawing.Size(93, 156);
            this.lvPDF.SmallImageList = this.imageListPdf;
            this.lvPDF.TabIndex = 0;
            this.lvPDF.UseCompatibleStateImageBehavior = false;
            this.lvPDF.View = System.Windows.Forms.View.SmallIcon;
            this.lvPDF.DoubleClick += new System.EventHandler(this.lvPDF_DoubleClick);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Width = 62;
            // 
            // imageListPdf
            // 
            this.imageListPdf.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPdf.ImageStream")));
            this.imageListPdf.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPdf.Images.SetKeyName(0, "pdf.png");
            // 
            // gbxGrafika
            // 
            this.gbxGrafika.Controls.Add(this.lvKatalogGrafikaLista);
            this.gbxGrafika.Controls.Add(this.pbKatalogGrafika);
            this.gbxGrafika.Location = new System.Drawing.Point(271, 6);
            this.gbxGrafika.Name = "gbxGrafika";
            this.gbxGrafika.Size = new System.Drawing.Size(419, 382);
            this.gbxGrafika.TabIndex = 8;
            this.gbxGrafika.TabStop = false;
            this.gbxGrafika.Text = "Grafika";
            // 
            // lvKatalogGrafikaLista
            // 
            this.lvKatalogGrafikaLista.LargeImageList = this.imageListGrafika;
            this.lvKatalogGrafikaLista.Location = new System.Drawing.Point(6, 297);
            this.lvKatalogGrafikaLista.Name = "lvKatalogGrafikaLista";
            this.lvKatalogGrafikaLista.Size = new System.Drawing.Size(407, 79);
            this.lvKatalogGrafikaLista.TabIndex = 3;
            this.lvKatalogGrafikaLista.UseCompatibleStateImageBehavior = false;
            this.lvKatalogGrafikaLista.SelectedIndexChanged += new System.EventHandler(this.lvKatalogGrafikaLista_SelectedIndexChanged);
            // 
            // imageListGrafika
            // 
            this.imageListGrafika.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListGrafika.ImageSize = new System.Drawing.Size(50, 50);
            this.imageListGrafika.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // gbDaneTecDoc
            // 
            this.gbDaneTecDoc.Controls.Add(this.label28);
            this.gbDaneTecDoc.Controls.Add(this.lbTecDocNazwa);
            this.gbDaneTecDoc.Controls.Add(this.lbTecDocGrupaRabatowa);
            this.gbDaneTecDoc.Controls.Add(this.label2);
            this.gbDaneTecDoc.Location = new System.Drawing.Point(12, 6);
            this.gbDaneTecDoc.Name = "gbDaneTecDoc";
            this.gbDaneTecDoc.Size = new System.Drawing.Size(259, 88);
            this.gbDaneTecDoc.TabIndex = 6;
            this.gbDaneTecDoc.TabStop = false;
            this.gbDaneTecDoc.Text = "Dane TecDoc";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(51, 53);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(46, 13);
            this.label28.TabIndex = 4;
            this.label28.Text = "Nazwa :";
            // 
            // lbTecDocNazwa
            // 
            this.lbTecDocNazwa.AutoSize = true;
            this.lbTecDocNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTecDocNazwa.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbTecDocNazwa.Location = new System.Drawing.Point(95, 53);
            this.lbTecDocNazwa.Name = "lbTecDocNazwa";
            this.lbTecDocNazwa.Size = new System.Drawing.Size(48, 13);
            this.lbTecDocNazwa.TabIndex = 2;
            this.lbTecDocNazwa.Text = "label26";
            // 
            // lbTecDocGrupaRabatowa
            // 
            this.lbTecDocGrupaRabatowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTecDocGrupaRabatowa.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbTecDocGrupaRabatowa.Location = new System.Drawing.Point(95, 21);
            this.lbTecDocGrupaRabatowa.Name = "lbTecDocGrupaRabatowa";
            this.lbTecDocGrupaRabatowa.Size = new System.Drawing.Size(146, 28);
            this.lbTecDocGrupaRabatowa.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Grupa towarowa :";
            // 
            // gbxSpecyfikacja
            // 
            this.gbxSpecyfikacja.Controls.Add(this.lvKatalogParametry);
            this.gbxSpecyfikacja.Location = new System.Drawing.Point(6, 100);
            this.gbxSpecyfikacja.Name = "gbxSpecyfikacja";
            this.gbxSpecyfikacja.Size = new System.Drawing.Size(259, 288);
            this.gbxSpecyfikacja.TabIndex = 7;
            this.gbxSpecyfikacja.TabStop = false;
            this.gbxSpecyfikacja.Text = "Specyfikacja";
            // 
            // lvKatalogParametry
            // 
            this.lvKatalogParametry.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.lvKatalogParametry.FullRowSelect = true;
            this.lvKatalogParametry.GridLines = true;
            this.lvKatalogParametry.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvKatalogParametry.Location = new System.Drawing.Point(6, 19);
            this.lvKatalogParametry.MultiSelect = false;
            this.lvKatalogParametry.Name = "lvKatalogParametry";
            this.lvKatalogParametry.Size = new System.Drawing.Size(247, 263);
            this.lvKatalogParametry.TabIndex = 0;
            this.lvKatalogParametry.UseCompatibleStateImageBehavior = false;
            this.lvKatalogParametry.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Parametr";
            this.columnHeader5.Width = 160;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Wartość";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 80;
            // 
            // gbxWszystkiedane
            // 
            this.gbxWszystkiedane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.gbxWszystkiedane.Controls.Add(this.pbDaneKatalogoweProgress);
            this.gbxWszystkiedane.Controls.Add(this.lbDaneKatalogoweInfoBrak);
            this.gbxWszystkiedane.Location = new System.Drawing.Point(6, 6);
            this.gbxWszystkiedane.Name = "gbxWszystkiedane";
            this.gbxWszystkiedane.Size = new System.Drawing.Size(684, 383);
            this.gbxWszystkiedane.TabIndex = 9;
            this.gbxWszystkiedane.TabStop = false;
            // 
            // lbDaneKatalogoweInfoBrak
            // 
            this.lbDaneKatalogoweInfoBrak.AutoSize = true;
            this.lbDaneKatalogoweInfoBrak.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDaneKatalogoweInfoBrak.ForeColor = System.Drawing.Color.Maroon;
            this.lbDaneKatalogoweInfoBrak.Location = new System.Drawing.Point(36, 69);
            this.lbDaneKatalogoweInfoBrak.Name = "lbDaneKatalogoweInfoBrak";
            this.lbDaneKatalogoweInfoBrak.Size = new System.Drawing.Size(593, 108);
            this.lbDaneKatalogoweInfoBrak.TabIndex = 0;
            this.lbDaneKatalogoweInfoBrak.Text = "Brak danych katalogowych \r\ndla wybranego artykułu";
            this.lbDaneKatalogoweInfoBrak.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDaneKatalogoweInfoBrak.Visible = false;
            // 
            // tabGrafika
            // 
            this.tabGrafika.Controls.Add(this.pbGrafika);
            this.tabGrafika.Location = new System.Drawing.Point(4, 22);
            this.tabGrafika.Name = "tabGrafika";
            this.tabGrafika.Size = new System.Drawing.Size(800, 393);
            this.tabGrafika.TabIndex = 2;
            this.tabGrafika.Text = "Grafika lokalna";
            this.tabGrafika.UseVisualStyleBackColor = true;
            // 
            // btObrot
            // 
            this.btObrot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btObrot.Location = new System.Drawing.Point(655, 433);
            this.btObrot.Name = "btObrot";
            this.btObrot.Size = new System.Drawing.Size(75, 23);
            this.btObrot.TabIndex = 4;
            this.btObrot.Text = "Obróć";
            this.btObrot.UseVisualStyleBackColor = true;
            this.btObrot.Visible = false;
            this.btObrot.Click += new System.EventHandler(this.btObrot_Click);
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZamknij.Location = new System.Drawing.Point(736, 433);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 1;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // bwDaneKatalogowe
            // 
            this.bwDaneKatalogowe.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDaneKatalogowe_DoWork);
            this.bwDaneKatalogowe.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwDaneKatalogowe_RunWorkerCompleted);
            // 
            // pbKatalogGrafika
            // 
            this.pbKatalogGrafika.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbKatalogGrafika.Location = new System.Drawing.Point(6, 19);
            this.pbKatalogGrafika.Name = "pbKatalogGrafika";
            this.pbKatalogGrafika.Size = new System.Drawing.Size(407, 274);
            this.pbKatalogGrafika.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbKatalogGrafika.TabIndex = 0;
            this.pbKatalogGrafika.TabStop = false;
            this.pbKatalogGrafika.Click += new System.EventHandler(this.pbKatalogGrafika_Click);
            // 
            // btKatalogSzczegoly
            // 
            this.btKatalogSzczegoly.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btKatalogSzczegoly.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btKatalogSzczegoly.ErrorImage = ((System.Drawing.Image)(resources.GetObject("btKatalogSzczegoly.ErrorImage")));
            this.btKatalogSzczegoly.Image = ((System.Drawing.Image)(resources.GetObject("btKatalogSzczegoly.Image")));
            this.btKatalogSzczegoly.Location = new System.Drawing.Point(696, 9);
            this.btKatalogSzczegoly.Name = "btKatalogSzczegoly";
            this.btKatalogSzczegoly.Size = new System.Drawing.Size(97, 192);
            this.btKatalogSzczegoly.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btKatalogSzczegoly.TabIndex = 11;
            this.btKatalogSzczegoly.TabStop = false;
            this.btKatalogSzczegoly.Click += new System.EventHandler(this.btKatalogSzczegoly_Click);
            // 
            // pbDaneKatalogoweProgress
            // 
            this.pbDaneKatalogoweProgress.Image = ((System.Drawing.Image)(resources.GetObject("pbDaneKatalogoweProgress.Image")));
            this.pbDaneKatalogoweProgress.Location = new System.Drawing.Point(167, 80);
            this.pbDaneKatalogoweProgress.Name = "pbDaneKatalogoweProgress";
            this.pbDaneKatalogoweProgress.Size = new System.Drawing.Size(327, 237);
            this.pbDaneKatalogoweProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDaneKatalogoweProgress.TabIndex = 1;
            this.pbDaneKatalogoweProgress.TabStop = false;
            // 
            // pbGrafika
            // 
            this.pbGrafika.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pbGrafika.CzyObszarAktywny = false;
            this.pbGrafika.Image = null;
            this.pbGrafika.Location = new System.Drawing.Point(11, 11);
            this.pbGrafika.Name = "pbGrafika";
            this.pbGrafika.Size = new System.Drawing.Size(369, 369);
            this.pbGrafika.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbGrafika.TabIndex = 3;
            this.pbGrafika.TabStop = false;
            // 
            // FmPodgladArtykulu
            // 
            this.AcceptButton = this.btZamknij;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btZamknij;
            this.ClientSize = new System.Drawing.Size(818, 463);
            this.Controls.Add(this.btObrot);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.tcPodglad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FmPodgladArtykulu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Podgląd artykułu";
            this.tcPodglad.ResumeLayout(false);
            this.tabKatalog.ResumeLayout(false);
            this.gbxPdf.ResumeLayout(false);
            this.gbxGrafika.ResumeLayout(false);
            this.gbDaneTecDoc.ResumeLayout(false);
            this.gbDaneTecDoc.PerformLayout();
            this.gbxSpecyfikacja.ResumeLayout(false);
            this.gbxWszystkiedane.ResumeLayout(false);
            this.gbxWszystkiedane.PerformLayout();
            this.tabGrafika.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbKatalogGrafika)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btKatalogSzczegoly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDaneKatalogoweProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGrafika)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcPodglad;
        private System.Windows.Forms.TabPage tabKatalog;
        private System.Windows.Forms.TabPage tabGrafika;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.GroupBox gbxPdf;
        private System.Windows.Forms.ListView lvPDF;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.GroupBox gbxGrafika;
        private System.Windows.Forms.ListView lvKatalogGrafikaLista;
        private System.Windows.Forms.PictureBox pbKatalogGrafika;
        private System.Windows.Forms.GroupBox gbxSpecyfikacja;
        private System.Windows.Forms.ListView lvKatalogParametry;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.GroupBox gbDaneTecDoc;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lbTecDocNazwa;
        private System.Windows.Forms.Label lbTecDocGrupaRabatowa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox btKatalogSzczegoly;
        private System.Windows.Forms.GroupBox gbxWszystkiedane;
        private System.Windows.Forms.PictureBox pbDaneKatalogoweProgress;
        private System.Windows.Forms.Label lbDaneKatalogoweInfoBrak;
        private System.ComponentModel.BackgroundWorker bwDaneKatalogowe;
        private System.Windows.Forms.ImageList imageListGrafika;
        private System.Windows.Forms.ImageList imageListPdf;
        private System.Windows.Forms.Button btObrot;
        private SelroTro.Komponenty.PictureBoxClick pbGrafika;
    }
}

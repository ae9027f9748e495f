using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    /// <summary>
    /// Formatka służy do wyświetlania grafiki jpg, bmp i png o podanej ścieżce.
    /// </summary>
    public class FmGrafika : Form
    {
        /// <summary>
        /// Konstruktor Formatki służącej do podglądu pliku graficznego o podanej ścieżce.
        /// </summary>
        /// <param name="prefiksIndeks">Indeks towaru wyświetlany w tytule formatki.</param>
        /// <param name="sciezka">Ścieżka do pliku graficznego np. "C:\\Grafiki\\94321\\1090472-1.jpg"</param>
        public FmGrafika(string prefiksIndeks, string sciezka)
        {
            // Create and initialize all components
            InitializeComponent();
            
            // The designer title is kept and the index is appended, so "Grafika" becomes "Grafika
            // - 1090472".
            this.Text += " - " + prefiksIndeks;

            try
            {
                // Image.FromFile keeps the file open for as long as the image lives, so the image
                // is disposed with the form. A missing file, a bad path or a file GDI+ cannot read
                // all end in the catch below.
                Image obraz = Image.FromFile(sciezka);
                this.pbGrafika.Image = obraz;
                this.Disposed += (s, e) => obraz.Dispose();
            }
            catch
            {
                // The form opens in Zoom mode. CenterImage shows the small error picture at its
                // own size instead of stretching it across the form.
                pbGrafika.SizeMode = PictureBoxSizeMode.CenterImage;
                this.pbGrafika.Image = this.pbGrafika.ErrorImage;
            }
        }

        /// <summary>
        /// Konstruktor Formatki służącej do podglądu przekazanego jako parametr obrazka graficznego.
        /// </summary>
        /// <param name="obraz">Obraz graficzny typu <see cref="Image"/> który zostanie wyświetlony.</param>
        public FmGrafika(Image obraz)
        {
            // Create and initialize all components
            InitializeComponent();

            // The caller's image is shown as it is, so rotating here also rotates the caller's
            // object.
            this.pbGrafika.Image = obraz;
        }

        /// <summary>
        /// Event obrócenia przedstwianego obrazka graficznego o 90 stopni.
        /// </summary>
        /// <param name="sender">Obiekt inicjujący event.</param>
        /// <param name="e">Obiekt odpowiadający za parametry eventu.</param>
        private void btObrot_Click(object sender, EventArgs e)
        {
            // RotateFlip changes the bitmap in place and the control is not told, hence the
            // Refresh. Each click turns the picture 90 degrees clockwise, and four clicks restore
            // the original.
            this.pbGrafika.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            this.pbGrafika.Refresh();
        }

        /// <summary>
        /// Event zamknięcia formatki.
        /// </summary>
        /// <param name="sender">Obiekt inicjujący event.</param>
        /// <param name="e">Obiekt odpowiadający za parametry eventu.</param>
        private void btZamknij_Click(object sender, EventArgs e)
        {
            // Escape closes the form too, because this button is the CancelButton.
            this.Close();
        }

        /// <summary>
        /// Event zamknięcia formatki w wyniku podwójnego kliknięcia pustego pola formatki podglądu obrazka.
        /// </summary>
        /// <param name="sender">Obiekt inicjujący event.</param>
        /// <param name="e">Obiekt odpowiadający za parametry eventu.</param>
        private void pbGrafika_DoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Kod wygenerowany przez Projektant formularzy systemu Windows

        /// <summary>
        /// Wymagane zmienne projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SelroTro.Komponenty.PictureBoxClick pbGrafika;
        private Button btZamknij;
        private Button btObrot;
        private Komponenty.kLinia kLinia1;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">Wartość true, gdy zarządzane zasoby powinny zostać zlikwidowane; Wartość false, gdy tak nie jest.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metoda konfigurująca stan i zachowanie funkcji 'Projektanta formularzy systemu Windows' dla tej formatki.
        /// Nie można modyfikować zawartości tej metody w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btZamknij = new System.Windows.Forms.Button();
            this.btObrot = new System.Windows.Forms.Button();
            this.pbGrafika = new SelroTro.Komponenty.PictureBoxClick(this.components);
            this.kLinia1 = new SelroTro.Komponenty.kLinia();
            ((System.ComponentModel.ISupportInitialize)(this.pbGrafika)).BeginInit();
            this.SuspendLayout();
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZamknij.Location = new System.Drawing.Point(408, 405);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 1;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // btObrot
            // 
            this.btObrot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btObrot.Location = new System.Drawing.Point(327, 405);
            this.btObrot.Name = "btObrot";
            this.btObrot.Size = new System.Drawing.Size(75, 23);
            this.btObrot.TabIndex = 1;
            this.btObrot.Text = "Obróć";
            this.btObrot.UseVisualStyleBackColor = true;
            this.btObrot.Click += new System.EventHandler(this.btObrot_Click);
            // 
            // pbGrafika
            // 
            this.pbGrafika.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbGrafika.CzyObszarAktywny = false;
            this.pbGrafika.Image = null;
            this.pbGrafika.Location = new System.Drawing.Point(0, 0);
            this.pbGrafika.Name = "pbGrafika";
            this.pbGrafika.Size = new System.Drawing.Size(494, 396);
            this.pbGrafika.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbGrafika.TabIndex = 0;
            this.pbGrafika.TabStop = false;
            this.pbGrafika.DoubleClick += new System.EventHandler(this.pbGrafika_DoubleClick);
            // 
            // kLinia1
            // 
            this.kLinia1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kLinia1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia1.Location = new System.Drawing.Point(12, 400);
            this.kLinia1.Name = "kLinia1";
            this.kLinia1.Size = new System.Drawing.Size(470, 1);
            this.kLinia1.TabIndex = 2;
            this.kLinia1.TabStop = false;
            this.kLinia1.Text = "kLinia1";
            // 
            // FmGrafika
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btZamknij;
            this.ClientSize = new System.Drawing.Size(495, 440);
            this.Controls.Add(this.kLinia1);
            this.Controls.Add(this.btObrot);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.pbGrafika);
            this.Name = "FmGrafika";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grafika";
            ((System.ComponentModel.ISupportInitialize)(this.pbGrafika)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

namespace SelroTro.FormatkiOgolne
{
    partial class PositionEditForm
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
            this.gbCeny = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbMinDiscountRange = new System.Windows.Forms.Label();
            this.lbMaxDiscountRange = new System.Windows.Forms.Label();
            this.nuDiscount = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.lbCenaBOpis = new System.Windows.Forms.Label();
            this.edCenaB = new System.Windows.Forms.TextBox();
            this.lbWalutaB = new System.Windows.Forms.Label();
            this.lbMarza = new System.Windows.Forms.Label();
            this.edMarza = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edIlosc = new System.Windows.Forms.NumericUpDown();
            this.lbCenaOpis = new System.Windows.Forms.Label();
            this.edCena = new System.Windows.Forms.TextBox();
            this.lbWaluta = new System.Windows.Forms.Label();
            this.lbRabatOpis = new System.Windows.Forms.Label();
            this.lbIlosc = new System.Windows.Forms.Label();
            this.cbSztywnaCena = new System.Windows.Forms.CheckBox();
            this.gbDocelowo = new System.Windows.Forms.GroupBox();
            this.rbReklama = new System.Windows.Forms.RadioButton();
            this.rbZwrot = new System.Windows.Forms.RadioButton();
            this.rbNieokreslono = new System.Windows.Forms.RadioButton();
            this.rbPrzymiarka = new System.Windows.Forms.RadioButton();
            this.rbFaktura = new System.Windows.Forms.RadioButton();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panDostawa = new System.Windows.Forms.Panel();
            this.lbDostawa = new System.Windows.Forms.Label();
            this.panPromocja = new System.Windows.Forms.Panel();
            this.lbPromocja = new System.Windows.Forms.Label();
            this.lbPrefiksIndeks = new System.Windows.Forms.Label();
            this.edNazwa = new System.Windows.Forms.TextBox();
            this.btHistoria = new System.Windows.Forms.Button();
            this.btRozdziel = new System.Windows.Forms.Button();
            this.panUwagi = new System.Windows.Forms.Panel();
            this.lbUwagi = new System.Windows.Forms.Label();
            this.edUwagi = new System.Windows.Forms.TextBox();
            this.btLogZamowien = new System.Windows.Forms.Button();
            this.btDostawa = new System.Windows.Forms.Button();
            this.lbZaliczka = new System.Windows.Forms.Label();
            this.gbCeny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edIlosc)).BeginInit();
            this.gbDocelowo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panDostawa.SuspendLayout();
            this.panPromocja.SuspendLayout();
            this.panUwagi.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCeny
            // 
            this.gbCeny.Controls.Add(this.label8);
            this.gbCeny.Controls.Add(this.label9);
            this.gbCeny.Controls.Add(this.lbMinDiscountRange);
            this.gbCeny.Controls.Add(this.lbMaxDiscountRange);
            this.gbCeny.Controls.Add(this.nuDiscount);
            this.gbCeny.Controls.Add(this.label2);
            this.gbCeny.Controls.Add(this.lbCenaBOpis);
            this.gbCeny.Controls.Add(this.edCenaB);
            this.gbCeny.Controls.Add(this.lbWalutaB);
            this.gbCeny.Controls.Add(this.lbMarza);
            this.gbCeny.Controls.Add(this.edMarza);
            this.gbCeny.Controls.Add(this.label3);
            this.gbCeny.Controls.Add(this.edIlosc);
            this.gbCeny.Controls.Add(this.lbCenaOpis);
            this.gbCeny.Controls.Add(this.edCena);
            this.gbCeny.Controls.Add(this.lbWaluta);
            this.gbCeny.Controls.Add(this.lbRabatOpis);
            this.gbCeny.Controls.Add(this.lbIlosc);
            this.gbCeny.Controls.Add(this.cbSztywnaCena);
            this.gbCeny.Location = new System.Drawing.Point(12, 110);
            this.gbCeny.Name = "gbCeny";
            this.gbCeny.Size = new System.Drawing.Size(300, 187);
            this.gbCeny.TabIndex = 28;
            this.gbCeny.TabStop = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(217, 105);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 35;
            this.label8.Text = "min";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(216, 121);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "max";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMinDiscountRange
            // 
            this.lbMinDiscountRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbMinDiscountRange.Location = new System.Drawing.Point(239, 105);
            this.lbMinDiscountRange.Name = "lbMinDiscountRange";
            this.lbMinDiscountRange.Size = new System.Drawing.Size(43, 13);
            this.lbMinDiscountRange.TabIndex = 33;
            this.lbMinDiscountRange.Text = "5,00";
            this.lbMinDiscountRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbMaxDiscountRange
            // 
            this.lbMaxDiscountRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbMaxDiscountRange.Location = new System.Drawing.Point(239, 121);
            this.lbMaxDiscountRange.Name = "lbMaxDiscountRange";
            this.lbMaxDiscountRange.Size = new System.Drawing.Size(43, 13);
            this.lbMaxDiscountRange.TabIndex = 32;
            this.lbMaxDiscountRange.Text = "99,99";
            this.lbMaxDiscountRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nuDiscount
            // 
            this.nuDiscount.DecimalPlaces = 2;
            this.nuDiscount.Increment = new decimal(new int[] { 10, 0, 0, 131072 });
            this.nuDiscount.Location = new System.Drawing.Point(118, 110);
            this.nuDiscount.Name = "nuDiscount";
            this.nuDiscount.Size = new System.Drawing.Size(69, 20);
            this.nuDiscount.TabIndex = 31;
            this.nuDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nuDiscount.Value = new decimal(new int[] { 9999, 0, 0, 131072 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(193, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "%";
            // 
            // lbCenaBOpis
            // 
            this.lbCenaBOpis.AutoSize = true;
            this.lbCenaBOpis.Location = new System.Drawing.Point(46, 83);
            this.lbCenaBOpis.Name = "lbCenaBOpis";
            this.lbCenaBOpis.Size = new System.Drawing.Size(61, 13);
            this.lbCenaBOpis.TabIndex = 20;
            this.lbCenaBOpis.Text = "cena brutto";
            // 
            // edCenaB
            // 
            this.edCenaB.Location = new System.Drawing.Point(118, 80);
            this.edCenaB.MaxLength = 11;
            this.edCenaB.Name = "edCenaB";
            this.edCenaB.Size = new System.Drawing.Size(92, 20);
            this.edCenaB.TabIndex = 2;
            this.edCenaB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edCenaB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edCenaB_KeyDown);
            this.edCenaB.Leave += new System.EventHandler(this.edCenaB_Leave);
            // 
            // lbWalutaB
            // 
            this.lbWalutaB.AutoSize = true;
            this.lbWalutaB.Location = new System.Drawing.Point(216, 85);
            this.lbWalutaB.Name = "lbWalutaB";
            this.lbWalutaB.Size = new System.Drawing.Size(28, 13);
            this.lbWalutaB.TabIndex = 21;
            this.lbWalutaB.Text = "PLN";
            // 
            // lbMarza
            // 
            this.lbMarza.AutoSize = true;
            this.lbMarza.Location = new System.Drawing.Point(46, 139);
            this.lbMarza.Name = "lbMarza";
            this.lbMarza.Size = new System.Drawing.Size(35, 13);
            this.lbMarza.TabIndex = 17;
            this.lbMarza.Text = "marza";
            // 
            // edMarza
            // 
            this.edMarza.Location = new System.Drawing.Point(118, 136);
            this.edMarza.MaxLength = 10;
            this.edMarza.Name = "edMarza";
            this.edMarza.Size = new System.Drawing.Size(92, 20);
            this.edMarza.TabIndex = 4;
            this.edMarza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edMarza.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edMarza_KeyDown);
            this.edMarza.Leave += new System.EventHandler(this.edMarza_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(216, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "%";
            // 
            // edIlosc
            // 
            this.edIlosc.DecimalPlaces = 2;
            this.edIlosc.Location = new System.Drawing.Point(118, 23);
            this.edIlosc.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.edIlosc.Name = "edIlosc";
            this.edIlosc.Size = new System.Drawing.Size(92, 20);
            this.edIlosc.TabIndex = 0;
            this.edIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edIlosc.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.edIlosc.ValueChanged += new System.EventHandler(this.edIlosc_ValueChanged);
            this.edIlosc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edIlosc_KeyDown);
            this.edIlosc.Leave += new System.EventHandler(this.edIlosc_Leave);
            // 
            // lbCenaOpis
            // 
            this.lbCenaOpis.AutoSize = true;
            this.lbCenaOpis.Location = new System.Drawing.Point(46, 54);
            this.lbCenaOpis.Name = "lbCenaOpis";
            this.lbCenaOpis.Size = new System.Drawing.Size(58, 13);
            this.lbCenaOpis.TabIndex = 7;
            this.lbCenaOpis.Text = "cena netto";
            // 
            // edCena
            // 
            this.edCena.Location = new System.Drawing.Point(118, 51);
            this.edCena.MaxLength = 11;
            this.edCena.Name = "edCena";
            this.edCena.Size = new System.Drawing.Size(92, 20);
            this.edCena.TabIndex = 1;
            this.edCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edCena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edCena_KeyDown);
            this.edCena.Leave += new System.EventHandler(this.edCena_Leave);
            // 
            // lbWaluta
            // 
            this.lbWaluta.AutoSize = true;
            this.lbWaluta.Location = new System.Drawing.Point(216, 56);
            this.lbWaluta.Name = "lbWaluta";
            this.lbWaluta.Size = new System.Drawing.Size(28, 13);
            this.lbWaluta.TabIndex = 9;
            this.lbWaluta.Text = "PLN";
            // 
            // lbRabatOpis
            // 
            this.lbRabatOpis.AutoSize = true;
            this.lbRabatOpis.Location = new System.Drawing.Point(46, 112);
            this.lbRabatOpis.Name = "lbRabatOpis";
            this.lbRabatOpis.Size = new System.Drawing.Size(31, 13);
            this.lbRabatOpis.TabIndex = 11;
            this.lbRabatOpis.Text = "rabat";
            // 
            // lbIlosc
            // 
            this.lbIlosc.AutoSize = true;
            this.lbIlosc.Location = new System.Drawing.Point(46, 26);
            this.lbIlosc.Name = "lbIlosc";
            this.lbIlosc.Size = new System.Drawing.Size(28, 13);
            this.lbIlosc.TabIndex = 12;
            this.lbIlosc.Text = "ilosc";
            // 
            // cbSztywnaCena
            // 
            this.cbSztywnaCena.AutoSize = true;
            this.cbSztywnaCena.Location = new System.Drawing.Point(118, 165);
            this.cbSztywnaCena.Name = "cbSztywnaCena";
            this.cbSztywnaCena.Size = new System.Drawing.Size(91, 17);
            this.cbSztywnaCena.TabIndex = 5;
            this.cbSztywnaCena.Text = "sztywna cena";
            this.cbSztywnaCena.UseVisualStyleBackColor = true;
            // 
            // gbDocelowo
            // 
            this.gbDocelowo.Controls.Add(this.rbReklama);
            this.gbDocelowo.Controls.Add(this.rbZwrot);
            this.gbDocelowo.Controls.Add(this.rbNieokreslono);
            this.gbDocelowo.Controls.Add(this.rbPrzymiarka);
            this.gbDocelowo.Controls.Add(this.rbFaktura);
            this.gbDocelowo.Location = new System.Drawing.Point(318, 110);
            this.gbDocelowo.Name = "gbDocelowo";
            this.gbDocelowo.Size = new System.Drawing.Size(196, 187);
            this.gbDocelowo.TabIndex = 27;
            this.gbDocelowo.TabStop = false;
            this.gbDocelowo.Text = "docelowo";
            // 
            // rbReklama
            // 
            this.rbReklama.AutoSize = true;
            this.rbReklama.Location = new System.Drawing.Point(29, 113);
            this.rbReklama.Name = "rbReklama";
            this.rbReklama.Size = new System.Drawing.Size(62, 17);
            this.rbReklama.TabIndex = 4;
            this.rbReklama.TabStop = true;
            this.rbReklama.Text = "reklama";
            this.rbReklama.UseVisualStyleBackColor = true;
            // 
            // rbZwrot
            // 
            this.rbZwrot.AutoSize = true;
            this.rbZwrot.Location = new System.Drawing.Point(29, 138);
            this.rbZwrot.Name = "rbZwrot";
            this.rbZwrot.Size = new System.Drawing.Size(50, 17);
            this.rbZwrot.TabIndex = 3;
            this.rbZwrot.TabStop = true;
            this.rbZwrot.Text = "zwrot";
            this.rbZwrot.UseVisualStyleBackColor = true;
            // 
            // rbNieokreslono
            // 
            this.rbNieokreslono.AutoSize = true;
            this.rbNieokreslono.Location = new System.Drawing.Point(29, 88);
            this.rbNieokreslono.Name = "rbNieokreslono";
            this.rbNieokreslono.Size = new System.Drawing.Size(85, 17);
            this.rbNieokreslono.TabIndex = 2;
            this.rbNieokreslono.TabStop = true;
            this.rbNieokreslono.Text = "nieokreślono";
            this.rbNieokreslono.UseVisualStyleBackColor = true;
            // 
            // rbPrzymiarka
            // 
            this.rbPrzymiarka.AutoSize = true;
            this.rbPrzymiarka.Location = new System.Drawing.Point(29, 63);
            this.rbPrzymiarka.Name = "rbPrzymiarka";
            this.rbPrzymiarka.Size = new System.Drawing.Size(75, 17);
            this.rbPrzymiarka.TabIndex = 1;
            this.rbPrzymiarka.TabStop = true;
            this.rbPrzymiarka.Text = "przymiarka";
            this.rbPrzymiarka.UseVisualStyleBackColor = true;
            // 
            // rbFaktura
            // 
            this.rbFaktura.AutoSize = true;
            this.rbFaktura.Checked = true;
            this.rbFaktura.Location = new System.Drawing.Point(29, 38);
            this.rbFaktura.Name = "rbFaktura";
            this.rbFaktura.Size = new System.Drawing.Size(58, 17);
            this.rbFaktura.TabIndex = 0;
            this.rbFaktura.TabStop = true;
            this.rbFaktura.Text = "faktura";
            this.rbFaktura.UseVisualStyleBackColor = true;
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapisz.Location = new System.Drawing.Point(361, 424);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 0;
            this.btZapisz.Text = "zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(440, 424);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 1;
            this.btAnuluj.Text = "anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lbPrefiksIndeks);
            this.panel1.Controls.Add(this.edNazwa);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(502, 86);
            this.panel1.TabIndex = 26;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.panDostawa);
            this.panel2.Controls.Add(this.panPromocja);
            this.panel2.Location = new System.Drawing.Point(1, 64);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(501, 21);
            this.panel2.TabIndex = 4;
            // 
            // panDostawa
            // 
            this.panDostawa.Controls.Add(this.lbDostawa);
            this.panDostawa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDostawa.Location = new System.Drawing.Point(253, 0);
            this.panDostawa.Name = "panDostawa";
            this.panDostawa.Size = new System.Drawing.Size(248, 21);
            this.panDostawa.TabIndex = 1;
            // 
            // lbDostawa
            // 
            this.lbDostawa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDostawa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDostawa.ForeColor = System.Drawing.Color.Red;
            this.lbDostawa.Location = new System.Drawing.Point(0, 0);
            this.lbDostawa.Name = "lbDostawa";
            this.lbDostawa.Size = new System.Drawing.Size(248, 21);
            this.lbDostawa.TabIndex = 1;
            this.lbDostawa.Text = "Wybrana dostawa";
            this.lbDostawa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panPromocja
            // 
            this.panPromocja.Controls.Add(this.lbPromocja);
            this.panPromocja.Dock = System.Windows.Forms.DockStyle.Left;
            this.panPromocja.Location = new System.Drawing.Point(0, 0);
            this.panPromocja.Name = "panPromocja";
            this.panPromocja.Size = new System.Drawing.Size(253, 21);
            this.panPromocja.TabIndex = 0;
            // 
            // lbPromocja
            // 
            this.lbPromocja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPromocja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPromocja.ForeColor = System.Drawing.Color.Green;
            this.lbPromocja.Location = new System.Drawing.Point(0, 0);
            this.lbPromocja.Name = "lbPromocja";
            this.lbPromocja.Size = new System.Drawing.Size(253, 21);
            this.lbPromocja.TabIndex = 0;
            this.lbPromocja.Text = "Promocja";
            this.lbPromocja.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPrefiksIndeks
            // 
            this.lbPrefiksIndeks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPrefiksIndeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPrefiksIndeks.ForeColor = System.Drawing.Color.Maroon;
            this.lbPrefiksIndeks.Location = new System.Drawing.Point(3, 11);
            this.lbPrefiksIndeks.Name = "lbPrefiksIndeks";
            this.lbPrefiksIndeks.Size = new System.Drawing.Size(496, 18);
            this.lbPrefiksIndeks.TabIndex = 3;
            this.lbPrefiksIndeks.Text = "prefiks indeks";
            this.lbPrefiksIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edNazwa
            // 
            this.edNazwa.AcceptsReturn = true;
            this.edNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edNazwa.Location = new System.Drawing.Point(17, 41);
            this.edNazwa.MaxLength = 120;
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Size = new System.Drawing.Size(469, 20);
            this.edNazwa.TabIndex = 0;
            // 
            // btHistoria
            // 
            this.btHistoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btHistoria.Location = new System.Drawing.Point(12, 424);
            this.btHistoria.Name = "btHistoria";
            this.btHistoria.Size = new System.Drawing.Size(86, 23);
            this.btHistoria.TabIndex = 29;
            this.btHistoria.Text = "historia";
            this.btHistoria.UseVisualStyleBackColor = true;
            this.btHistoria.Click += new System.EventHandler(this.btHistoria_Click);
            // 
            // btRozdziel
            // 
            this.btRozdziel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btRozdziel.Location = new System.Drawing.Point(282, 424);
            this.btRozdziel.Name = "btRozdziel";
            this.btRozdziel.Size = new System.Drawing.Size(75, 23);
            this.btRozdziel.TabIndex = 30;
            this.btRozdziel.Text = "rozdziel";
            this.btRozdziel.UseVisualStyleBackColor = true;
            this.btRozdziel.Click += new System.EventHandler(this.btRozdziel_Click);
            // 
            // panUwagi
            // 
            this.panUwagi.Controls.Add(this.lbUwagi);
            this.panUwagi.Controls.Add(this.edUwagi);
            this.panUwagi.Location = new System.Drawing.Point(12, 323);
            this.panUwagi.Name = "panUwagi";
            this.panUwagi.Size = new System.Drawing.Size(502, 91);
            this.panUwagi.TabIndex = 31;
            // 
            // lbUwagi
            // 
            this.lbUwagi.AutoSize = true;
            this.lbUwagi.Location = new System.Drawing.Point(1, 3);
            this.lbUwagi.Name = "lbUwagi";
            this.lbUwagi.Size = new System.Drawing.Size(37, 13);
            this.lbUwagi.TabIndex = 7;
            this.lbUwagi.Text = "Uwagi";
            // 
            // edUwagi
            // 
            this.edUwagi.Location = new System.Drawing.Point(1, 23);
            this.edUwagi.MaxLength = 500;
            this.edUwagi.Multiline = true;
            this.edUwagi.Name = "edUwagi";
            this.edUwagi.Size = new System.Drawing.Size(501, 74);
            this.edUwagi.TabIndex = 0;
            this.edUwagi.Enter += new System.EventHandler(this.edUwagi_Enter);
            this.edUwagi.Leave += new System.EventHandler(this.edUwagi_Leave);
            // 
            // btLogZamowien
            // 
            this.btLogZamowien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btLogZamowien.Location = new System.Drawing.Point(102, 424);
            this.btLogZamowien.Name = "btLogZamowien";
            this.btLogZamowien.Size = new System.Drawing.Size(86, 23);
            this.btLogZamowien.TabIndex = 32;
            this.btLogZamowien.Text = "log_zamowien";
            this.btLogZamowien.UseVisualStyleBackColor = true;
            this.btLogZamowien.Click += new System.EventHandler(this.btLogZamowien_Click);
            // 
            // btDostawa
            // 
            this.btDostawa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btDostawa.Location = new System.Drawing.Point(192, 424);
            this.btDostawa.Name = "btDostawa";
            this.btDostawa.Size = new System.Drawing.Size(86, 23);
            this.btDostawa.TabIndex = 33;
            this.btDostawa.Text = "dostawa";
            this.btDostawa.UseVisualStyleBackColor = true;
            this.btDostawa.Click += new System.EventHandler(this.btDostawa_Click);
            // 
            // lbZaliczka
            // 
            this.lbZaliczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbZaliczka.ForeColor = System.Drawing.Color.Maroon;
            this.lbZaliczka.Location = new System.Drawing.Point(12, 298);
            this.lbZaliczka.Name = "lbZaliczka";
            this.lbZaliczka.Size = new System.Drawing.Size(502, 23);
            this.lbZaliczka.TabIndex = 34;
            this.lbZaliczka.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PositionEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(528, 459);
            this.Controls.Add(this.lbZaliczka);
            this.Controls.Add(this.btDostawa);
            this.Controls.Add(this.btLogZamowien);
            this.Controls.Add(this.panUwagi);
            this.Controls.Add(this.btRozdziel);
            this.Controls.Add(this.btHistoria);
            this.Controls.Add(this.gbCeny);
            this.Controls.Add(this.gbDocelowo);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PositionEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PositionEditForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PositionEditForm_KeyDown);
            this.gbCeny.ResumeLayout(false);
            this.gbCeny.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edIlosc)).EndInit();
            this.gbDocelowo.ResumeLayout(false);
            this.gbDocelowo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panDostawa.ResumeLayout(false);
            this.panPromocja.ResumeLayout(false);
            this.panUwagi.ResumeLayout(false);
            this.panUwagi.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbCeny;
        private System.Windows.Forms.NumericUpDown edIlosc;
        private System.Windows.Forms.Label lbCenaOpis;
        private System.Windows.Forms.TextBox edCena;
        private System.Windows.Forms.Label lbWaluta;
        private System.Windows.Forms.Label lbRabatOpis;
        private System.Windows.Forms.Label lbIlosc;
        private System.Windows.Forms.CheckBox cbSztywnaCena;
        private System.Windows.Forms.GroupBox gbDocelowo;
        private System.Windows.Forms.RadioButton rbNieokreslono;
        private System.Windows.Forms.RadioButton rbPrzymiarka;
        private System.Windows.Forms.RadioButton rbFaktura;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbPrefiksIndeks;
        private System.Windows.Forms.TextBox edNazwa;
        private System.Windows.Forms.Label lbMarza;
        private System.Windows.Forms.TextBox edMarza;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbCenaBOpis;
        private System.Windows.Forms.TextBox edCenaB;
        private System.Windows.Forms.Label lbWalutaB;
        private System.Windows.Forms.RadioButton rbZwrot;
        private System.Windows.Forms.RadioButton rbReklama;
        private System.Windows.Forms.Button btRozdziel;
        private System.Windows.Forms.Panel panUwagi;
        private System.Windows.Forms.TextBox edUwagi;
        private System.Windows.Forms.Label lbUwagi;
        private System.Windows.Forms.Button btLogZamowien;
        private System.Windows.Forms.Button btHistoria;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panDostawa;
        private System.Windows.Forms.Label lbDostawa;
        private System.Windows.Forms.Panel panPromocja;
        private System.Windows.Forms.Label lbPromocja;
        private System.Windows.Forms.Button btDostawa;
        private System.Windows.Forms.Label lbZaliczka;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbMinDiscountRange;
        private System.Windows.Forms.Label lbMaxDiscountRange;
        private System.Windows.Forms.NumericUpDown nuDiscount;
        private System.Windows.Forms.Label label2;
    }
}

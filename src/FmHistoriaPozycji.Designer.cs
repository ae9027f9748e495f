namespace SelroTro.FormatkiOgolne
{
    partial class FmHistoriaPozycji
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btZamknij;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader2;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader3;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader4;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader5;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader6;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader7;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader1;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader8;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader9;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader10;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader11;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader12;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader13;
        private System.Windows.Forms.TabPage pageDostawa;
        private System.Windows.Forms.GroupBox gbDostawa;
        private System.Windows.Forms.Label lbIloscNaStanie;
        private System.Windows.Forms.Label lbIloscNaStanieOpis;
        private System.Windows.Forms.Label lbIloscWDost;
        private System.Windows.Forms.Label lbIloscWDostOpis;
        private System.Windows.Forms.Label lbIloscNaDok;
        private System.Windows.Forms.Label lbIloscNaDokOpis;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbArtykulDost;
        private Komponenty.TreeList.ContainerListView tvRozchod;
        private System.Windows.Forms.TabPage pageSprzedaz;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbArtykul;
        private System.Windows.Forms.GroupBox gbxZamowienie;
        private System.Windows.Forms.Label lblZamowienieWynik;
        private System.Windows.Forms.Label lblZamowienieZrodlo;
        private System.Windows.Forms.Label lblZamowienieWynikEtykieta;
        private System.Windows.Forms.Label lblZamowienieZrodloEtykieta;
        private System.Windows.Forms.Label lblZamowienieSerwer;
        private System.Windows.Forms.Label lblZamowienieSerwerEtykieta;
        private System.Windows.Forms.Label lblZamowienieIP;
        private System.Windows.Forms.Label lblZamowienieIPEtykieta;
        private System.Windows.Forms.Label lblZamowienieData;
        private System.Windows.Forms.Label lblZamowienieDataEtykieta;
        private System.Windows.Forms.GroupBox gbRZ;
        private System.Windows.Forms.Label lbOczekujaca;
        private System.Windows.Forms.Label lbOczekujacaOpis;
        private System.Windows.Forms.Label lbKontrahentTworzacy;
        private System.Windows.Forms.Label lbKontrahentTworzacyOpis;
        private System.Windows.Forms.Label lbUzytkownikTworzacy;
        private System.Windows.Forms.Label lbUzytkownikTworzacyOpis;
        private System.Windows.Forms.Label lbIP;
        private System.Windows.Forms.Label lbIPOpis;
        private System.Windows.Forms.Label lbDataUtworzeniaRZ;
        private System.Windows.Forms.Label lbDataUtworzeniaRZOpis;
        private System.Windows.Forms.GroupBox gbWZ;
        private System.Windows.Forms.Label lbUzytkownikTworzacyWZ;
        private System.Windows.Forms.Label lbUzytkownikTworzacyWZOpis;
        private System.Windows.Forms.Label lbKontrahentWZ;
        private System.Windows.Forms.Label lbKontrahentWZOpis;
        private System.Windows.Forms.Label lbNumerWZ;
        private System.Windows.Forms.Label lbNumerWZOpis;
        private System.Windows.Forms.Label lbDataUtworzeniaWZ;
        private System.Windows.Forms.Label lbDataUtworzeniaWZOpis;
        private System.Windows.Forms.GroupBox gbDokKsiegowy;
        private System.Windows.Forms.Label lbUzytkownikTworzacyFA;
        private System.Windows.Forms.Label lbUzytkownikTworzacyFAOpis;
        private System.Windows.Forms.Label lbKontrahentFA;
        private System.Windows.Forms.Label lbKontrahentFAOpis;
        private System.Windows.Forms.Label lbNumerFA;
        private System.Windows.Forms.Label lbNumerFAOpis;
        private System.Windows.Forms.Label lbDataUtworzeniaFA;
        private System.Windows.Forms.Label lbDataUtworzeniaFAOpis;
        private System.Windows.Forms.GroupBox gbZrodlo;
        private Komponenty.TreeList.ContainerListView tvZrodlo;
        private System.Windows.Forms.GroupBox gbKorekty;
        private Komponenty.TreeList.ContainerListView tvKorekty;
        private System.Windows.Forms.TabControl tcPozycja;
        private System.Windows.Forms.ListView lvPytanie;
        private System.Windows.Forms.ColumnHeader indeksPytanie;
        private System.Windows.Forms.ColumnHeader iloscPytanie;
        private System.Windows.Forms.ColumnHeader przeznaczeniePytanie;
        private System.Windows.Forms.ListView lvOdpowiedz;
        private System.Windows.Forms.ColumnHeader indeksOpowiedz;
        private System.Windows.Forms.ColumnHeader iloscOpowiedz;
        private System.Windows.Forms.ColumnHeader cenaOpowiedz;
        private System.Windows.Forms.ColumnHeader detalOpowiedz;
        private System.Windows.Forms.Label lblOdpowiedz;
        private System.Windows.Forms.Label lblPytanie;
        private Komponenty.kLinia kLinia1;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader14;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader15;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader16;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader17;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader18;
        private System.Windows.Forms.Button btHistoria;
        private System.Windows.Forms.Panel panBlokady;
        private System.Windows.Forms.Label lbBlokady;
        private Komponenty.TreeList.ContainerListView tvBlokady;
        private System.Windows.Forms.TabPage pageMagazyn;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lbArtykulMagazyn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Komponenty.TreeList.ContainerListView tvSkanTerminal;
        private System.Windows.Forms.Label edDataSkanZwz;
        private System.Windows.Forms.PictureBox pbSkanZwz;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label edNumerLp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel scanHistoryPanel;
        private System.Windows.Forms.Label scanUserValueLabel;
        private System.Windows.Forms.Label scanDateLabel;
        private System.Windows.Forms.Label scanUserLabel;
        private System.Windows.Forms.Label scanDateValueLabel;
        private System.Windows.Forms.Label scannedCountLabel;
        private System.Windows.Forms.Label scannedCountValueLabel;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta formularzy Windows

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            btZamknij = new System.Windows.Forms.Button();
            pageDostawa = new System.Windows.Forms.TabPage();
            panBlokady = new System.Windows.Forms.Panel();
            tvBlokady = new Komponenty.TreeList.ContainerListView();
            lbBlokady = new System.Windows.Forms.Label();
            gbDostawa = new System.Windows.Forms.GroupBox();
            lbIloscNaStanie = new System.Windows.Forms.Label();
            lbIloscNaStanieOpis = new System.Windows.Forms.Label();
            lbIloscWDost = new System.Windows.Forms.Label();
            lbIloscWDostOpis = new System.Windows.Forms.Label();
            lbIloscNaDok = new System.Windows.Forms.Label();
            lbIloscNaDokOpis = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            lbArtykulDost = new System.Windows.Forms.Label();
            tvRozchod = new Komponenty.TreeList.ContainerListView();
            containerListViewColumnHeader1 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader8 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader9 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader10 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader11 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader12 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader13 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader14 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader15 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader16 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader17 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader18 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            pageSprzedaz = new System.Windows.Forms.TabPage();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            lbArtykul = new System.Windows.Forms.Label();
            gbxZamowienie = new System.Windows.Forms.GroupBox();
            kLinia1 = new Komponenty.kLinia();
            lblOdpowiedz = new System.Windows.Forms.Label();
            lblPytanie = new System.Windows.Forms.Label();
            lvOdpowiedz = new System.Windows.Forms.ListView();
            indeksOpowiedz = new System.Windows.Forms.ColumnHeader();
            iloscOpowiedz = new System.Windows.Forms.ColumnHeader();
            cenaOpowiedz = new System.Windows.Forms.ColumnHeader();
            detalOpowiedz = new System.Windows.Forms.ColumnHeader();
            lvPytanie = new System.Windows.Forms.ListView();
            indeksPytanie = new System.Windows.Forms.ColumnHeader();
            iloscPytanie = new System.Windows.Forms.ColumnHeader();
            przeznaczeniePytanie = new System.Windows.Forms.ColumnHeader();
            lblZamowienieWynik = new System.Windows.Forms.Label();
            lblZamowienieZrodlo = new System.Windows.Forms.Label();
            lblZamowienieWynikEtykieta = new System.Windows.Forms.Label();
            lblZamowienieZrodloEtykieta = new System.Windows.Forms.Label();
            lblZamowienieSerwer = new System.Windows.Forms.Label();
            lblZamowienieSerwerEtykieta = new System.Windows.Forms.Label();
            lblZamowienieIP = new System.Windows.Forms.Label();
            lblZamowienieIPEtykieta = new System.Windows.Forms.Label();
            lblZamowienieData = new System.Windows.Forms.Label();
            lblZamowienieDataEtykieta = new System.Windows.Forms.Label();
            gbRZ = new System.Windows.Forms.GroupBox();
            lbOczekujaca = new System.Windows.Forms.Label();
            lbOczekujacaOpis = new System.Windows.Forms.Label();
            lbKontrahentTworzacy = new System.Windows.Forms.Label();
            lbKontrahentTworzacyOpis = new System.Windows.Forms.Label();
            lbUzytkownikTworzacy = new System.Windows.Forms.Label();
            lbUzytkownikTworzacyOpis = new System.Windows.Forms.Label();
            lbIP = new System.Windows.Forms.Label();
            lbIPOpis = new System.Windows.Forms.Label();
            lbDataUtworzeniaRZ = new System.Windows.Forms.Label();
            lbDataUtworzeniaRZOpis = new System.Windows.Forms.Label();
            gbWZ = new System.Windows.Forms.GroupBox();
            scanHistoryPanel = new System.Windows.Forms.Panel();
            scanUserValueLabel = new System.Windows.Forms.Label();
            scanDateLabel = new System.Windows.Forms.Label();
            scanUserLabel = new System.Windows.Forms.Label();
            scanDateValueLabel = new System.Windows.Forms.Label();
            scannedCountLabel = new System.Windows.Forms.Label();
            scannedCountValueLabel = new System.Windows.Forms.Label();
            lbUzytkownikTworzacyWZ = new System.Windows.Forms.Label();
            lbUzytkownikTworzacyWZOpis = new System.Windows.Forms.Label();
            lbKontrahentWZ = new System.Windows.Forms.Label();
            lbKontrahentWZOpis = new System.Windows.Forms.Label();
            lbNumerWZ = new System.Windows.Forms.Label();
            lbNumerWZOpis = new System.Windows.Forms.Label();
            lbDataUtworzeniaWZ = new System.Windows.Forms.Label();
            lbDataUtworzeniaWZOpis = new System.Windows.Forms.Label();
            gbDokKsiegowy = new System.Windows.Forms.GroupBox();
            lbUzytkownikTworzacyFA = new System.Windows.Forms.Label();
            lbUzytkownikTworzacyFAOpis = new System.Windows.Forms.Label();
            lbKontrahentFA = new System.Windows.Forms.Label();
            lbKontrahentFAOpis = new System.Windows.Forms.Label();
            lbNumerFA = new System.Windows.Forms.Label();
            lbNumerFAOpis = new System.Windows.Forms.Label();
            lbDataUtworzeniaFA = new System.Windows.Forms.Label();
            lbDataUtworzeniaFAOpis = new System.Windows.Forms.Label();
            gbZrodlo = new System.Windows.Forms.GroupBox();
            tvZrodlo = new Komponenty.TreeList.ContainerListView();
            gbKorekty = new System.Windows.Forms.GroupBox();
            tvKorekty = new Komponenty.TreeList.ContainerListView();
            tcPozycja = new System.Windows.Forms.TabControl();
            pageMagazyn = new System.Windows.Forms.TabPage();
            panel3 = new System.Windows.Forms.Panel();
            lbArtykulMagazyn = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            tvSkanTerminal = new Komponenty.TreeList.ContainerListView();
            edDataSkanZwz = new System.Windows.Forms.Label();
            pbSkanZwz = new System.Windows.Forms.PictureBox();
            label19 = new System.Windows.Forms.Label();
            edNumerLp = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            containerListViewColumnHeader2 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader3 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader4 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader5 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader6 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            containerListViewColumnHeader7 = new Komponenty.TreeList.ContainerListViewColumnHeader();
            btHistoria = new System.Windows.Forms.Button();
            pageDostawa.SuspendLayout();
            panBlokady.SuspendLayout();
            gbDostawa.SuspendLayout();
            panel2.SuspendLayout();
            pageSprzedaz.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            gbxZamowienie.SuspendLayout();
            gbRZ.SuspendLayout();
            gbWZ.SuspendLayout();
            scanHistoryPanel.SuspendLayout();
            gbDokKsiegowy.SuspendLayout();
            gbZrodlo.SuspendLayout();
            gbKorekty.SuspendLayout();
            tcPozycja.SuspendLayout();
            pageMagazyn.SuspendLayout();
            panel3.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbSkanZwz)).BeginInit();
            SuspendLayout();
            // 
            // btZamknij
            // 
            btZamknij.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btZamknij.Location = new System.Drawing.Point(865, 710);
            btZamknij.Name = "btZamknij";
            btZamknij.Size = new System.Drawing.Size(75, 23);
            btZamknij.TabIndex = 1;
            btZamknij.Text = "Zamknij";
            btZamknij.UseVisualStyleBackColor = true;
            btZamknij.Click += btZamknij_Click;
            // 
            // pageDostawa
            // 
            pageDostawa.Controls.Add(panBlokady);
            pageDostawa.Controls.Add(gbDostawa);
            pageDostawa.Controls.Add(panel2);
            pageDostawa.Controls.Add(tvRozchod);
            pageDostawa.Location = new System.Drawing.Point(4, 22);
            pageDostawa.Name = "pageDostawa";
            pageDostawa.Padding = new System.Windows.Forms.Padding(3);
            pageDostawa.Size = new System.Drawing.Size(920, 666);
            pageDostawa.TabIndex = 2;
            pageDostawa.Text = "Dostawa";
            pageDostawa.UseVisualStyleBackColor = true;
            // 
            // panBlokady
            // 
            panBlokady.Controls.Add(tvBlokady);
            panBlokady.Controls.Add(lbBlokady);
            panBlokady.Location = new System.Drawing.Point(0, 515);
            panBlokady.Name = "panBlokady";
            panBlokady.Size = new System.Drawing.Size(920, 151);
            panBlokady.TabIndex = 3;
            // 
            // tvBlokady
            // 
            tvBlokady.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tvBlokady.BackColorAlternating = System.Drawing.Color.AliceBlue;
            tvBlokady.DefaultItemHeight = 20;
            tvBlokady.FilterStronicowanieObslugaWewnetrzna = false;
            tvBlokady.FilterTextBox = null;
            tvBlokady.GridLineColor = System.Drawing.Color.Silver;
            tvBlokady.GridLines = Komponenty.TreeList.GridLines.Both;
            tvBlokady.InactiveColors = false;
            tvBlokady.Location = new System.Drawing.Point(6, 16);
            tvBlokady.Name = "tvBlokady";
            tvBlokady.RozmiarStrony = 50;
            tvBlokady.Size = new System.Drawing.Size(908, 132);
            tvBlokady.TabIndex = 3;
            tvBlokady.ToolTipNaCalejKolumnie = false;
            tvBlokady.VScrollBarValue = 0;
            // 
            // lbBlokady
            // 
            lbBlokady.AutoSize = true;
            lbBlokady.Location = new System.Drawing.Point(3, 0);
            lbBlokady.Name = "lbBlokady";
            lbBlokady.Size = new System.Drawing.Size(45, 13);
            lbBlokady.TabIndex = 2;
            lbBlokady.Text = "Blokady";
            lbBlokady.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbDostawa
            // 
            gbDostawa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gbDostawa.Controls.Add(lbIloscNaStanie);
            gbDostawa.Controls.Add(lbIloscNaStanieOpis);
            gbDostawa.Controls.Add(lbIloscWDost);
            gbDostawa.Controls.Add(lbIloscWDostOpis);
            gbDostawa.Controls.Add(lbIloscNaDok);
            gbDostawa.Controls.Add(lbIloscNaDokOpis);
            gbDostawa.Location = new System.Drawing.Point(6, 70);
            gbDostawa.Name = "gbDostawa";
            gbDostawa.Size = new System.Drawing.Size(908, 88);
            gbDostawa.TabIndex = 2;
            gbDostawa.TabStop = false;
            gbDostawa.Text = "Dostawa";
            // 
            // lbIloscNaStanie
            // 
            lbIloscNaStanie.Location = new System.Drawing.Point(415, 53);
            lbIloscNaStanie.Name = "lbIloscNaStanie";
            lbIloscNaStanie.Size = new System.Drawing.Size(150, 17);
            lbIloscNaStanie.TabIndex = 5;
            lbIloscNaStanie.Text = "data utworzenia";
            lbIloscNaStanie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbIloscNaStanieOpis
            // 
            lbIloscNaStanieOpis.AutoSize = true;
            lbIloscNaStanieOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbIloscNaStanieOpis.Location = new System.Drawing.Point(415, 30);
            lbIloscNaStanieOpis.Name = "lbIloscNaStanieOpis";
            lbIloscNaStanieOpis.Size = new System.Drawing.Size(150, 13);
            lbIloscNaStanieOpis.TabIndex = 4;
            lbIloscNaStanieOpis.Text = "Ilość pozostała na stanie";
            // 
            // lbIloscWDost
            // 
            lbIloscWDost.Location = new System.Drawing.Point(229, 53);
            lbIloscWDost.Name = "lbIloscWDost";
            lbIloscWDost.Size = new System.Drawing.Size(101, 17);
            lbIloscWDost.TabIndex = 3;
            lbIloscWDost.Text = "data utworzenia";
            lbIloscWDost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbIloscWDostOpis
            // 
            lbIloscWDostOpis.AutoSize = true;
            lbIloscWDostOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbIloscWDostOpis.Location = new System.Drawing.Point(229, 30);
            lbIloscWDostOpis.Name = "lbIloscWDostOpis";
            lbIloscWDostOpis.Size = new System.Drawing.Size(101, 13);
            lbIloscWDostOpis.TabIndex = 2;
            lbIloscWDostOpis.Text = "Ilość w dostawie";
            // 
            // lbIloscNaDok
            // 
            lbIloscNaDok.Location = new System.Drawing.Point(28, 53);
            lbIloscNaDok.Name = "lbIloscNaDok";
            lbIloscNaDok.Size = new System.Drawing.Size(124, 17);
            lbIloscNaDok.TabIndex = 1;
            lbIloscNaDok.Text = "data utworzenia";
            lbIloscNaDok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbIloscNaDokOpis
            // 
            lbIloscNaDokOpis.AutoSize = true;
            lbIloscNaDokOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbIloscNaDokOpis.Location = new System.Drawing.Point(28, 30);
            lbIloscNaDokOpis.Name = "lbIloscNaDokOpis";
            lbIloscNaDokOpis.Size = new System.Drawing.Size(124, 13);
            lbIloscNaDokOpis.TabIndex = 0;
            lbIloscNaDokOpis.Text = "Ilość na dokumencie";
            // 
            // panel2
            // 
            panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel2.BackColor = System.Drawing.Color.OldLace;
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(lbArtykulDost);
            panel2.Location = new System.Drawing.Point(6, 6);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(908, 58);
            panel2.TabIndex = 1;
            // 
            // lbArtykulDost
            // 
            lbArtykulDost.AutoSize = true;
            lbArtykulDost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbArtykulDost.ForeColor = System.Drawing.Color.RoyalBlue;
            lbArtykulDost.Location = new System.Drawing.Point(27, 18);
            lbArtykulDost.Name = "lbArtykulDost";
            lbArtykulDost.Size = new System.Drawing.Size(24, 20);
            lbArtykulDost.TabIndex = 0;
            lbArtykulDost.Text = "...";
            // 
            // tvRozchod
            // 
            tvRozchod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tvRozchod.BackColorAlternating = System.Drawing.Color.AliceBlue;
            tvRozchod.DefaultItemHeight = 20;
            tvRozchod.FilterStronicowanieObslugaWewnetrzna = false;
            tvRozchod.FilterTextBox = null;
            tvRozchod.GridLineColor = System.Drawing.Color.Silver;
            tvRozchod.GridLines = Komponenty.TreeList.GridLines.Both;
            tvRozchod.InactiveColors = false;
            tvRozchod.Location = new System.Drawing.Point(6, 164);
            tvRozchod.Name = "tvRozchod";
            tvRozchod.RozmiarStrony = 50;
            tvRozchod.Size = new System.Drawing.Size(908, 345);
            tvRozchod.TabIndex = 0;
            tvRozchod.ToolTipNaCalejKolumnie = false;
            tvRozchod.VScrollBarValue = 0;
            tvRozchod.DoubleClick += tvRozchod_DoubleClick;
            // 
            // containerListViewColumnHeader1
            // 
            containerListViewColumnHeader1.CustomSortTag = null;
            containerListViewColumnHeader1.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader1.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader1.OmitFixedSortColumn = false;
            containerListViewColumnHeader1.Tag = null;
            containerListViewColumnHeader1.Text = "Ilość";
            // 
            // containerListViewColumnHeader8
            // 
            containerListViewColumnHeader8.CustomSortTag = null;
            containerListViewColumnHeader8.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader8.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader8.OmitFixedSortColumn = false;
            containerListViewColumnHeader8.Tag = null;
            containerListViewColumnHeader8.Text = "Data rozpoczęcia";
            containerListViewColumnHeader8.Width = 120;
            // 
            // containerListViewColumnHeader9
            // 
            containerListViewColumnHeader9.CustomSortTag = null;
            containerListViewColumnHeader9.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader9.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader9.OmitFixedSortColumn = false;
            containerListViewColumnHeader9.Tag = null;
            containerListViewColumnHeader9.Text = "Data zakończenia";
            containerListViewColumnHeader9.Width = 120;
            // 
            // containerListViewColumnHeader10
            // 
            containerListViewColumnHeader10.CustomSortTag = null;
            containerListViewColumnHeader10.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader10.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader10.OmitFixedSortColumn = false;
            containerListViewColumnHeader10.Tag = null;
            containerListViewColumnHeader10.Text = "Opakowanie";
            containerListViewColumnHeader10.Width = 120;
            // 
            // containerListViewColumnHeader11
            // 
            containerListViewColumnHeader11.CustomSortTag = null;
            containerListViewColumnHeader11.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader11.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader11.OmitFixedSortColumn = false;
            containerListViewColumnHeader11.Tag = null;
            containerListViewColumnHeader11.Text = "Dok";
            // 
            // containerListViewColumnHeader12
            // 
            containerListViewColumnHeader12.CustomSortTag = null;
            containerListViewColumnHeader12.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader12.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader12.OmitFixedSortColumn = false;
            containerListViewColumnHeader12.Tag = null;
            containerListViewColumnHeader12.Text = "Użytkownik";
            containerListViewColumnHeader12.Width = 150;
            // 
            // containerListViewColumnHeader13
            // 
            containerListViewColumnHeader13.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            containerListViewColumnHeader13.CustomSortTag = null;
            containerListViewColumnHeader13.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader13.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader13.OmitFixedSortColumn = false;
            containerListViewColumnHeader13.Tag = null;
            containerListViewColumnHeader13.Text = "Typ skan";
            containerListViewColumnHeader13.Width = 60;
            // 
            // containerListViewColumnHeader14
            // 
            containerListViewColumnHeader14.CustomSortTag = null;
            containerListViewColumnHeader14.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader14.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader14.OmitFixedSortColumn = false;
            containerListViewColumnHeader14.Tag = null;
            containerListViewColumnHeader14.Text = "Ilość";
            // 
            // containerListViewColumnHeader15
            // 
            containerListViewColumnHeader15.CustomSortTag = null;
            containerListViewColumnHeader15.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader15.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader15.OmitFixedSortColumn = false;
            containerListViewColumnHeader15.Tag = null;
            containerListViewColumnHeader15.Text = "Data pobrania";
            containerListViewColumnHeader15.Width = 120;
            // 
            // containerListViewColumnHeader16
            // 
            containerListViewColumnHeader16.CustomSortTag = null;
            containerListViewColumnHeader16.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader16.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader16.OmitFixedSortColumn = false;
            containerListViewColumnHeader16.Tag = null;
            containerListViewColumnHeader16.Text = "Data skanowania";
            containerListViewColumnHeader16.Width = 120;
            // 
            // containerListViewColumnHeader17
            // 
            containerListViewColumnHeader17.CustomSortTag = null;
            containerListViewColumnHeader17.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader17.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader17.OmitFixedSortColumn = false;
            containerListViewColumnHeader17.Tag = null;
            containerListViewColumnHeader17.Text = "Użytkownik";
            containerListViewColumnHeader17.Width = 150;
            // 
            // containerListViewColumnHeader18
            // 
            containerListViewColumnHeader18.CustomSortTag = null;
            containerListViewColumnHeader18.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader18.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader18.OmitFixedSortColumn = false;
            containerListViewColumnHeader18.Tag = null;
            containerListViewColumnHeader18.Text = "Brak";
            // 
            // pageSprzedaz
            // 
            pageSprzedaz.AutoScroll = true;
            pageSprzedaz.BackColor = System.Drawing.SystemColors.Window;
            pageSprzedaz.Controls.Add(flowLayoutPanel1);
            pageSprzedaz.Location = new System.Drawing.Point(4, 22);
            pageSprzedaz.Name = "pageSprzedaz";
            pageSprzedaz.Padding = new System.Windows.Forms.Padding(3);
            pageSprzedaz.Size = new System.Drawing.Size(920, 666);
            pageSprzedaz.TabIndex = 0;
            pageSprzedaz.Text = "Sprzedaż";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            flowLayoutPanel1.Controls.Add(panel1);
            flowLayoutPanel1.Controls.Add(gbxZamowienie);
            flowLayoutPanel1.Controls.Add(gbRZ);
            flowLayoutPanel1.Controls.Add(gbWZ);
            flowLayoutPanel1.Controls.Add(gbDokKsiegowy);
            flowLayoutPanel1.Controls.Add(gbZrodlo);
            flowLayoutPanel1.Controls.Add(gbKorekty);
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel1.MaximumSize = new System.Drawing.Size(900, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(897, 843);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.OldLace;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(lbArtykul);
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(891, 58);
            panel1.TabIndex = 1;
            // 
            // lbArtykul
            // 
            lbArtykul.AutoSize = true;
            lbArtykul.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbArtykul.ForeColor = System.Drawing.Color.RoyalBlue;
            lbArtykul.Location = new System.Drawing.Point(27, 18);
            lbArtykul.Name = "lbArtykul";
            lbArtykul.Size = new System.Drawing.Size(57, 20);
            lbArtykul.TabIndex = 0;
            lbArtykul.Text = "label1";
            // 
            // gbxZamowienie
            // 
            gbxZamowienie.Controls.Add(kLinia1);
            gbxZamowienie.Controls.Add(lblOdpowiedz);
            gbxZamowienie.Controls.Add(lblPytanie);
            gbxZamowienie.Controls.Add(lvOdpowiedz);
            gbxZamowienie.Controls.Add(lvPytanie);
            gbxZamowienie.Controls.Add(lblZamowienieWynik);
            gbxZamowienie.Controls.Add(lblZamowienieZrodlo);
            gbxZamowienie.Controls.Add(lblZamowienieWynikEtykieta);
            gbxZamowienie.Controls.Add(lblZamowienieZrodloEtykieta);
            gbxZamowienie.Controls.Add(lblZamowienieSerwer);
            gbxZamowienie.Controls.Add(lblZamowienieSerwerEtykieta);
            gbxZamowienie.Controls.Add(lblZamowienieIP);
            gbxZamowienie.Controls.Add(lblZamowienieIPEtykieta);
            gbxZamowienie.Controls.Add(lblZamowienieData);
            gbxZamowienie.Controls.Add(lblZamowienieDataEtykieta);
            gbxZamowienie.Location = new System.Drawing.Point(3, 67);
            gbxZamowienie.Name = "gbxZamowienie";
            gbxZamowienie.Size = new System.Drawing.Size(891, 175);
            gbxZamowienie.TabIndex = 2;
            gbxZamowienie.TabStop = false;
            gbxZamowienie.Text = "zamowienie";
            // 
            // kLinia1
            // 
            kLinia1.BackColor = System.Drawing.SystemColors.ControlDark;
            kLinia1.Location = new System.Drawing.Point(6, 76);
            kLinia1.Name = "kLinia1";
            kLinia1.Size = new System.Drawing.Size(879, 1);
            kLinia1.TabIndex = 13;
            kLinia1.TabStop = false;
            kLinia1.Text = "kLinia1";
            // 
            // lblOdpowiedz
            // 
            lblOdpowiedz.AutoSize = true;
            lblOdpowiedz.Location = new System.Drawing.Point(435, 82);
            lblOdpowiedz.Name = "lblOdpowiedz";
            lblOdpowiedz.Size = new System.Drawing.Size(58, 13);
            lblOdpowiedz.TabIndex = 12;
            lblOdpowiedz.Text = "odpowiedz";
            // 
            // lblPytanie
            // 
            lblPytanie.AutoSize = true;
            lblPytanie.Location = new System.Drawing.Point(6, 82);
            lblPytanie.Name = "lblPytanie";
            lblPytanie.Size = new System.Drawing.Size(41, 13);
            lblPytanie.TabIndex = 11;
            lblPytanie.Text = "pytanie";
            // 
            // lvOdpowiedz
            // 
            lvOdpowiedz.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { indeksOpowiedz, iloscOpowiedz, cenaOpowiedz, detalOpowiedz });
            lvOdpowiedz.FullRowSelect = true;
            lvOdpowiedz.GridLines = true;
            lvOdpowiedz.Location = new System.Drawing.Point(435, 98);
            lvOdpowiedz.Name = "lvOdpowiedz";
            lvOdpowiedz.Size = new System.Drawing.Size(450, 71);
            lvOdpowiedz.TabIndex = 10;
            lvOdpowiedz.UseCompatibleStateImageBehavior = false;
            lvOdpowiedz.View = System.Windows.Forms.View.Details;
            // 
            // indeksOpowiedz
            // 
            indeksOpowiedz.Text = "Prefiks Indeks";
            indeksOpowiedz.Width = 170;
            // 
            // iloscOpowiedz
            // 
            iloscOpowiedz.Text = "Ilość zam.";
            iloscOpowiedz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            iloscOpowiedz.Width = 70;
            // 
            // cenaOpowiedz
            // 
            cenaOpowiedz.Text = "Cena zakupu";
            cenaOpowiedz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            cenaOpowiedz.Width = 90;
            // 
            // detalOpowiedz
            // 
            detalOpowiedz.Text = "Detal";
            detalOpowiedz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            detalOpowiedz.Width = 90;
            // 
            // lvPytanie
            // 
            lvPytanie.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { indeksPytanie, iloscPytanie, przeznaczeniePytanie });
            lvPytanie.FullRowSelect = true;
            lvPytanie.GridLines = true;
            lvPytanie.Location = new System.Drawing.Point(6, 98);
            lvPytanie.Name = "lvPytanie";
            lvPytanie.Size = new System.Drawing.Size(423, 71);
            lvPytanie.TabIndex = 9;
            lvPytanie.UseCompatibleStateImageBehavior = false;
            lvPytanie.View = System.Windows.Forms.View.Details;
            // 
            // indeksPytanie
            // 
            indeksPytanie.Text = "Prefiks Indeks";
            indeksPytanie.Width = 170;
            // 
            // iloscPytanie
            // 
            iloscPytanie.Text = "Ilość";
            iloscPytanie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            iloscPytanie.Width = 70;
            // 
            // przeznaczeniePytanie
            // 
            przeznaczeniePytanie.Text = "Docelowo";
            przeznaczeniePytanie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            przeznaczeniePytanie.Width = 147;
            // 
            // lblZamowienieWynik
            // 
            lblZamowienieWynik.AutoSize = true;
            lblZamowienieWynik.Location = new System.Drawing.Point(716, 53);
            lblZamowienieWynik.Name = "lblZamowienieWynik";
            lblZamowienieWynik.Size = new System.Drawing.Size(94, 13);
            lblZamowienieWynik.TabIndex = 7;
            lblZamowienieWynik.Text = "zamowiono artykul";
            // 
            // lblZamowienieZrodlo
            // 
            lblZamowienieZrodlo.AutoSize = true;
            lblZamowienieZrodlo.Location = new System.Drawing.Point(530, 53);
            lblZamowienieZrodlo.Name = "lblZamowienieZrodlo";
            lblZamowienieZrodlo.Size = new System.Drawing.Size(93, 13);
            lblZamowienieZrodlo.TabIndex = 7;
            lblZamowienieZrodlo.Text = "zrodlo zamowienia";
            // 
            // lblZamowienieWynikEtykieta
            // 
            lblZamowienieWynikEtykieta.AutoSize = true;
            lblZamowienieWynikEtykieta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblZamowienieWynikEtykieta.Location = new System.Drawing.Point(716, 30);
            lblZamowienieWynikEtykieta.Name = "lblZamowienieWynikEtykieta";
            lblZamowienieWynikEtykieta.Size = new System.Drawing.Size(108, 13);
            lblZamowienieWynikEtykieta.TabIndex = 6;
            lblZamowienieWynikEtykieta.Text = "wynik zamowienia";
            // 
            // lblZamowienieZrodloEtykieta
            // 
            lblZamowienieZrodloEtykieta.AutoSize = true;
            lblZamowienieZrodloEtykieta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblZamowienieZrodloEtykieta.Location = new System.Drawing.Point(530, 30);
            lblZamowienieZrodloEtykieta.Name = "lblZamowienieZrodloEtykieta";
            lblZamowienieZrodloEtykieta.Size = new System.Drawing.Size(110, 13);
            lblZamowienieZrodloEtykieta.TabIndex = 6;
            lblZamowienieZrodloEtykieta.Text = "zrodlo zamowienia";
            // 
            // lblZamowienieSerwer
            // 
            lblZamowienieSerwer.AutoSize = true;
            lblZamowienieSerwer.Location = new System.Drawing.Point(347, 53);
            lblZamowienieSerwer.Name = "lblZamowienieSerwer";
            lblZamowienieSerwer.Size = new System.Drawing.Size(38, 13);
            lblZamowienieSerwer.TabIndex = 5;
            lblZamowienieSerwer.Text = "nazwa";
            // 
            // lblZamowienieSerwerEtykieta
            // 
            lblZamowienieSerwerEtykieta.AutoSize = true;
            lblZamowienieSerwerEtykieta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblZamowienieSerwerEtykieta.Location = new System.Drawing.Point(347, 30);
            lblZamowienieSerwerEtykieta.Name = "lblZamowienieSerwerEtykieta";
            lblZamowienieSerwerEtykieta.Size = new System.Drawing.Size(44, 13);
            lblZamowienieSerwerEtykieta.TabIndex = 4;
            lblZamowienieSerwerEtykieta.Text = "serwer";
            // 
            // lblZamowienieIP
            // 
            lblZamowienieIP.AutoSize = true;
            lblZamowienieIP.Location = new System.Drawing.Point(179, 53);
            lblZamowienieIP.Name = "lblZamowienieIP";
            lblZamowienieIP.Size = new System.Drawing.Size(88, 13);
            lblZamowienieIP.TabIndex = 3;
            lblZamowienieIP.Text = "192.168.100.200";
            // 
            // lblZamowienieIPEtykieta
            // 
            lblZamowienieIPEtykieta.AutoSize = true;
            lblZamowienieIPEtykieta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblZamowienieIPEtykieta.Location = new System.Drawing.Point(179, 30);
            lblZamowienieIPEtykieta.Name = "lblZamowienieIPEtykieta";
            lblZamowienieIPEtykieta.Size = new System.Drawing.Size(109, 13);
            lblZamowienieIPEtykieta.TabIndex = 2;
            lblZamowienieIPEtykieta.Text = "IP zamawiajacego";
            // 
            // lblZamowienieData
            // 
            lblZamowienieData.AutoSize = true;
            lblZamowienieData.Location = new System.Drawing.Point(28, 53);
            lblZamowienieData.Name = "lblZamowienieData";
            lblZamowienieData.Size = new System.Drawing.Size(106, 13);
            lblZamowienieData.TabIndex = 1;
            lblZamowienieData.Text = "2014-02-10 12:00:00";
            // 
            // lblZamowienieDataEtykieta
            // 
            lblZamowienieDataEtykieta.AutoSize = true;
            lblZamowienieDataEtykieta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblZamowienieDataEtykieta.Location = new System.Drawing.Point(28, 30);
            lblZamowienieDataEtykieta.Name = "lblZamowienieDataEtykieta";
            lblZamowienieDataEtykieta.Size = new System.Drawing.Size(101, 13);
            lblZamowienieDataEtykieta.TabIndex = 0;
            lblZamowienieDataEtykieta.Text = "data zamowienia";
            // 
            // gbRZ
            // 
            gbRZ.Controls.Add(lbOczekujaca);
            gbRZ.Controls.Add(lbOczekujacaOpis);
            gbRZ.Controls.Add(lbKontrahentTworzacy);
            gbRZ.Controls.Add(lbKontrahentTworzacyOpis);
            gbRZ.Controls.Add(lbUzytkownikTworzacy);
            gbRZ.Controls.Add(lbUzytkownikTworzacyOpis);
            gbRZ.Controls.Add(lbIP);
            gbRZ.Controls.Add(lbIPOpis);
            gbRZ.Controls.Add(lbDataUtworzeniaRZ);
            gbRZ.Controls.Add(lbDataUtworzeniaRZOpis);
            gbRZ.Location = new System.Drawing.Point(3, 248);
            gbRZ.Name = "gbRZ";
            gbRZ.Size = new System.Drawing.Size(891, 88);
            gbRZ.TabIndex = 3;
            gbRZ.TabStop = false;
            gbRZ.Text = "Rezerwacja";
            // 
            // lbOczekujaca
            // 
            lbOczekujaca.AutoSize = true;
            lbOczekujaca.Location = new System.Drawing.Point(716, 53);
            lbOczekujaca.Name = "lbOczekujaca";
            lbOczekujaca.Size = new System.Drawing.Size(82, 13);
            lbOczekujaca.TabIndex = 9;
            lbOczekujaca.Text = "data utworzenia";
            // 
            // lbOczekujacaOpis
            // 
            lbOczekujacaOpis.AutoSize = true;
            lbOczekujacaOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbOczekujacaOpis.Location = new System.Drawing.Point(716, 30);
            lbOczekujacaOpis.Name = "lbOczekujacaOpis";
            lbOczekujacaOpis.Size = new System.Drawing.Size(132, 13);
            lbOczekujacaOpis.TabIndex = 8;
            lbOczekujacaOpis.Text = "Oczekująca->Złożona";
            // 
            // lbKontrahentTworzacy
            // 
            lbKontrahentTworzacy.AutoSize = true;
            lbKontrahentTworzacy.Location = new System.Drawing.Point(530, 53);
            lbKontrahentTworzacy.Name = "lbKontrahentTworzacy";
            lbKontrahentTworzacy.Size = new System.Drawing.Size(82, 13);
            lbKontrahentTworzacy.TabIndex = 7;
            lbKontrahentTworzacy.Text = "data utworzenia";
            // 
            // lbKontrahentTworzacyOpis
            // 
            lbKontrahentTworzacyOpis.AutoSize = true;
            lbKontrahentTworzacyOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbKontrahentTworzacyOpis.Location = new System.Drawing.Point(530, 30);
            lbKontrahentTworzacyOpis.Name = "lbKontrahentTworzacyOpis";
            lbKontrahentTworzacyOpis.Size = new System.Drawing.Size(123, 13);
            lbKontrahentTworzacyOpis.TabIndex = 6;
            lbKontrahentTworzacyOpis.Text = "Kontrahent tworzący";
            // 
            // lbUzytkownikTworzacy
            // 
            lbUzytkownikTworzacy.AutoSize = true;
            lbUzytkownikTworzacy.Location = new System.Drawing.Point(347, 53);
            lbUzytkownikTworzacy.Name = "lbUzytkownikTworzacy";
            lbUzytkownikTworzacy.Size = new System.Drawing.Size(82, 13);
            lbUzytkownikTworzacy.TabIndex = 5;
            lbUzytkownikTworzacy.Text = "data utworzenia";
            // 
            // lbUzytkownikTworzacyOpis
            // 
            lbUzytkownikTworzacyOpis.AutoSize = true;
            lbUzytkownikTworzacyOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbUzytkownikTworzacyOpis.Location = new System.Drawing.Point(347, 30);
            lbUzytkownikTworzacyOpis.Name = "lbUzytkownikTworzacyOpis";
            lbUzytkownikTworzacyOpis.Size = new System.Drawing.Size(126, 13);
            lbUzytkownikTworzacyOpis.TabIndex = 4;
            lbUzytkownikTworzacyOpis.Text = "Użytkownik tworzący";
            // 
            // lbIP
            // 
            lbIP.AutoSize = true;
            lbIP.Location = new System.Drawing.Point(179, 53);
            lbIP.Name = "lbIP";
            lbIP.Size = new System.Drawing.Size(82, 13);
            lbIP.TabIndex = 3;
            lbIP.Text = "data utworzenia";
            // 
            // lbIPOpis
            // 
            lbIPOpis.AutoSize = true;
            lbIPOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbIPOpis.Location = new System.Drawing.Point(179, 30);
            lbIPOpis.Name = "lbIPOpis";
            lbIPOpis.Size = new System.Drawing.Size(88, 13);
            lbIPOpis.TabIndex = 2;
            lbIPOpis.Text = "IP tworzącego";
            // 
            // lbDataUtworzeniaRZ
            // 
            lbDataUtworzeniaRZ.AutoSize = true;
            lbDataUtworzeniaRZ.Location = new System.Drawing.Point(28, 53);
            lbDataUtworzeniaRZ.Name = "lbDataUtworzeniaRZ";
            lbDataUtworzeniaRZ.Size = new System.Drawing.Size(82, 13);
            lbDataUtworzeniaRZ.TabIndex = 1;
            lbDataUtworzeniaRZ.Text = "data utworzenia";
            // 
            // lbDataUtworzeniaRZOpis
            // 
            lbDataUtworzeniaRZOpis.AutoSize = true;
            lbDataUtworzeniaRZOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbDataUtworzeniaRZOpis.Location = new System.Drawing.Point(28, 30);
            lbDataUtworzeniaRZOpis.Name = "lbDataUtworzeniaRZOpis";
            lbDataUtworzeniaRZOpis.Size = new System.Drawing.Size(97, 13);
            lbDataUtworzeniaRZOpis.TabIndex = 0;
            lbDataUtworzeniaRZOpis.Text = "data utworzenia";
            // 
            // gbWZ
            // 
            gbWZ.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gbWZ.AutoSize = true;
            gbWZ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gbWZ.Controls.Add(scanHistoryPanel);
            gbWZ.Controls.Add(lbUzytkownikTworzacyWZ);
            gbWZ.Controls.Add(lbUzytkownikTworzacyWZOpis);
            gbWZ.Controls.Add(lbKontrahentWZ);
            gbWZ.Controls.Add(lbKontrahentWZOpis);
            gbWZ.Controls.Add(lbNumerWZ);
            gbWZ.Controls.Add(lbNumerWZOpis);
            gbWZ.Controls.Add(lbDataUtworzeniaWZ);
            gbWZ.Controls.Add(lbDataUtworzeniaWZOpis);
            gbWZ.Location = new System.Drawing.Point(3, 342);
            gbWZ.Name = "gbWZ";
            gbWZ.Size = new System.Drawing.Size(891, 144);
            gbWZ.TabIndex = 4;
            gbWZ.TabStop = false;
            gbWZ.Text = "WZ";
            // 
            // scanHistoryPanel
            // 
            scanHistoryPanel.Controls.Add(scanUserValueLabel);
            scanHistoryPanel.Controls.Add(scanDateLabel);
            scanHistoryPanel.Controls.Add(scanUserLabel);
            scanHistoryPanel.Controls.Add(scanDateValueLabel);
            scanHistoryPanel.Controls.Add(scannedCountLabel);
            scanHistoryPanel.Controls.Add(scannedCountValueLabel);
            scanHistoryPanel.Location = new System.Drawing.Point(21, 79);
            scanHistoryPanel.Name = "scanHistoryPanel";
            scanHistoryPanel.Size = new System.Drawing.Size(864, 46);
            scanHistoryPanel.TabIndex = 8;
            // 
            // scanUserValueLabel
            // 
            scanUserValueLabel.AutoSize = true;
            scanUserValueLabel.Location = new System.Drawing.Point(508, 32);
            scanUserValueLabel.Name = "scanUserValueLabel";
            scanUserValueLabel.Size = new System.Drawing.Size(113, 13);
            scanUserValueLabel.TabIndex = 16;
            scanUserValueLabel.Text = "Użytkownik skanujacy";
            // 
            // scanDateLabel
            // 
            scanDateLabel.AutoSize = true;
            scanDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            scanDateLabel.Location = new System.Drawing.Point(6, 9);
            scanDateLabel.Name = "scanDateLabel";
            scanDateLabel.Size = new System.Drawing.Size(103, 13);
            scanDateLabel.TabIndex = 9;
            scanDateLabel.Text = "data skanowania";
            // 
            // scanUserLabel
            // 
            scanUserLabel.AutoSize = true;
            scanUserLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            scanUserLabel.Location = new System.Drawing.Point(508, 9);
            scanUserLabel.Name = "scanUserLabel";
            scanUserLabel.Size = new System.Drawing.Size(133, 13);
            scanUserLabel.TabIndex = 15;
            scanUserLabel.Text = "Użytkownik skanujacy";
            // 
            // scanDateValueLabel
            // 
            scanDateValueLabel.AutoSize = true;
            scanDateValueLabel.Location = new System.Drawing.Point(6, 32);
            scanDateValueLabel.Name = "scanDateValueLabel";
            scanDateValueLabel.Size = new System.Drawing.Size(88, 13);
            scanDateValueLabel.TabIndex = 10;
            scanDateValueLabel.Text = "data skanowania";
            // 
            // scannedCountLabel
            // 
            scannedCountLabel.AutoSize = true;
            scannedCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            scannedCountLabel.Location = new System.Drawing.Point(157, 9);
            scannedCountLabel.Name = "scannedCountLabel";
            scannedCountLabel.Size = new System.Drawing.Size(114, 13);
            scannedCountLabel.TabIndex = 11;
            scannedCountLabel.Text = "ilość zeskanowana";
            // 
            // scannedCountValueLabel
            // 
            scannedCountValueLabel.AutoSize = true;
            scannedCountValueLabel.Location = new System.Drawing.Point(157, 32);
            scannedCountValueLabel.Name = "scannedCountValueLabel";
            scannedCountValueLabel.Size = new System.Drawing.Size(97, 13);
            scannedCountValueLabel.TabIndex = 12;
            scannedCountValueLabel.Text = "ilosc zeskanowana";
            // 
            // lbUzytkownikTworzacyWZ
            // 
            lbUzytkownikTworzacyWZ.AutoSize = true;
            lbUzytkownikTworzacyWZ.Location = new System.Drawing.Point(530, 53);
            lbUzytkownikTworzacyWZ.Name = "lbUzytkownikTworzacyWZ";
            lbUzytkownikTworzacyWZ.Size = new System.Drawing.Size(82, 13);
            lbUzytkownikTworzacyWZ.TabIndex = 7;
            lbUzytkownikTworzacyWZ.Text = "data utworzenia";
            // 
            // lbUzytkownikTworzacyWZOpis
            // 
            lbUzytkownikTworzacyWZOpis.AutoSize = true;
            lbUzytkownikTworzacyWZOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbUzytkownikTworzacyWZOpis.Location = new System.Drawing.Point(530, 30);
            lbUzytkownikTworzacyWZOpis.Name = "lbUzytkownikTworzacyWZOpis";
            lbUzytkownikTworzacyWZOpis.Size = new System.Drawing.Size(126, 13);
            lbUzytkownikTworzacyWZOpis.TabIndex = 6;
            lbUzytkownikTworzacyWZOpis.Text = "Uzytkownik tworzący";
            // 
            // lbKontrahentWZ
            // 
            lbKontrahentWZ.AutoSize = true;
            lbKontrahentWZ.Location = new System.Drawing.Point(347, 53);
            lbKontrahentWZ.Name = "lbKontrahentWZ";
            lbKontrahentWZ.Size = new System.Drawing.Size(82, 13);
            lbKontrahentWZ.TabIndex = 5;
            lbKontrahentWZ.Text = "data utworzenia";
            // 
            // lbKontrahentWZOpis
            // 
            lbKontrahentWZOpis.AutoSize = true;
            lbKontrahentWZOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbKontrahentWZOpis.Location = new System.Drawing.Point(347, 30);
            lbKontrahentWZOpis.Name = "lbKontrahentWZOpis";
            lbKontrahentWZOpis.Size = new System.Drawing.Size(68, 13);
            lbKontrahentWZOpis.TabIndex = 4;
            lbKontrahentWZOpis.Text = "kontrahent";
            // 
            // lbNumerWZ
            // 
            lbNumerWZ.AutoSize = true;
            lbNumerWZ.Location = new System.Drawing.Point(179, 53);
            lbNumerWZ.Name = "lbNumerWZ";
            lbNumerWZ.Size = new System.Drawing.Size(82, 13);
            lbNumerWZ.TabIndex = 3;
            lbNumerWZ.Text = "data utworzenia";
            // 
            // lbNumerWZOpis
            // 
            lbNumerWZOpis.AutoSize = true;
            lbNumerWZOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbNumerWZOpis.Location = new System.Drawing.Point(179, 30);
            lbNumerWZOpis.Name = "lbNumerWZOpis";
            lbNumerWZOpis.Size = new System.Drawing.Size(60, 13);
            lbNumerWZOpis.TabIndex = 2;
            lbNumerWZOpis.Text = "numer wz";
            // 
            // lbDataUtworzeniaWZ
            // 
            lbDataUtworzeniaWZ.AutoSize = true;
            lbDataUtworzeniaWZ.Location = new System.Drawing.Point(28, 53);
            lbDataUtworzeniaWZ.Name = "lbDataUtworzeniaWZ";
            lbDataUtworzeniaWZ.Size = new System.Drawing.Size(82, 13);
            lbDataUtworzeniaWZ.TabIndex = 1;
            lbDataUtworzeniaWZ.Text = "data utworzenia";
            // 
            // lbDataUtworzeniaWZOpis
            // 
            lbDataUtworzeniaWZOpis.AutoSize = true;
            lbDataUtworzeniaWZOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbDataUtworzeniaWZOpis.Location = new System.Drawing.Point(28, 30);
            lbDataUtworzeniaWZOpis.Name = "lbDataUtworzeniaWZOpis";
            lbDataUtworzeniaWZOpis.Size = new System.Drawing.Size(97, 13);
            lbDataUtworzeniaWZOpis.TabIndex = 0;
            lbDataUtworzeniaWZOpis.Text = "data utworzenia";
            // 
            // gbDokKsiegowy
            // 
            gbDokKsiegowy.Controls.Add(lbUzytkownikTworzacyFA);
            gbDokKsiegowy.Controls.Add(lbUzytkownikTworzacyFAOpis);
            gbDokKsiegowy.Controls.Add(lbKontrahentFA);
            gbDokKsiegowy.Controls.Add(lbKontrahentFAOpis);
            gbDokKsiegowy.Controls.Add(lbNumerFA);
            gbDokKsiegowy.Controls.Add(lbNumerFAOpis);
            gbDokKsiegowy.Controls.Add(lbDataUtworzeniaFA);
            gbDokKsiegowy.Controls.Add(lbDataUtworzeniaFAOpis);
            gbDokKsiegowy.Location = new System.Drawing.Point(3, 492);
            gbDokKsiegowy.Name = "gbDokKsiegowy";
            gbDokKsiegowy.Size = new System.Drawing.Size(891, 88);
            gbDokKsiegowy.TabIndex = 5;
            gbDokKsiegowy.TabStop = false;
            gbDokKsiegowy.Text = "Dokument księgowy";
            // 
            // lbUzytkownikTworzacyFA
            // 
            lbUzytkownikTworzacyFA.AutoSize = true;
            lbUzytkownikTworzacyFA.Location = new System.Drawing.Point(530, 53);
            lbUzytkownikTworzacyFA.Name = "lbUzytkownikTworzacyFA";
            lbUzytkownikTworzacyFA.Size = new System.Drawing.Size(82, 13);
            lbUzytkownikTworzacyFA.TabIndex = 7;
            lbUzytkownikTworzacyFA.Text = "data utworzenia";
            // 
            // lbUzytkownikTworzacyFAOpis
            // 
            lbUzytkownikTworzacyFAOpis.AutoSize = true;
            lbUzytkownikTworzacyFAOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbUzytkownikTworzacyFAOpis.Location = new System.Drawing.Point(530, 30);
            lbUzytkownikTworzacyFAOpis.Name = "lbUzytkownikTworzacyFAOpis";
            lbUzytkownikTworzacyFAOpis.Size = new System.Drawing.Size(126, 13);
            lbUzytkownikTworzacyFAOpis.TabIndex = 6;
            lbUzytkownikTworzacyFAOpis.Text = "Uzytkownik tworzący";
            // 
            // lbKontrahentFA
            // 
            lbKontrahentFA.AutoSize = true;
            lbKontrahentFA.Location = new System.Drawing.Point(347, 53);
            lbKontrahentFA.Name = "lbKontrahentFA";
            lbKontrahentFA.Size = new System.Drawing.Size(82, 13);
            lbKontrahentFA.TabIndex = 5;
            lbKontrahentFA.Text = "data utworzenia";
            // 
            // lbKontrahentFAOpis
            // 
            lbKontrahentFAOpis.AutoSize = true;
            lbKontrahentFAOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbKontrahentFAOpis.Location = new System.Drawing.Point(347, 30);
            lbKontrahentFAOpis.Name = "lbKontrahentFAOpis";
            lbKontrahentFAOpis.Size = new System.Drawing.Size(68, 13);
            lbKontrahentFAOpis.TabIndex = 4;
            lbKontrahentFAOpis.Text = "kontrahent";
            // 
            // lbNumerFA
            // 
            lbNumerFA.AutoSize = true;
            lbNumerFA.Location = new System.Drawing.Point(179, 53);
            lbNumerFA.Name = "lbNumerFA";
            lbNumerFA.Size = new System.Drawing.Size(82, 13);
            lbNumerFA.TabIndex = 3;
            lbNumerFA.Text = "data utworzenia";
            // 
            // lbNumerFAOpis
            // 
            lbNumerFAOpis.AutoSize = true;
            lbNumerFAOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbNumerFAOpis.Location = new System.Drawing.Point(179, 30);
            lbNumerFAOpis.Name = "lbNumerFAOpis";
            lbNumerFAOpis.Size = new System.Drawing.Size(60, 13);
            lbNumerFAOpis.TabIndex = 2;
            lbNumerFAOpis.Text = "numer wz";
            // 
            // lbDataUtworzeniaFA
            // 
            lbDataUtworzeniaFA.AutoSize = true;
            lbDataUtworzeniaFA.Location = new System.Drawing.Point(28, 53);
            lbDataUtworzeniaFA.Name = "lbDataUtworzeniaFA";
            lbDataUtworzeniaFA.Size = new System.Drawing.Size(82, 13);
            lbDataUtworzeniaFA.TabIndex = 1;
            lbDataUtworzeniaFA.Text = "data utworzenia";
            // 
            // lbDataUtworzeniaFAOpis
            // 
            lbDataUtworzeniaFAOpis.AutoSize = true;
            lbDataUtworzeniaFAOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbDataUtworzeniaFAOpis.Location = new System.Drawing.Point(28, 30);
            lbDataUtworzeniaFAOpis.Name = "lbDataUtworzeniaFAOpis";
            lbDataUtworzeniaFAOpis.Size = new System.Drawing.Size(97, 13);
            lbDataUtworzeniaFAOpis.TabIndex = 0;
            lbDataUtworzeniaFAOpis.Text = "data utworzenia";
            // 
            // gbZrodlo
            // 
            gbZrodlo.Controls.Add(tvZrodlo);
            gbZrodlo.Location = new System.Drawing.Point(3, 586);
            gbZrodlo.Name = "gbZrodlo";
            gbZrodlo.Size = new System.Drawing.Size(891, 124);
            gbZrodlo.TabIndex = 9;
            gbZrodlo.TabStop = false;
            gbZrodlo.Text = "Źródło sprzedaży";
            // 
            // tvZrodlo
            // 
            tvZrodlo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tvZrodlo.BackColorAlternating = System.Drawing.Color.AliceBlue;
            tvZrodlo.DefaultItemHeight = 20;
            tvZrodlo.FilterStronicowanieObslugaWewnetrzna = false;
            tvZrodlo.FilterTextBox = null;
            tvZrodlo.GridLineColor = System.Drawing.Color.Silver;
            tvZrodlo.GridLines = Komponenty.TreeList.GridLines.Both;
            tvZrodlo.InactiveColors = false;
            tvZrodlo.Location = new System.Drawing.Point(6, 19);
            tvZrodlo.Name = "tvZrodlo";
            tvZrodlo.RozmiarStrony = 50;
            tvZrodlo.Size = new System.Drawing.Size(879, 99);
            tvZrodlo.TabIndex = 0;
            tvZrodlo.ToolTipNaCalejKolumnie = false;
            tvZrodlo.VScrollBarValue = 0;
            // 
            // gbKorekty
            // 
            gbKorekty.Controls.Add(tvKorekty);
            gbKorekty.Location = new System.Drawing.Point(3, 716);
            gbKorekty.Name = "gbKorekty";
            gbKorekty.Size = new System.Drawing.Size(891, 124);
            gbKorekty.TabIndex = 10;
            gbKorekty.TabStop = false;
            gbKorekty.Text = "Korekty";
            // 
            // tvKorekty
            // 
            tvKorekty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tvKorekty.BackColorAlternating = System.Drawing.Color.AliceBlue;
            tvKorekty.DefaultItemHeight = 20;
            tvKorekty.FilterStronicowanieObslugaWewnetrzna = false;
            tvKorekty.FilterTextBox = null;
            tvKorekty.GridLineColor = System.Drawing.Color.Silver;
            tvKorekty.GridLines = Komponenty.TreeList.GridLines.Both;
            tvKorekty.InactiveColors = false;
            tvKorekty.Location = new System.Drawing.Point(6, 19);
            tvKorekty.Name = "tvKorekty";
            tvKorekty.RozmiarStrony = 50;
            tvKorekty.Size = new System.Drawing.Size(879, 99);
            tvKorekty.TabIndex = 0;
            tvKorekty.ToolTipNaCalejKolumnie = false;
            tvKorekty.VScrollBarValue = 0;
            // 
            // tcPozycja
            // 
            tcPozycja.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tcPozycja.Controls.Add(pageSprzedaz);
            tcPozycja.Controls.Add(pageDostawa);
            tcPozycja.Controls.Add(pageMagazyn);
            tcPozycja.Location = new System.Drawing.Point(12, 12);
            tcPozycja.Name = "tcPozycja";
            tcPozycja.SelectedIndex = 0;
            tcPozycja.Size = new System.Drawing.Size(928, 692);
            tcPozycja.TabIndex = 0;
            // 
            // pageMagazyn
            // 
            pageMagazyn.Controls.Add(panel3);
            pageMagazyn.Controls.Add(groupBox3);
            pageMagazyn.Location = new System.Drawing.Point(4, 22);
            pageMagazyn.Name = "pageMagazyn";
            pageMagazyn.Padding = new System.Windows.Forms.Padding(3);
            pageMagazyn.Size = new System.Drawing.Size(920, 666);
            pageMagazyn.TabIndex = 3;
            pageMagazyn.Text = "Magazyn";
            pageMagazyn.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            panel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel3.BackColor = System.Drawing.Color.OldLace;
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(lbArtykulMagazyn);
            panel3.Location = new System.Drawing.Point(6, 6);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(908, 58);
            panel3.TabIndex = 40;
            // 
            // lbArtykulMagazyn
            // 
            lbArtykulMagazyn.AutoSize = true;
            lbArtykulMagazyn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lbArtykulMagazyn.ForeColor = System.Drawing.Color.RoyalBlue;
            lbArtykulMagazyn.Location = new System.Drawing.Point(27, 18);
            lbArtykulMagazyn.Name = "lbArtykulMagazyn";
            lbArtykulMagazyn.Size = new System.Drawing.Size(24, 20);
            lbArtykulMagazyn.TabIndex = 0;
            lbArtykulMagazyn.Text = "...";
            // 
            // groupBox3
            // 
            groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox3.Controls.Add(label1);
            groupBox3.Controls.Add(groupBox2);
            groupBox3.Controls.Add(edDataSkanZwz);
            groupBox3.Controls.Add(pbSkanZwz);
            groupBox3.Controls.Add(label19);
            groupBox3.Controls.Add(edNumerLp);
            groupBox3.Controls.Add(label3);
            groupBox3.Location = new System.Drawing.Point(6, 70);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(908, 590);
            groupBox3.TabIndex = 39;
            groupBox3.TabStop = false;
            groupBox3.Text = "Strefa magazynowa";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            label1.Location = new System.Drawing.Point(403, 22);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(105, 13);
            label1.TabIndex = 25;
            label1.Text = "Strefa załadunku";
            // 
            // groupBox2
            // 
            groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox2.Controls.Add(tvSkanTerminal);
            groupBox2.Location = new System.Drawing.Point(12, 87);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(890, 497);
            groupBox2.TabIndex = 24;
            groupBox2.TabStop = false;
            groupBox2.Text = "Przebieg skanowania";
            // 
            // tvSkanTerminal
            // 
            tvSkanTerminal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tvSkanTerminal.BackColorAlternating = System.Drawing.Color.AliceBlue;
            tvSkanTerminal.DefaultItemHeight = 20;
            tvSkanTerminal.FilterStronicowanieObslugaWewnetrzna = false;
            tvSkanTerminal.FilterTextBox = null;
            tvSkanTerminal.GridLineColor = System.Drawing.Color.Gainsboro;
            tvSkanTerminal.GridLines = Komponenty.TreeList.GridLines.Vertical;
            tvSkanTerminal.InactiveColors = false;
            tvSkanTerminal.Location = new System.Drawing.Point(11, 19);
            tvSkanTerminal.Name = "tvSkanTerminal";
            tvSkanTerminal.RozmiarStrony = 50;
            tvSkanTerminal.Size = new System.Drawing.Size(873, 472);
            tvSkanTerminal.TabIndex = 1;
            tvSkanTerminal.ToolTipNaCalejKolumnie = false;
            tvSkanTerminal.VScrollBarValue = 0;
            // 
            // edDataSkanZwz
            // 
            edDataSkanZwz.AutoSize = true;
            edDataSkanZwz.Location = new System.Drawing.Point(138, 54);
            edDataSkanZwz.Name = "edDataSkanZwz";
            edDataSkanZwz.Size = new System.Drawing.Size(10, 13);
            edDataSkanZwz.TabIndex = 22;
            edDataSkanZwz.Text = "-";
            // 
            // pbSkanZwz
            // 
            pbSkanZwz.InitialImage = null;
            pbSkanZwz.Location = new System.Drawing.Point(69, 49);
            pbSkanZwz.Name = "pbSkanZwz";
            pbSkanZwz.Size = new System.Drawing.Size(25, 18);
            pbSkanZwz.TabIndex = 20;
            pbSkanZwz.TabStop = false;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            label19.Location = new System.Drawing.Point(20, 22);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(114, 13);
            label19.TabIndex = 17;
            label19.Text = "Status skanowania";
            // 
            // edNumerLp
            // 
            edNumerLp.AutoSize = true;
            edNumerLp.Location = new System.Drawing.Point(593, 48);
            edNumerLp.Name = "edNumerLp";
            edNumerLp.Size = new System.Drawing.Size(28, 13);
            edNumerLp.TabIndex = 21;
            edNumerLp.Text = "brak";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label3.Location = new System.Drawing.Point(419, 48);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(132, 13);
            label3.TabIndex = 23;
            label3.Text = "Numer Listy przewozowej :";
            // 
            // containerListViewColumnHeader2
            // 
            containerListViewColumnHeader2.CustomSortTag = null;
            containerListViewColumnHeader2.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader2.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader2.OmitFixedSortColumn = false;
            containerListViewColumnHeader2.Tag = null;
            containerListViewColumnHeader2.Text = "Data rozpoczęcia";
            containerListViewColumnHeader2.Width = 120;
            // 
            // containerListViewColumnHeader3
            // 
            containerListViewColumnHeader3.CustomSortTag = null;
            containerListViewColumnHeader3.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader3.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader3.OmitFixedSortColumn = false;
            containerListViewColumnHeader3.Tag = null;
            containerListViewColumnHeader3.Text = "Data zakończenia";
            containerListViewColumnHeader3.Width = 120;
            // 
            // containerListViewColumnHeader4
            // 
            containerListViewColumnHeader4.CustomSortTag = null;
            containerListViewColumnHeader4.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader4.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader4.OmitFixedSortColumn = false;
            containerListViewColumnHeader4.Tag = null;
            containerListViewColumnHeader4.Text = "Opakowanie";
            containerListViewColumnHeader4.Width = 120;
            // 
            // containerListViewColumnHeader5
            // 
            containerListViewColumnHeader5.CustomSortTag = null;
            containerListViewColumnHeader5.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader5.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader5.OmitFixedSortColumn = false;
            containerListViewColumnHeader5.Tag = null;
            containerListViewColumnHeader5.Text = "Dok";
            // 
            // containerListViewColumnHeader6
            // 
            containerListViewColumnHeader6.CustomSortTag = null;
            containerListViewColumnHeader6.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader6.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader6.OmitFixedSortColumn = false;
            containerListViewColumnHeader6.Tag = null;
            containerListViewColumnHeader6.Text = "Użytkownik";
            containerListViewColumnHeader6.Width = 150;
            // 
            // containerListViewColumnHeader7
            // 
            containerListViewColumnHeader7.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            containerListViewColumnHeader7.CustomSortTag = null;
            containerListViewColumnHeader7.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            containerListViewColumnHeader7.OmitDefaultSortColumnClick = false;
            containerListViewColumnHeader7.OmitFixedSortColumn = false;
            containerListViewColumnHeader7.Tag = null;
            containerListViewColumnHeader7.Text = "Typ skan";
            containerListViewColumnHeader7.Width = 60;
            // 
            // btHistoria
            // 
            btHistoria.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btHistoria.DialogResult = System.Windows.Forms.DialogResult.None;
            btHistoria.Location = new System.Drawing.Point(12, 710);
            btHistoria.Name = "btHistoria";
            btHistoria.Size = new System.Drawing.Size(104, 23);
            btHistoria.TabIndex = 2;
            btHistoria.Text = "Dziennik zmian";
            btHistoria.UseVisualStyleBackColor = true;
            btHistoria.Click += btHistoria_Click;
            // 
            // FmHistoriaPozycji
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btZamknij;
            ClientSize = new System.Drawing.Size(951, 745);
            Controls.Add(btHistoria);
            Controls.Add(btZamknij);
            Controls.Add(tcPozycja);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FmHistoriaPozycji";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "FmHistoriaPozycji";
            pageDostawa.ResumeLayout(false);
            panBlokady.ResumeLayout(false);
            panBlokady.PerformLayout();
            gbDostawa.ResumeLayout(false);
            gbDostawa.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            pageSprzedaz.ResumeLayout(false);
            pageSprzedaz.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            gbxZamowienie.ResumeLayout(false);
            gbxZamowienie.PerformLayout();
            gbRZ.ResumeLayout(false);
            gbRZ.PerformLayout();
            gbWZ.ResumeLayout(false);
            gbWZ.PerformLayout();
            scanHistoryPanel.ResumeLayout(false);
            scanHistoryPanel.PerformLayout();
            gbDokKsiegowy.ResumeLayout(false);
            gbDokKsiegowy.PerformLayout();
            gbZrodlo.ResumeLayout(false);
            gbKorekty.ResumeLayout(false);
            tcPozycja.ResumeLayout(false);
            pageMagazyn.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pbSkanZwz)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}

namespace RenlaTo
{
    partial class frmUretim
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
            this.components = new System.ComponentModel.Container();
            this.lvDetay = new System.Windows.Forms.ListView();
            this.colSiparis = new System.Windows.Forms.ColumnHeader();
            this.colIsEmri = new System.Windows.Forms.ColumnHeader();
            this.colStokKodu = new System.Windows.Forms.ColumnHeader();
            this.colStokAdi = new System.Windows.Forms.ColumnHeader();
            this.colMiktar = new System.Windows.Forms.ColumnHeader();
            this.colUretilen = new System.Windows.Forms.ColumnHeader();
            this.colNet = new System.Windows.Forms.ColumnHeader();
            this.KareKodResim = new System.Windows.Forms.PictureBox();
            this.lblDepoMesaj = new System.Windows.Forms.Label();
            this.lblTeraziMesaj = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUnvan = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSiparisNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBirimCevrimi = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtUretimTarihi = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtUretimSaati = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBrutAgirlik = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNetAgirlik = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbBolgeKodu = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbPalet = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbTranspalet = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbSele = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSeleMiktari = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtKasaSayisi = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbKamyonTurSayisi = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbUretim = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbKalite = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbVardiya = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbPlaka = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbRenk = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbCesit = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtGGNNo = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtUretici = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtTraceNumber = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtLotNoTraceNumber = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtEtiketNumarasi = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtSecilenEtiketNumarasi = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtTerazidenOkunanDeger = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtTeraziDataKG = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.btnEtiketSec = new System.Windows.Forms.Button();
            this.btnTerazidenOku = new System.Windows.Forms.Button();
            this.btnBarkodOlustur = new System.Windows.Forms.Button();
            this.btnEtiketYazdir = new System.Windows.Forms.Button();
            this.btnUretimiBaslat = new System.Windows.Forms.Button();
            this.btnKlavye = new System.Windows.Forms.Button();
            this.btnCikis = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tmListe = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.KareKodResim)).BeginInit();
            this.SuspendLayout();
            // 
            // lvDetay
            // 
            this.lvDetay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSiparis,
            this.colIsEmri,
            this.colStokKodu,
            this.colStokAdi,
            this.colMiktar,
            this.colUretilen,
            this.colNet});
            this.lvDetay.FullRowSelect = true;
            this.lvDetay.GridLines = true;
            this.lvDetay.HideSelection = false;
            this.lvDetay.Location = new System.Drawing.Point(12, 12);
            this.lvDetay.MultiSelect = false;
            this.lvDetay.Name = "lvDetay";
            this.lvDetay.Size = new System.Drawing.Size(893, 200);
            this.lvDetay.TabIndex = 0;
            this.lvDetay.UseCompatibleStateImageBehavior = false;
            this.lvDetay.View = System.Windows.Forms.View.Details;
            this.lvDetay.Click += new System.EventHandler(this.lvDetay_Click);
            // 
            // colSiparis
            // 
            this.colSiparis.Text = "Sipariş";
            this.colSiparis.Width = 110;
            // 
            // colIsEmri
            // 
            this.colIsEmri.Text = "İş Emri";
            this.colIsEmri.Width = 140;
            // 
            // colStokKodu
            // 
            this.colStokKodu.Text = "Stok Kodu";
            this.colStokKodu.Width = 110;
            // 
            // colStokAdi
            // 
            this.colStokAdi.Text = "Stok Adı";
            this.colStokAdi.Width = 220;
            // 
            // colMiktar
            // 
            this.colMiktar.Text = "Miktar";
            this.colMiktar.Width = 80;
            // 
            // colUretilen
            // 
            this.colUretilen.Text = "Üretilen";
            this.colUretilen.Width = 80;
            // 
            // colNet
            // 
            this.colNet.Text = "Net";
            this.colNet.Width = 90;
            // 
            // KareKodResim
            // 
            this.KareKodResim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KareKodResim.Location = new System.Drawing.Point(920, 12);
            this.KareKodResim.Name = "KareKodResim";
            this.KareKodResim.Size = new System.Drawing.Size(250, 250);
            this.KareKodResim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.KareKodResim.TabIndex = 0;
            this.KareKodResim.TabStop = false;
            // 
            // lblDepoMesaj
            // 
            this.lblDepoMesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblDepoMesaj.ForeColor = System.Drawing.Color.Red;
            this.lblDepoMesaj.Location = new System.Drawing.Point(12, 585);
            this.lblDepoMesaj.Name = "lblDepoMesaj";
            this.lblDepoMesaj.Size = new System.Drawing.Size(893, 28);
            // 
            // lblTeraziMesaj
            // 
            this.lblTeraziMesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTeraziMesaj.ForeColor = System.Drawing.Color.Red;
            this.lblTeraziMesaj.Location = new System.Drawing.Point(12, 615);
            this.lblTeraziMesaj.Name = "lblTeraziMesaj";
            this.lblTeraziMesaj.Size = new System.Drawing.Size(893, 28);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 225);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 20);
            this.label1.Text = "Müşteri Kodu";
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Leave += new System.EventHandler(this.txtMusteriKodu_Leave);
            this.txtMusteriKodu.Location = new System.Drawing.Point(115, 222);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new System.Drawing.Size(180, 24);
            this.txtMusteriKodu.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 255);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 20);
            this.label2.Text = "Ünvan";
            // 
            // txtUnvan
            // 
            this.txtUnvan.ReadOnly = true;
            this.txtUnvan.Location = new System.Drawing.Point(115, 252);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new System.Drawing.Size(180, 24);
            this.txtUnvan.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 285);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 20);
            this.label3.Text = "Sipariş No";
            // 
            // txtSiparisNo
            // 
            this.txtSiparisNo.ReadOnly = true;
            this.txtSiparisNo.Location = new System.Drawing.Point(115, 282);
            this.txtSiparisNo.Name = "txtSiparisNo";
            this.txtSiparisNo.Size = new System.Drawing.Size(180, 24);
            this.txtSiparisNo.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 315);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 20);
            this.label4.Text = "Stok Kodu";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(115, 312);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(180, 24);
            this.txtStokKodu.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 345);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 20);
            this.label5.Text = "Stok Adı";
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.ReadOnly = true;
            this.txtStokAdi.Location = new System.Drawing.Point(115, 342);
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(180, 24);
            this.txtStokAdi.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 375);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 20);
            this.label6.Text = "Birim Çevrimi";
            // 
            // txtBirimCevrimi
            // 
            this.txtBirimCevrimi.ReadOnly = true;
            this.txtBirimCevrimi.Location = new System.Drawing.Point(115, 372);
            this.txtBirimCevrimi.Name = "txtBirimCevrimi";
            this.txtBirimCevrimi.Size = new System.Drawing.Size(180, 24);
            this.txtBirimCevrimi.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 405);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 20);
            this.label7.Text = "Üretim Tarihi";
            // 
            // txtUretimTarihi
            // 
            this.txtUretimTarihi.ReadOnly = true;
            this.txtUretimTarihi.Location = new System.Drawing.Point(115, 402);
            this.txtUretimTarihi.Name = "txtUretimTarihi";
            this.txtUretimTarihi.Size = new System.Drawing.Size(180, 24);
            this.txtUretimTarihi.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 435);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 20);
            this.label8.Text = "Üretim Saati";
            // 
            // txtUretimSaati
            // 
            this.txtUretimSaati.ReadOnly = true;
            this.txtUretimSaati.Location = new System.Drawing.Point(115, 432);
            this.txtUretimSaati.Name = "txtUretimSaati";
            this.txtUretimSaati.Size = new System.Drawing.Size(180, 24);
            this.txtUretimSaati.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 465);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 20);
            this.label9.Text = "Brüt Ağırlık";
            // 
            // txtBrutAgirlik
            // 
            this.txtBrutAgirlik.Location = new System.Drawing.Point(115, 462);
            this.txtBrutAgirlik.Name = "txtBrutAgirlik";
            this.txtBrutAgirlik.Size = new System.Drawing.Size(180, 24);
            this.txtBrutAgirlik.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 495);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(103, 20);
            this.label10.Text = "Net Ağırlık";
            // 
            // txtNetAgirlik
            // 
            this.txtNetAgirlik.Location = new System.Drawing.Point(115, 492);
            this.txtNetAgirlik.Name = "txtNetAgirlik";
            this.txtNetAgirlik.Size = new System.Drawing.Size(180, 24);
            this.txtNetAgirlik.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 525);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 20);
            this.label11.Text = "Miktar";
            // 
            // txtMiktar
            // 
            this.txtMiktar.Leave += new System.EventHandler(this.txtMiktar_Leave);
            this.txtMiktar.Location = new System.Drawing.Point(115, 522);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(180, 24);
            this.txtMiktar.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(12, 555);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(103, 20);
            this.label12.Text = "Barkod";
            // 
            // txtBarkod
            // 
            this.txtBarkod.Location = new System.Drawing.Point(115, 552);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(180, 24);
            this.txtBarkod.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(310, 225);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(103, 20);
            this.label13.Text = "Depo";
            // 
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepo.Location = new System.Drawing.Point(425, 222);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(180, 24);
            this.cmbDepo.TabIndex = 13;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(310, 255);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(103, 20);
            this.label14.Text = "Bölge Kodu";
            // 
            // cmbBolgeKodu
            // 
            this.cmbBolgeKodu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBolgeKodu.Location = new System.Drawing.Point(425, 252);
            this.cmbBolgeKodu.Name = "cmbBolgeKodu";
            this.cmbBolgeKodu.Size = new System.Drawing.Size(180, 24);
            this.cmbBolgeKodu.TabIndex = 14;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(310, 285);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(103, 20);
            this.label15.Text = "Palet";
            // 
            // cmbPalet
            // 
            this.cmbPalet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPalet.Items.AddRange(new object[] {
            "0",
            "20",
            "25"});
            this.cmbPalet.Location = new System.Drawing.Point(425, 282);
            this.cmbPalet.Name = "cmbPalet";
            this.cmbPalet.Size = new System.Drawing.Size(180, 24);
            this.cmbPalet.TabIndex = 15;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(310, 315);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(103, 20);
            this.label16.Text = "Transpalet";
            // 
            // cmbTranspalet
            // 
            this.cmbTranspalet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTranspalet.Items.AddRange(new object[] {
            "0",
            "16",
            "70"});
            this.cmbTranspalet.Location = new System.Drawing.Point(425, 312);
            this.cmbTranspalet.Name = "cmbTranspalet";
            this.cmbTranspalet.Size = new System.Drawing.Size(180, 24);
            this.cmbTranspalet.TabIndex = 16;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(310, 345);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(103, 20);
            this.label17.Text = "Sele Darası";
            // 
            // cmbSele
            // 
            this.cmbSele.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSele.Items.AddRange(new object[] {
            "0",
            "1",
            "1,5",
            "2"});
            this.cmbSele.Location = new System.Drawing.Point(425, 342);
            this.cmbSele.Name = "cmbSele";
            this.cmbSele.Size = new System.Drawing.Size(180, 24);
            this.cmbSele.TabIndex = 17;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(310, 375);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(103, 20);
            this.label18.Text = "Sele Miktarı";
            // 
            // txtSeleMiktari
            // 
            this.txtSeleMiktari.Location = new System.Drawing.Point(425, 372);
            this.txtSeleMiktari.Name = "txtSeleMiktari";
            this.txtSeleMiktari.Size = new System.Drawing.Size(180, 24);
            this.txtSeleMiktari.TabIndex = 18;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(310, 405);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(103, 20);
            this.label19.Text = "Kasa Sayısı";
            // 
            // txtKasaSayisi
            // 
            this.txtKasaSayisi.Location = new System.Drawing.Point(425, 402);
            this.txtKasaSayisi.Name = "txtKasaSayisi";
            this.txtKasaSayisi.Size = new System.Drawing.Size(180, 24);
            this.txtKasaSayisi.TabIndex = 19;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(310, 435);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(103, 20);
            this.label20.Text = "Tur Sayısı";
            // 
            // cmbKamyonTurSayisi
            // 
            this.cmbKamyonTurSayisi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKamyonTurSayisi.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cmbKamyonTurSayisi.Location = new System.Drawing.Point(425, 432);
            this.cmbKamyonTurSayisi.Name = "cmbKamyonTurSayisi";
            this.cmbKamyonTurSayisi.Size = new System.Drawing.Size(180, 24);
            this.cmbKamyonTurSayisi.TabIndex = 20;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(310, 465);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(103, 20);
            this.label21.Text = "Makina";
            // 
            // cmbUretim
            // 
            this.cmbUretim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUretim.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cmbUretim.Location = new System.Drawing.Point(425, 462);
            this.cmbUretim.Name = "cmbUretim";
            this.cmbUretim.Size = new System.Drawing.Size(180, 24);
            this.cmbUretim.TabIndex = 21;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(310, 495);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(103, 20);
            this.label22.Text = "Kalite";
            // 
            // cmbKalite
            // 
            this.cmbKalite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKalite.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cmbKalite.Location = new System.Drawing.Point(425, 492);
            this.cmbKalite.Name = "cmbKalite";
            this.cmbKalite.Size = new System.Drawing.Size(180, 24);
            this.cmbKalite.TabIndex = 22;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(310, 525);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(103, 20);
            this.label23.Text = "Vardiya";
            // 
            // cmbVardiya
            // 
            this.cmbVardiya.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVardiya.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cmbVardiya.Location = new System.Drawing.Point(425, 522);
            this.cmbVardiya.Name = "cmbVardiya";
            this.cmbVardiya.Size = new System.Drawing.Size(180, 24);
            this.cmbVardiya.TabIndex = 23;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(310, 555);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(103, 20);
            this.label24.Text = "Adres Kodu";
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.Location = new System.Drawing.Point(425, 552);
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(180, 24);
            this.txtAdresKodu.TabIndex = 24;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(620, 225);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(103, 20);
            this.label25.Text = "Plaka";
            // 
            // cmbPlaka
            // 
            this.cmbPlaka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbPlaka.Location = new System.Drawing.Point(725, 222);
            this.cmbPlaka.Name = "cmbPlaka";
            this.cmbPlaka.Size = new System.Drawing.Size(180, 24);
            this.cmbPlaka.TabIndex = 25;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(620, 255);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(103, 20);
            this.label26.Text = "Renk";
            // 
            // cmbRenk
            // 
            this.cmbRenk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbRenk.Location = new System.Drawing.Point(725, 252);
            this.cmbRenk.Name = "cmbRenk";
            this.cmbRenk.Size = new System.Drawing.Size(180, 24);
            this.cmbRenk.TabIndex = 26;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(620, 285);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(103, 20);
            this.label27.Text = "Çeşit";
            // 
            // cmbCesit
            // 
            this.cmbCesit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbCesit.Location = new System.Drawing.Point(725, 282);
            this.cmbCesit.Name = "cmbCesit";
            this.cmbCesit.Size = new System.Drawing.Size(180, 24);
            this.cmbCesit.TabIndex = 27;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(620, 315);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(103, 20);
            this.label28.Text = "GGN/Lot No";
            // 
            // txtGGNNo
            // 
            this.txtGGNNo.Location = new System.Drawing.Point(725, 312);
            this.txtGGNNo.Name = "txtGGNNo";
            this.txtGGNNo.Size = new System.Drawing.Size(180, 24);
            this.txtGGNNo.TabIndex = 28;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(620, 345);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(103, 20);
            this.label29.Text = "Üretici";
            // 
            // txtUretici
            // 
            this.txtUretici.Location = new System.Drawing.Point(725, 342);
            this.txtUretici.Name = "txtUretici";
            this.txtUretici.Size = new System.Drawing.Size(180, 24);
            this.txtUretici.TabIndex = 29;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(620, 375);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(103, 20);
            this.label30.Text = "Trace Number";
            // 
            // txtTraceNumber
            // 
            this.txtTraceNumber.Location = new System.Drawing.Point(725, 372);
            this.txtTraceNumber.Name = "txtTraceNumber";
            this.txtTraceNumber.Size = new System.Drawing.Size(180, 24);
            this.txtTraceNumber.TabIndex = 30;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(620, 405);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(103, 20);
            this.label31.Text = "Trace Lot No";
            // 
            // txtLotNoTraceNumber
            // 
            this.txtLotNoTraceNumber.Location = new System.Drawing.Point(725, 402);
            this.txtLotNoTraceNumber.Name = "txtLotNoTraceNumber";
            this.txtLotNoTraceNumber.Size = new System.Drawing.Size(180, 24);
            this.txtLotNoTraceNumber.TabIndex = 31;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(620, 435);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(103, 20);
            this.label32.Text = "Rework Etiketi";
            // 
            // txtEtiketNumarasi
            // 
            this.txtEtiketNumarasi.Location = new System.Drawing.Point(725, 432);
            this.txtEtiketNumarasi.Name = "txtEtiketNumarasi";
            this.txtEtiketNumarasi.Size = new System.Drawing.Size(110, 24);
            this.txtEtiketNumarasi.TabIndex = 32;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(620, 465);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(103, 20);
            this.label33.Text = "Seçilen Etiket";
            // 
            // txtSecilenEtiketNumarasi
            // 
            this.txtSecilenEtiketNumarasi.ReadOnly = true;
            this.txtSecilenEtiketNumarasi.Location = new System.Drawing.Point(725, 462);
            this.txtSecilenEtiketNumarasi.Name = "txtSecilenEtiketNumarasi";
            this.txtSecilenEtiketNumarasi.Size = new System.Drawing.Size(180, 24);
            this.txtSecilenEtiketNumarasi.TabIndex = 33;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(620, 495);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(103, 20);
            this.label34.Text = "Terazi Verisi";
            // 
            // txtTerazidenOkunanDeger
            // 
            this.txtTerazidenOkunanDeger.ReadOnly = true;
            this.txtTerazidenOkunanDeger.Location = new System.Drawing.Point(725, 492);
            this.txtTerazidenOkunanDeger.Name = "txtTerazidenOkunanDeger";
            this.txtTerazidenOkunanDeger.Size = new System.Drawing.Size(180, 24);
            this.txtTerazidenOkunanDeger.TabIndex = 34;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(620, 525);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(103, 20);
            this.label35.Text = "Terazi KG";
            // 
            // txtTeraziDataKG
            // 
            this.txtTeraziDataKG.ReadOnly = true;
            this.txtTeraziDataKG.Location = new System.Drawing.Point(725, 522);
            this.txtTeraziDataKG.Name = "txtTeraziDataKG";
            this.txtTeraziDataKG.Size = new System.Drawing.Size(180, 24);
            this.txtTeraziDataKG.TabIndex = 35;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(620, 555);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(103, 20);
            this.label36.Text = "Okunan Değer";
            // 
            // txtData
            // 
            this.txtData.ReadOnly = true;
            this.txtData.Location = new System.Drawing.Point(725, 552);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(180, 24);
            this.txtData.TabIndex = 36;
            // 
            // btnEtiketSec
            // 
            this.btnEtiketSec.Location = new System.Drawing.Point(840, 431);
            this.btnEtiketSec.Name = "btnEtiketSec";
            this.btnEtiketSec.Size = new System.Drawing.Size(65, 26);
            this.btnEtiketSec.TabIndex = 37;
            this.btnEtiketSec.Text = "Seç";
            this.btnEtiketSec.Click += new System.EventHandler(this.btnEtiketSec_Click);
            // 
            // btnTerazidenOku
            // 
            this.btnTerazidenOku.Location = new System.Drawing.Point(920, 280);
            this.btnTerazidenOku.Name = "btnTerazidenOku";
            this.btnTerazidenOku.Size = new System.Drawing.Size(250, 40);
            this.btnTerazidenOku.TabIndex = 38;
            this.btnTerazidenOku.Text = "Teraziden Oku";
            this.btnTerazidenOku.Click += new System.EventHandler(this.btnTerazidenOku_Click);
            // 
            // btnBarkodOlustur
            // 
            this.btnBarkodOlustur.Location = new System.Drawing.Point(920, 326);
            this.btnBarkodOlustur.Name = "btnBarkodOlustur";
            this.btnBarkodOlustur.Size = new System.Drawing.Size(250, 40);
            this.btnBarkodOlustur.TabIndex = 39;
            this.btnBarkodOlustur.Text = "Etiket Oluştur";
            this.btnBarkodOlustur.Click += new System.EventHandler(this.btnBarkodOlustur_Click);
            // 
            // btnEtiketYazdir
            // 
            this.btnEtiketYazdir.Location = new System.Drawing.Point(920, 372);
            this.btnEtiketYazdir.Name = "btnEtiketYazdir";
            this.btnEtiketYazdir.Size = new System.Drawing.Size(250, 40);
            this.btnEtiketYazdir.TabIndex = 40;
            this.btnEtiketYazdir.Text = "Etiket Tekrar Yazdır (Boşluk)";
            this.btnEtiketYazdir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.etiketYazdir);
            // 
            // btnUretimiBaslat
            // 
            this.btnUretimiBaslat.Location = new System.Drawing.Point(920, 418);
            this.btnUretimiBaslat.Name = "btnUretimiBaslat";
            this.btnUretimiBaslat.Size = new System.Drawing.Size(250, 40);
            this.btnUretimiBaslat.TabIndex = 41;
            this.btnUretimiBaslat.Text = "Üretimi Başlat";
            this.btnUretimiBaslat.Click += new System.EventHandler(this.btnUretimiBaslat_Click);
            // 
            // btnKlavye
            // 
            this.btnKlavye.Location = new System.Drawing.Point(920, 464);
            this.btnKlavye.Name = "btnKlavye";
            this.btnKlavye.Size = new System.Drawing.Size(250, 40);
            this.btnKlavye.TabIndex = 42;
            this.btnKlavye.Text = "Klavye";
            this.btnKlavye.Click += new System.EventHandler(this.btnKlavye_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.Location = new System.Drawing.Point(920, 510);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(250, 40);
            this.btnCikis.TabIndex = 43;
            this.btnCikis.Text = "Çıkış";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tmListe
            // 
            this.tmListe.Enabled = true;
            this.tmListe.Interval = 30000;
            this.tmListe.Tick += new System.EventHandler(this.tmListe_Tick);
            // 
            // frmUretim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 655);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnKlavye);
            this.Controls.Add(this.btnUretimiBaslat);
            this.Controls.Add(this.btnEtiketYazdir);
            this.Controls.Add(this.btnBarkodOlustur);
            this.Controls.Add(this.btnTerazidenOku);
            this.Controls.Add(this.btnEtiketSec);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.txtTeraziDataKG);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.txtTerazidenOkunanDeger);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.txtSecilenEtiketNumarasi);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.txtEtiketNumarasi);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.txtLotNoTraceNumber);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.txtTraceNumber);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.txtUretici);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txtGGNNo);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.cmbCesit);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.cmbRenk);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.cmbPlaka);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtAdresKodu);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.cmbVardiya);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.cmbKalite);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.cmbUretim);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.cmbKamyonTurSayisi);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtKasaSayisi);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtSeleMiktari);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cmbSele);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cmbTranspalet);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cmbPalet);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cmbBolgeKodu);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cmbDepo);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtBarkod);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtMiktar);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtNetAgirlik);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtBrutAgirlik);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtUretimSaati);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtUretimTarihi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtBirimCevrimi);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtStokAdi);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtStokKodu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSiparisNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtUnvan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMusteriKodu);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTeraziMesaj);
            this.Controls.Add(this.lblDepoMesaj);
            this.Controls.Add(this.KareKodResim);
            this.Controls.Add(this.lvDetay);
            this.KeyPreview = true;
            this.Name = "frmUretim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Üretim";
            this.Load += new System.EventHandler(this.frmUretim_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUretim_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.KareKodResim)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lvDetay;
        private System.Windows.Forms.ColumnHeader colSiparis;
        private System.Windows.Forms.ColumnHeader colIsEmri;
        private System.Windows.Forms.ColumnHeader colStokKodu;
        private System.Windows.Forms.ColumnHeader colStokAdi;
        private System.Windows.Forms.ColumnHeader colMiktar;
        private System.Windows.Forms.ColumnHeader colUretilen;
        private System.Windows.Forms.ColumnHeader colNet;
        private System.Windows.Forms.PictureBox KareKodResim;
        private System.Windows.Forms.Label lblDepoMesaj;
        private System.Windows.Forms.Label lblTeraziMesaj;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMusteriKodu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUnvan;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSiparisNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtBirimCevrimi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtUretimTarihi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtUretimSaati;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtBrutAgirlik;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtNetAgirlik;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbBolgeKodu;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbPalet;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbTranspalet;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbSele;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtSeleMiktari;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtKasaSayisi;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbKamyonTurSayisi;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbUretim;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbKalite;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbVardiya;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbPlaka;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbRenk;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbCesit;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtGGNNo;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtUretici;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtTraceNumber;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtLotNoTraceNumber;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtEtiketNumarasi;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtSecilenEtiketNumarasi;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtTerazidenOkunanDeger;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtTeraziDataKG;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.Button btnEtiketSec;
        private System.Windows.Forms.Button btnTerazidenOku;
        private System.Windows.Forms.Button btnBarkodOlustur;
        private System.Windows.Forms.Button btnEtiketYazdir;
        private System.Windows.Forms.Button btnUretimiBaslat;
        private System.Windows.Forms.Button btnKlavye;
        private System.Windows.Forms.Button btnCikis;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer tmListe;
    }
}

namespace RenlaTo
{
    partial class frmRaporlar
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.adresKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.musteriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.etiketNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.uretimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.miktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.depoKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SiparisNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bolgeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kalite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.uretim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vardiya = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seleSayisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seleMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.plaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cesit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isEmriTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.satildi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGGNLotNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokGGNLOT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnEtiketNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUretimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCesit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRenkKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSeleSayisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSeleMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBolgeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUretimHammadde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTurSayisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_miktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMusteri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_sele_sayisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_sele_miktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4Vardiya = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7Kalite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8Bolge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4uretim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9EtiketNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4SiparisNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_cevrim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNETAGIRLIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBRUTAGIRLIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnORTALAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKalite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVardiya = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUretim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4bolgekdou = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnFatirsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8CariKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13CariUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15StokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16StokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4MIKTAR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4OLCUBR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24PAY_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23PAYDA1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21MIKTAR2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22BIRIM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20PAY2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19PAYDA2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17MIKTAR3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4TIRKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.gridControl6 = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4BolgeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4_Vardiya = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4ETIKETNUMARASI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17NETAGIRLIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19BRUTAGIRLIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20SELESAYISI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHMuretim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHDCesit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRENK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.gridControl7 = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMarketAgirlik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.gridControl8 = new DevExpress.XtraGrid.GridControl();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnStokSiparisNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokEtiketNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokUretimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokTirYuklenenMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokKalan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokNetAgirlik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokNetKg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokBrutAgirlik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSokCesit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokKalite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokVardiya = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokUretim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokBolgeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.gridControl9 = new DevExpress.XtraGrid.GridControl();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.gridControl10 = new DevExpress.XtraGrid.GridControl();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtBaslangicTarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtBaslangicSaati = new DevExpress.XtraEditors.TextEdit();
            this.dtBitisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtBitisSaati = new DevExpress.XtraEditors.TextEdit();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.chkTirIzleme = new System.Windows.Forms.CheckBox();
            this.btnPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnCSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRTF = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLS = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.btnHTML = new DevExpress.XtraEditors.SimpleButton();
            this.btnTXT = new DevExpress.XtraEditors.SimpleButton();
            this.btnSerbestRapor = new System.Windows.Forms.Button();
            this.btnSorguGoster = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl7)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl8)).BeginInit();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl9)).BeginInit();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl10)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Location = new System.Drawing.Point(0, 72);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1184, 650);
            this.tabControl1.TabIndex = 14;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gridControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1176, 624);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Adres Yerleşim";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1170, 618);
            this.gridControl1.TabIndex = 0;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.adresKodu,
            this.stokKodu,
            this.stokAdi,
            this.musteriKodu,
            this.unvan,
            this.etiketNo,
            this.uretimTarihi,
            this.miktar,
            this.birim,
            this.pay,
            this.payda,
            this.gc,
            this.tipi,
            this.depoKodu,
            this.fisNo,
            this.SiparisNumarasi,
            this.bolgeKodu,
            this.kalite,
            this.uretim,
            this.vardiya,
            this.seleSayisi,
            this.seleMiktari,
            this.plaka,
            this.cesit,
            this.isEmriTipi,
            this.satildi,
            this.gridColumnGGNLotNo,
            this.gridColumnStokGGNLOT});
            this.gridView1.Name = "gridView1";
            // 
            // adresKodu
            // 
            this.adresKodu.Caption = "Adres Kodu";
            this.adresKodu.FieldName = "ADRESKODU";
            this.adresKodu.Name = "adresKodu";
            this.adresKodu.Visible = true;
            this.adresKodu.VisibleIndex = 0;
            // 
            // stokKodu
            // 
            this.stokKodu.Caption = "Stok Kodu";
            this.stokKodu.FieldName = "STOKKODU";
            this.stokKodu.Name = "stokKodu";
            this.stokKodu.Visible = true;
            this.stokKodu.VisibleIndex = 1;
            // 
            // stokAdi
            // 
            this.stokAdi.Caption = "Stok Adı";
            this.stokAdi.FieldName = "STOKADI";
            this.stokAdi.Name = "stokAdi";
            this.stokAdi.Visible = true;
            this.stokAdi.VisibleIndex = 2;
            // 
            // musteriKodu
            // 
            this.musteriKodu.Caption = "Müşteri Kodu";
            this.musteriKodu.FieldName = "ASILCARI";
            this.musteriKodu.Name = "musteriKodu";
            this.musteriKodu.Visible = true;
            this.musteriKodu.VisibleIndex = 3;
            // 
            // unvan
            // 
            this.unvan.Caption = "Ünvan";
            this.unvan.FieldName = "UNVAN";
            this.unvan.Name = "unvan";
            this.unvan.Visible = true;
            this.unvan.VisibleIndex = 4;
            // 
            // etiketNo
            // 
            this.etiketNo.Caption = "Etiket No";
            this.etiketNo.FieldName = "ETIKETNUMARASI";
            this.etiketNo.Name = "etiketNo";
            this.etiketNo.Visible = true;
            this.etiketNo.VisibleIndex = 5;
            // 
            // uretimTarihi
            // 
            this.uretimTarihi.Caption = "Üretim Tarihi";
            this.uretimTarihi.FieldName = "URETIMTARIHI";
            this.uretimTarihi.Name = "uretimTarihi";
            this.uretimTarihi.Visible = true;
            this.uretimTarihi.VisibleIndex = 6;
            // 
            // miktar
            // 
            this.miktar.Caption = "Miktar";
            this.miktar.FieldName = "MIKTAR";
            this.miktar.Name = "miktar";
            this.miktar.Visible = true;
            this.miktar.VisibleIndex = 7;
            // 
            // birim
            // 
            this.birim.Caption = "Birim";
            this.birim.FieldName = "BIRIMKODU";
            this.birim.Name = "birim";
            this.birim.Visible = true;
            this.birim.VisibleIndex = 8;
            // 
            // pay
            // 
            this.pay.Caption = "Pay";
            this.pay.FieldName = "PAY";
            this.pay.Name = "pay";
            this.pay.Visible = true;
            this.pay.VisibleIndex = 9;
            // 
            // payda
            // 
            this.payda.Caption = "Payda";
            this.payda.FieldName = "PAYDA";
            this.payda.Name = "payda";
            this.payda.Visible = true;
            this.payda.VisibleIndex = 10;
            // 
            // gc
            // 
            this.gc.Caption = "G/C";
            this.gc.FieldName = "GIRISCIKISTIPI";
            this.gc.Name = "gc";
            this.gc.Visible = true;
            this.gc.VisibleIndex = 11;
            // 
            // tipi
            // 
            this.tipi.Caption = "Tipi";
            this.tipi.FieldName = "TIPI";
            this.tipi.Name = "tipi";
            this.tipi.Visible = true;
            this.tipi.VisibleIndex = 12;
            // 
            // depoKodu
            // 
            this.depoKodu.Caption = "Depo Kodu";
            this.depoKodu.FieldName = "DEPOKODU";
            this.depoKodu.Name = "depoKodu";
            this.depoKodu.Visible = true;
            this.depoKodu.VisibleIndex = 13;
            // 
            // fisNo
            // 
            this.fisNo.Caption = "Fiş No";
            this.fisNo.FieldName = "FISNO";
            this.fisNo.Name = "fisNo";
            this.fisNo.Visible = true;
            this.fisNo.VisibleIndex = 14;
            // 
            // SiparisNumarasi
            // 
            this.SiparisNumarasi.Caption = "Sipariş No";
            this.SiparisNumarasi.FieldName = "SIPARISNUMARASI";
            this.SiparisNumarasi.Name = "SiparisNumarasi";
            this.SiparisNumarasi.Visible = true;
            this.SiparisNumarasi.VisibleIndex = 15;
            // 
            // bolgeKodu
            // 
            this.bolgeKodu.Caption = "Bölge Kodu";
            this.bolgeKodu.FieldName = "BOLGEKODU";
            this.bolgeKodu.Name = "bolgeKodu";
            this.bolgeKodu.Visible = true;
            this.bolgeKodu.VisibleIndex = 16;
            // 
            // kalite
            // 
            this.kalite.Caption = "Kalite";
            this.kalite.FieldName = "KALITE";
            this.kalite.Name = "kalite";
            this.kalite.Visible = true;
            this.kalite.VisibleIndex = 17;
            // 
            // uretim
            // 
            this.uretim.Caption = "Üretim";
            this.uretim.FieldName = "URETIM";
            this.uretim.Name = "uretim";
            this.uretim.Visible = true;
            this.uretim.VisibleIndex = 18;
            // 
            // vardiya
            // 
            this.vardiya.Caption = "Vardiya";
            this.vardiya.FieldName = "VARDIYA";
            this.vardiya.Name = "vardiya";
            this.vardiya.Visible = true;
            this.vardiya.VisibleIndex = 19;
            // 
            // seleSayisi
            // 
            this.seleSayisi.Caption = "Sele Sayısı";
            this.seleSayisi.FieldName = "SELESAYISI";
            this.seleSayisi.Name = "seleSayisi";
            this.seleSayisi.Visible = true;
            this.seleSayisi.VisibleIndex = 20;
            // 
            // seleMiktari
            // 
            this.seleMiktari.Caption = "Sele Miktarı";
            this.seleMiktari.FieldName = "SELEMIKTARI";
            this.seleMiktari.Name = "seleMiktari";
            this.seleMiktari.Visible = true;
            this.seleMiktari.VisibleIndex = 21;
            // 
            // plaka
            // 
            this.plaka.Caption = "Plaka";
            this.plaka.FieldName = "PLAKA";
            this.plaka.Name = "plaka";
            this.plaka.Visible = true;
            this.plaka.VisibleIndex = 22;
            // 
            // cesit
            // 
            this.cesit.Caption = "Çeşit";
            this.cesit.FieldName = "CESIT";
            this.cesit.Name = "cesit";
            this.cesit.Visible = true;
            this.cesit.VisibleIndex = 23;
            // 
            // isEmriTipi
            // 
            this.isEmriTipi.Caption = "İş Emri Tipi";
            this.isEmriTipi.FieldName = "ISEMRITIPI";
            this.isEmriTipi.Name = "isEmriTipi";
            this.isEmriTipi.Visible = true;
            this.isEmriTipi.VisibleIndex = 24;
            // 
            // satildi
            // 
            this.satildi.Caption = "Satıldı";
            this.satildi.FieldName = "SATILDI";
            this.satildi.Name = "satildi";
            this.satildi.Visible = true;
            this.satildi.VisibleIndex = 25;
            // 
            // gridColumnGGNLotNo
            // 
            this.gridColumnGGNLotNo.Caption = "GGN Lot No";
            this.gridColumnGGNLotNo.FieldName = "GGNLOTNO";
            this.gridColumnGGNLotNo.Name = "gridColumnGGNLotNo";
            this.gridColumnGGNLotNo.Visible = true;
            this.gridColumnGGNLotNo.VisibleIndex = 26;
            // 
            // gridColumnStokGGNLOT
            // 
            this.gridColumnStokGGNLOT.Caption = "Lot No";
            this.gridColumnStokGGNLOT.FieldName = "LOTNO";
            this.gridColumnStokGGNLOT.Name = "gridColumnStokGGNLOT";
            this.gridColumnStokGGNLOT.Visible = true;
            this.gridColumnStokGGNLOT.VisibleIndex = 27;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gridControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1176, 624);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Hammadde";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(3, 3);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1170, 618);
            this.gridControl2.TabIndex = 0;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnEtiketNumarasi,
            this.gridColumnStokKodu,
            this.gridColumnStokAdi,
            this.gridColumnUretimTarihi,
            this.gridColumnMiktar,
            this.gridColumnCesit,
            this.gridColumnRenkKodu,
            this.gridColumnPlaka,
            this.gridColumnSeleSayisi,
            this.gridColumnSeleMiktari,
            this.gridColumnBolgeKodu,
            this.gridColumnUretimHammadde,
            this.gridColumnTurSayisi});
            this.gridView2.Name = "gridView2";
            // 
            // gridColumnEtiketNumarasi
            // 
            this.gridColumnEtiketNumarasi.Caption = "Etiket No";
            this.gridColumnEtiketNumarasi.FieldName = "ETIKETNUMARASI";
            this.gridColumnEtiketNumarasi.Name = "gridColumnEtiketNumarasi";
            this.gridColumnEtiketNumarasi.Visible = true;
            this.gridColumnEtiketNumarasi.VisibleIndex = 0;
            // 
            // gridColumnStokKodu
            // 
            this.gridColumnStokKodu.Caption = "Stok Kodu";
            this.gridColumnStokKodu.FieldName = "STOK_KODU";
            this.gridColumnStokKodu.Name = "gridColumnStokKodu";
            this.gridColumnStokKodu.Visible = true;
            this.gridColumnStokKodu.VisibleIndex = 1;
            // 
            // gridColumnStokAdi
            // 
            this.gridColumnStokAdi.Caption = "Stok Adı";
            this.gridColumnStokAdi.FieldName = "STOK_ADI";
            this.gridColumnStokAdi.Name = "gridColumnStokAdi";
            this.gridColumnStokAdi.Visible = true;
            this.gridColumnStokAdi.VisibleIndex = 2;
            // 
            // gridColumnUretimTarihi
            // 
            this.gridColumnUretimTarihi.Caption = "Üretim Tarihi";
            this.gridColumnUretimTarihi.FieldName = "TARIH";
            this.gridColumnUretimTarihi.Name = "gridColumnUretimTarihi";
            this.gridColumnUretimTarihi.Visible = true;
            this.gridColumnUretimTarihi.VisibleIndex = 3;
            // 
            // gridColumnMiktar
            // 
            this.gridColumnMiktar.Caption = "Miktar";
            this.gridColumnMiktar.FieldName = "CEVRIM";
            this.gridColumnMiktar.Name = "gridColumnMiktar";
            this.gridColumnMiktar.Visible = true;
            this.gridColumnMiktar.VisibleIndex = 4;
            // 
            // gridColumnCesit
            // 
            this.gridColumnCesit.Caption = "Çeşit";
            this.gridColumnCesit.FieldName = "CESIT";
            this.gridColumnCesit.Name = "gridColumnCesit";
            this.gridColumnCesit.Visible = true;
            this.gridColumnCesit.VisibleIndex = 5;
            // 
            // gridColumnRenkKodu
            // 
            this.gridColumnRenkKodu.Caption = "Renk";
            this.gridColumnRenkKodu.FieldName = "RENK";
            this.gridColumnRenkKodu.Name = "gridColumnRenkKodu";
            this.gridColumnRenkKodu.Visible = true;
            this.gridColumnRenkKodu.VisibleIndex = 6;
            // 
            // gridColumnPlaka
            // 
            this.gridColumnPlaka.Caption = "Plaka";
            this.gridColumnPlaka.FieldName = "PLAKA";
            this.gridColumnPlaka.Name = "gridColumnPlaka";
            this.gridColumnPlaka.Visible = true;
            this.gridColumnPlaka.VisibleIndex = 7;
            // 
            // gridColumnSeleSayisi
            // 
            this.gridColumnSeleSayisi.Caption = "Sele Sayısı";
            this.gridColumnSeleSayisi.FieldName = "SELESAYISI";
            this.gridColumnSeleSayisi.Name = "gridColumnSeleSayisi";
            this.gridColumnSeleSayisi.Visible = true;
            this.gridColumnSeleSayisi.VisibleIndex = 8;
            // 
            // gridColumnSeleMiktari
            // 
            this.gridColumnSeleMiktari.Caption = "Sele Miktarı";
            this.gridColumnSeleMiktari.FieldName = "SELEMIKTARI";
            this.gridColumnSeleMiktari.Name = "gridColumnSeleMiktari";
            this.gridColumnSeleMiktari.Visible = true;
            this.gridColumnSeleMiktari.VisibleIndex = 9;
            // 
            // gridColumnBolgeKodu
            // 
            this.gridColumnBolgeKodu.Caption = "Bölge Kodu";
            this.gridColumnBolgeKodu.FieldName = "BOLGEKODU";
            this.gridColumnBolgeKodu.Name = "gridColumnBolgeKodu";
            this.gridColumnBolgeKodu.Visible = true;
            this.gridColumnBolgeKodu.VisibleIndex = 10;
            // 
            // gridColumnUretimHammadde
            // 
            this.gridColumnUretimHammadde.Caption = "Üretim";
            this.gridColumnUretimHammadde.FieldName = "URETIM";
            this.gridColumnUretimHammadde.Name = "gridColumnUretimHammadde";
            this.gridColumnUretimHammadde.Visible = true;
            this.gridColumnUretimHammadde.VisibleIndex = 11;
            // 
            // gridColumnTurSayisi
            // 
            this.gridColumnTurSayisi.Caption = "Tur Sayısı";
            this.gridColumnTurSayisi.FieldName = "TURSAYISI";
            this.gridColumnTurSayisi.Name = "gridColumnTurSayisi";
            this.gridColumnTurSayisi.Visible = true;
            this.gridColumnTurSayisi.VisibleIndex = 12;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.gridControl3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1176, 624);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "2.Kalite";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(3, 3);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(1170, 618);
            this.gridControl3.TabIndex = 0;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn_miktar,
            this.gridColumnMusteri,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn_sele_sayisi,
            this.gridColumn_sele_miktari,
            this.gridColumn4Vardiya,
            this.gridColumn7Kalite,
            this.gridColumn8Bolge,
            this.gridColumn4uretim});
            this.gridView3.Name = "gridView3";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Etiket No";
            this.gridColumn1.FieldName = "ETIKETNUMARASI";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Stok Kodu";
            this.gridColumn2.FieldName = "STOK_KODU";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Üretim Tarihi";
            this.gridColumn3.FieldName = "TARIH";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn_miktar
            // 
            this.gridColumn_miktar.Caption = "Miktar";
            this.gridColumn_miktar.FieldName = "CEVRIM";
            this.gridColumn_miktar.Name = "gridColumn_miktar";
            this.gridColumn_miktar.Visible = true;
            this.gridColumn_miktar.VisibleIndex = 3;
            // 
            // gridColumnMusteri
            // 
            this.gridColumnMusteri.Caption = "Müşteri";
            this.gridColumnMusteri.FieldName = "CARI_ISIM";
            this.gridColumnMusteri.Name = "gridColumnMusteri";
            this.gridColumnMusteri.Visible = true;
            this.gridColumnMusteri.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Çeşit";
            this.gridColumn5.FieldName = "CESIT";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Plaka";
            this.gridColumn6.FieldName = "PLAKA";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            // 
            // gridColumn_sele_sayisi
            // 
            this.gridColumn_sele_sayisi.Caption = "Sele Sayısı";
            this.gridColumn_sele_sayisi.FieldName = "SELESAYISI";
            this.gridColumn_sele_sayisi.Name = "gridColumn_sele_sayisi";
            this.gridColumn_sele_sayisi.Visible = true;
            this.gridColumn_sele_sayisi.VisibleIndex = 7;
            // 
            // gridColumn_sele_miktari
            // 
            this.gridColumn_sele_miktari.Caption = "Sele Miktarı";
            this.gridColumn_sele_miktari.FieldName = "SELEMIKTARI";
            this.gridColumn_sele_miktari.Name = "gridColumn_sele_miktari";
            this.gridColumn_sele_miktari.Visible = true;
            this.gridColumn_sele_miktari.VisibleIndex = 8;
            // 
            // gridColumn4Vardiya
            // 
            this.gridColumn4Vardiya.Caption = "Vardiya";
            this.gridColumn4Vardiya.FieldName = "VARDIYA";
            this.gridColumn4Vardiya.Name = "gridColumn4Vardiya";
            this.gridColumn4Vardiya.Visible = true;
            this.gridColumn4Vardiya.VisibleIndex = 9;
            // 
            // gridColumn7Kalite
            // 
            this.gridColumn7Kalite.Caption = "Kalite";
            this.gridColumn7Kalite.FieldName = "KALITE";
            this.gridColumn7Kalite.Name = "gridColumn7Kalite";
            this.gridColumn7Kalite.Visible = true;
            this.gridColumn7Kalite.VisibleIndex = 10;
            // 
            // gridColumn8Bolge
            // 
            this.gridColumn8Bolge.Caption = "Bölge Kodu";
            this.gridColumn8Bolge.FieldName = "BOLGEKODU";
            this.gridColumn8Bolge.Name = "gridColumn8Bolge";
            this.gridColumn8Bolge.Visible = true;
            this.gridColumn8Bolge.VisibleIndex = 11;
            // 
            // gridColumn4uretim
            // 
            this.gridColumn4uretim.Caption = "Üretim";
            this.gridColumn4uretim.FieldName = "URETIM";
            this.gridColumn4uretim.Name = "gridColumn4uretim";
            this.gridColumn4uretim.Visible = true;
            this.gridColumn4uretim.VisibleIndex = 12;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.gridControl4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1176, 624);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Severimiz";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // gridControl4
            // 
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.Location = new System.Drawing.Point(3, 3);
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(1170, 618);
            this.gridControl4.TabIndex = 0;
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9EtiketNumarasi,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn4SiparisNumarasi,
            this.gridColumn_cevrim,
            this.gridColumnNETAGIRLIK,
            this.gridColumnBRUTAGIRLIK,
            this.gridColumnORTALAMA,
            this.gridColumn14,
            this.gridColumnKalite,
            this.gridColumnVardiya,
            this.gridColumnUretim,
            this.gridColumn4bolgekdou});
            this.gridView4.Name = "gridView4";
            // 
            // gridColumn9EtiketNumarasi
            // 
            this.gridColumn9EtiketNumarasi.Caption = "Etiket No";
            this.gridColumn9EtiketNumarasi.FieldName = "ETIKETNUMARASI";
            this.gridColumn9EtiketNumarasi.Name = "gridColumn9EtiketNumarasi";
            this.gridColumn9EtiketNumarasi.Visible = true;
            this.gridColumn9EtiketNumarasi.VisibleIndex = 0;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Stok Kodu";
            this.gridColumn10.FieldName = "STOK_KODU";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Stok Adı";
            this.gridColumn11.FieldName = "STOK_ADI";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Üretim Tarihi";
            this.gridColumn12.FieldName = "TARIH";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            // 
            // gridColumn4SiparisNumarasi
            // 
            this.gridColumn4SiparisNumarasi.Caption = "Sipariş No";
            this.gridColumn4SiparisNumarasi.FieldName = "SIPARISNUMARASI";
            this.gridColumn4SiparisNumarasi.Name = "gridColumn4SiparisNumarasi";
            this.gridColumn4SiparisNumarasi.Visible = true;
            this.gridColumn4SiparisNumarasi.VisibleIndex = 4;
            // 
            // gridColumn_cevrim
            // 
            this.gridColumn_cevrim.Caption = "Çevrim";
            this.gridColumn_cevrim.FieldName = "CEVRIM";
            this.gridColumn_cevrim.Name = "gridColumn_cevrim";
            this.gridColumn_cevrim.Visible = true;
            this.gridColumn_cevrim.VisibleIndex = 5;
            // 
            // gridColumnNETAGIRLIK
            // 
            this.gridColumnNETAGIRLIK.Caption = "Net Ağırlık";
            this.gridColumnNETAGIRLIK.FieldName = "NETAGIRLIK";
            this.gridColumnNETAGIRLIK.Name = "gridColumnNETAGIRLIK";
            this.gridColumnNETAGIRLIK.Visible = true;
            this.gridColumnNETAGIRLIK.VisibleIndex = 6;
            // 
            // gridColumnBRUTAGIRLIK
            // 
            this.gridColumnBRUTAGIRLIK.Caption = "Brüt Ağırlık";
            this.gridColumnBRUTAGIRLIK.FieldName = "BRUTAGIRLIK";
            this.gridColumnBRUTAGIRLIK.Name = "gridColumnBRUTAGIRLIK";
            this.gridColumnBRUTAGIRLIK.Visible = true;
            this.gridColumnBRUTAGIRLIK.VisibleIndex = 7;
            // 
            // gridColumnORTALAMA
            // 
            this.gridColumnORTALAMA.Caption = "Ortalama";
            this.gridColumnORTALAMA.FieldName = "ORTALAMA";
            this.gridColumnORTALAMA.Name = "gridColumnORTALAMA";
            this.gridColumnORTALAMA.Visible = true;
            this.gridColumnORTALAMA.VisibleIndex = 8;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Çeşit";
            this.gridColumn14.FieldName = "CESIT";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 9;
            // 
            // gridColumnKalite
            // 
            this.gridColumnKalite.Caption = "Kalite";
            this.gridColumnKalite.FieldName = "KALITE";
            this.gridColumnKalite.Name = "gridColumnKalite";
            this.gridColumnKalite.Visible = true;
            this.gridColumnKalite.VisibleIndex = 10;
            // 
            // gridColumnVardiya
            // 
            this.gridColumnVardiya.Caption = "Vardiya";
            this.gridColumnVardiya.FieldName = "VARDIYA";
            this.gridColumnVardiya.Name = "gridColumnVardiya";
            this.gridColumnVardiya.Visible = true;
            this.gridColumnVardiya.VisibleIndex = 11;
            // 
            // gridColumnUretim
            // 
            this.gridColumnUretim.Caption = "Üretim";
            this.gridColumnUretim.FieldName = "URETIM";
            this.gridColumnUretim.Name = "gridColumnUretim";
            this.gridColumnUretim.Visible = true;
            this.gridColumnUretim.VisibleIndex = 12;
            // 
            // gridColumn4bolgekdou
            // 
            this.gridColumn4bolgekdou.Caption = "Bölge Kodu";
            this.gridColumn4bolgekdou.FieldName = "BOLGEKODU";
            this.gridColumn4bolgekdou.Name = "gridColumn4bolgekdou";
            this.gridColumn4bolgekdou.Visible = true;
            this.gridColumn4bolgekdou.VisibleIndex = 13;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.gridControl5);
            this.tabPage5.Controls.Add(this.splitterControl1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1176, 624);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "İrsaliye";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // gridControl5
            // 
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(3, 9);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(1170, 612);
            this.gridControl5.TabIndex = 0;
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnFatirsNo,
            this.gridColumnTarih,
            this.gridColumn8CariKod,
            this.gridColumn13CariUnvan,
            this.gridColumn15StokKodu,
            this.gridColumn16StokAdi,
            this.gridColumn4MIKTAR1,
            this.gridColumn4OLCUBR1,
            this.gridColumn24PAY_1,
            this.gridColumn23PAYDA1,
            this.gridColumn21MIKTAR2,
            this.gridColumn22BIRIM2,
            this.gridColumn20PAY2,
            this.gridColumn19PAYDA2,
            this.gridColumn17MIKTAR3,
            this.gridColumn18,
            this.gridColumn4TIRKODU});
            this.gridView5.Name = "gridView5";
            // 
            // gridColumnFatirsNo
            // 
            this.gridColumnFatirsNo.Caption = "İrsaliye No";
            this.gridColumnFatirsNo.FieldName = "FATIRS_NO";
            this.gridColumnFatirsNo.Name = "gridColumnFatirsNo";
            this.gridColumnFatirsNo.Visible = true;
            this.gridColumnFatirsNo.VisibleIndex = 0;
            // 
            // gridColumnTarih
            // 
            this.gridColumnTarih.Caption = "Tarih";
            this.gridColumnTarih.FieldName = "TARIH";
            this.gridColumnTarih.Name = "gridColumnTarih";
            this.gridColumnTarih.Visible = true;
            this.gridColumnTarih.VisibleIndex = 1;
            // 
            // gridColumn8CariKod
            // 
            this.gridColumn8CariKod.Caption = "Cari Kodu";
            this.gridColumn8CariKod.FieldName = "CARI_KODU";
            this.gridColumn8CariKod.Name = "gridColumn8CariKod";
            this.gridColumn8CariKod.Visible = true;
            this.gridColumn8CariKod.VisibleIndex = 2;
            // 
            // gridColumn13CariUnvan
            // 
            this.gridColumn13CariUnvan.Caption = "Cari Ünvan";
            this.gridColumn13CariUnvan.FieldName = "CARI_ISIM";
            this.gridColumn13CariUnvan.Name = "gridColumn13CariUnvan";
            this.gridColumn13CariUnvan.Visible = true;
            this.gridColumn13CariUnvan.VisibleIndex = 3;
            // 
            // gridColumn15StokKodu
            // 
            this.gridColumn15StokKodu.Caption = "Stok Kodu";
            this.gridColumn15StokKodu.FieldName = "STOK_KODU";
            this.gridColumn15StokKodu.Name = "gridColumn15StokKodu";
            this.gridColumn15StokKodu.Visible = true;
            this.gridColumn15StokKodu.VisibleIndex = 4;
            // 
            // gridColumn16StokAdi
            // 
            this.gridColumn16StokAdi.Caption = "Stok Adı";
            this.gridColumn16StokAdi.FieldName = "STOK_ADI";
            this.gridColumn16StokAdi.Name = "gridColumn16StokAdi";
            this.gridColumn16StokAdi.Visible = true;
            this.gridColumn16StokAdi.VisibleIndex = 5;
            // 
            // gridColumn4MIKTAR1
            // 
            this.gridColumn4MIKTAR1.Caption = "Miktar 1";
            this.gridColumn4MIKTAR1.FieldName = "MIKTAR1";
            this.gridColumn4MIKTAR1.Name = "gridColumn4MIKTAR1";
            this.gridColumn4MIKTAR1.Visible = true;
            this.gridColumn4MIKTAR1.VisibleIndex = 6;
            // 
            // gridColumn4OLCUBR1
            // 
            this.gridColumn4OLCUBR1.Caption = "Birim 1";
            this.gridColumn4OLCUBR1.FieldName = "OLCU_BR1";
            this.gridColumn4OLCUBR1.Name = "gridColumn4OLCUBR1";
            this.gridColumn4OLCUBR1.Visible = true;
            this.gridColumn4OLCUBR1.VisibleIndex = 7;
            // 
            // gridColumn24PAY_1
            // 
            this.gridColumn24PAY_1.Caption = "Pay 1";
            this.gridColumn24PAY_1.FieldName = "PAY_1";
            this.gridColumn24PAY_1.Name = "gridColumn24PAY_1";
            this.gridColumn24PAY_1.Visible = true;
            this.gridColumn24PAY_1.VisibleIndex = 8;
            // 
            // gridColumn23PAYDA1
            // 
            this.gridColumn23PAYDA1.Caption = "Payda 1";
            this.gridColumn23PAYDA1.FieldName = "PAYDA_1";
            this.gridColumn23PAYDA1.Name = "gridColumn23PAYDA1";
            this.gridColumn23PAYDA1.Visible = true;
            this.gridColumn23PAYDA1.VisibleIndex = 9;
            // 
            // gridColumn21MIKTAR2
            // 
            this.gridColumn21MIKTAR2.Caption = "Miktar 2";
            this.gridColumn21MIKTAR2.FieldName = "MIKTAR2";
            this.gridColumn21MIKTAR2.Name = "gridColumn21MIKTAR2";
            this.gridColumn21MIKTAR2.Visible = true;
            this.gridColumn21MIKTAR2.VisibleIndex = 10;
            // 
            // gridColumn22BIRIM2
            // 
            this.gridColumn22BIRIM2.Caption = "Birim 2";
            this.gridColumn22BIRIM2.FieldName = "OLCU_BR2";
            this.gridColumn22BIRIM2.Name = "gridColumn22BIRIM2";
            this.gridColumn22BIRIM2.Visible = true;
            this.gridColumn22BIRIM2.VisibleIndex = 11;
            // 
            // gridColumn20PAY2
            // 
            this.gridColumn20PAY2.Caption = "Pay 2";
            this.gridColumn20PAY2.FieldName = "PAY2";
            this.gridColumn20PAY2.Name = "gridColumn20PAY2";
            this.gridColumn20PAY2.Visible = true;
            this.gridColumn20PAY2.VisibleIndex = 12;
            // 
            // gridColumn19PAYDA2
            // 
            this.gridColumn19PAYDA2.Caption = "Payda 2";
            this.gridColumn19PAYDA2.FieldName = "PAYDA2";
            this.gridColumn19PAYDA2.Name = "gridColumn19PAYDA2";
            this.gridColumn19PAYDA2.Visible = true;
            this.gridColumn19PAYDA2.VisibleIndex = 13;
            // 
            // gridColumn17MIKTAR3
            // 
            this.gridColumn17MIKTAR3.Caption = "Miktar 3";
            this.gridColumn17MIKTAR3.FieldName = "MIKTAR3";
            this.gridColumn17MIKTAR3.Name = "gridColumn17MIKTAR3";
            this.gridColumn17MIKTAR3.Visible = true;
            this.gridColumn17MIKTAR3.VisibleIndex = 14;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Birim 3";
            this.gridColumn18.FieldName = "OLCU_BR3";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 15;
            // 
            // gridColumn4TIRKODU
            // 
            this.gridColumn4TIRKODU.Caption = "TIR Kodu";
            this.gridColumn4TIRKODU.FieldName = "TIRKODU";
            this.gridColumn4TIRKODU.Name = "gridColumn4TIRKODU";
            this.gridColumn4TIRKODU.Visible = true;
            this.gridColumn4TIRKODU.VisibleIndex = 16;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(3, 3);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1170, 6);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.gridControl6);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1176, 624);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Hammadde Döküm";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // gridControl6
            // 
            this.gridControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl6.Location = new System.Drawing.Point(3, 3);
            this.gridControl6.MainView = this.gridView6;
            this.gridControl6.Name = "gridControl6";
            this.gridControl6.Size = new System.Drawing.Size(1170, 618);
            this.gridControl6.TabIndex = 0;
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4BolgeKodu,
            this.gridColumn4_Vardiya,
            this.gridColumn4ETIKETNUMARASI,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn13,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17NETAGIRLIK,
            this.gridColumn19BRUTAGIRLIK,
            this.gridColumn20SELESAYISI,
            this.gridColumnHMuretim,
            this.gridColumnHDCesit,
            this.gridColumnRENK});
            this.gridView6.Name = "gridView6";
            // 
            // gridColumn4BolgeKodu
            // 
            this.gridColumn4BolgeKodu.Caption = "Bölge Kodu";
            this.gridColumn4BolgeKodu.FieldName = "BOLGEKODU";
            this.gridColumn4BolgeKodu.Name = "gridColumn4BolgeKodu";
            this.gridColumn4BolgeKodu.Visible = true;
            this.gridColumn4BolgeKodu.VisibleIndex = 0;
            // 
            // gridColumn4_Vardiya
            // 
            this.gridColumn4_Vardiya.Caption = "Vardiya";
            this.gridColumn4_Vardiya.FieldName = "VARDIYA";
            this.gridColumn4_Vardiya.Name = "gridColumn4_Vardiya";
            this.gridColumn4_Vardiya.Visible = true;
            this.gridColumn4_Vardiya.VisibleIndex = 1;
            // 
            // gridColumn4ETIKETNUMARASI
            // 
            this.gridColumn4ETIKETNUMARASI.Caption = "Etiket No";
            this.gridColumn4ETIKETNUMARASI.FieldName = "ETIKETNUMARASI";
            this.gridColumn4ETIKETNUMARASI.Name = "gridColumn4ETIKETNUMARASI";
            this.gridColumn4ETIKETNUMARASI.Visible = true;
            this.gridColumn4ETIKETNUMARASI.VisibleIndex = 2;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Stok Kodu";
            this.gridColumn7.FieldName = "STOK_KODU";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Stok Adı";
            this.gridColumn8.FieldName = "STOK_ADI";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Üretim Tarihi";
            this.gridColumn13.FieldName = "TARIH";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 5;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Döküm Yapıldı";
            this.gridColumn15.FieldName = "HAMMADDEDOKUMUYAPILDIMI";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 6;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Döküm Zamanı";
            this.gridColumn16.FieldName = "HAMMADDEDOKUMZAMANI";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 7;
            // 
            // gridColumn17NETAGIRLIK
            // 
            this.gridColumn17NETAGIRLIK.Caption = "Net Ağırlık";
            this.gridColumn17NETAGIRLIK.FieldName = "NETAGIRLIK";
            this.gridColumn17NETAGIRLIK.Name = "gridColumn17NETAGIRLIK";
            this.gridColumn17NETAGIRLIK.Visible = true;
            this.gridColumn17NETAGIRLIK.VisibleIndex = 8;
            // 
            // gridColumn19BRUTAGIRLIK
            // 
            this.gridColumn19BRUTAGIRLIK.Caption = "Brüt Ağırlık";
            this.gridColumn19BRUTAGIRLIK.FieldName = "BRUTAGIRLIK";
            this.gridColumn19BRUTAGIRLIK.Name = "gridColumn19BRUTAGIRLIK";
            this.gridColumn19BRUTAGIRLIK.Visible = true;
            this.gridColumn19BRUTAGIRLIK.VisibleIndex = 9;
            // 
            // gridColumn20SELESAYISI
            // 
            this.gridColumn20SELESAYISI.Caption = "Sele Sayısı";
            this.gridColumn20SELESAYISI.FieldName = "SELESAYISI";
            this.gridColumn20SELESAYISI.Name = "gridColumn20SELESAYISI";
            this.gridColumn20SELESAYISI.Visible = true;
            this.gridColumn20SELESAYISI.VisibleIndex = 10;
            // 
            // gridColumnHMuretim
            // 
            this.gridColumnHMuretim.Caption = "Üretim";
            this.gridColumnHMuretim.FieldName = "URETIM";
            this.gridColumnHMuretim.Name = "gridColumnHMuretim";
            this.gridColumnHMuretim.Visible = true;
            this.gridColumnHMuretim.VisibleIndex = 11;
            // 
            // gridColumnHDCesit
            // 
            this.gridColumnHDCesit.Caption = "Çeşit";
            this.gridColumnHDCesit.FieldName = "CESIT";
            this.gridColumnHDCesit.Name = "gridColumnHDCesit";
            this.gridColumnHDCesit.Visible = true;
            this.gridColumnHDCesit.VisibleIndex = 12;
            // 
            // gridColumnRENK
            // 
            this.gridColumnRENK.Caption = "Renk";
            this.gridColumnRENK.FieldName = "RENK";
            this.gridColumnRENK.Name = "gridColumnRENK";
            this.gridColumnRENK.Visible = true;
            this.gridColumnRENK.VisibleIndex = 13;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.gridControl7);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1176, 624);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "2.Kalite Market";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // gridControl7
            // 
            this.gridControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl7.Location = new System.Drawing.Point(3, 3);
            this.gridControl7.MainView = this.gridView7;
            this.gridControl7.Name = "gridControl7";
            this.gridControl7.Size = new System.Drawing.Size(1170, 618);
            this.gridControl7.TabIndex = 0;
            // 
            // gridView7
            // 
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn9,
            this.gridColumn17,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumnMarketAgirlik,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30});
            this.gridView7.Name = "gridView7";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Etiket No";
            this.gridColumn4.FieldName = "ETIKETNUMARASI";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Stok Kodu";
            this.gridColumn9.FieldName = "STOK_KODU";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Stok Adı";
            this.gridColumn17.FieldName = "STOK_ADI";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Üretim Tarihi";
            this.gridColumn19.FieldName = "TARIH";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 3;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Müşteri";
            this.gridColumn20.FieldName = "CARI_ISIM";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 4;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Miktar";
            this.gridColumn21.FieldName = "CEVRIM";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 5;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Kasa Miktarı";
            this.gridColumn22.FieldName = "KASAMIKTARI";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 6;
            // 
            // gridColumnMarketAgirlik
            // 
            this.gridColumnMarketAgirlik.Caption = "Net Ağırlık";
            this.gridColumnMarketAgirlik.FieldName = "NETAGIRLIK";
            this.gridColumnMarketAgirlik.Name = "gridColumnMarketAgirlik";
            this.gridColumnMarketAgirlik.Visible = true;
            this.gridColumnMarketAgirlik.VisibleIndex = 7;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Çeşit";
            this.gridColumn23.FieldName = "CESIT";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 8;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Plaka";
            this.gridColumn24.FieldName = "PLAKA";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 9;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Sele Sayısı";
            this.gridColumn25.FieldName = "SELESAYISI";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 10;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Sele Miktarı";
            this.gridColumn26.FieldName = "SELEMIKTARI";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 11;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Vardiya";
            this.gridColumn27.FieldName = "VARDIYA";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 12;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Kalite";
            this.gridColumn28.FieldName = "KALITE";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 13;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Üretim";
            this.gridColumn29.FieldName = "URETIM";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 14;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Bölge Kodu";
            this.gridColumn30.FieldName = "BOLGEKODU";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 15;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.gridControl8);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1176, 624);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Satış Ürünleri";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // gridControl8
            // 
            this.gridControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl8.Location = new System.Drawing.Point(3, 3);
            this.gridControl8.MainView = this.gridView8;
            this.gridControl8.Name = "gridControl8";
            this.gridControl8.Size = new System.Drawing.Size(1170, 618);
            this.gridControl8.TabIndex = 0;
            // 
            // gridView8
            // 
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnStokSiparisNumarasi,
            this.gridColumnStokEtiketNumarasi,
            this.gridColumnStokStokKodu,
            this.gridColumnStokStokAdi,
            this.gridColumnStokUretimTarihi,
            this.gridColumnStokMiktar,
            this.gridColumnStokTirYuklenenMiktar,
            this.gridColumnStokKalan,
            this.gridColumnStokNetAgirlik,
            this.gridColumnStokNetKg,
            this.gridColumnStokBrutAgirlik,
            this.gridColumnSokCesit,
            this.gridColumnStokKalite,
            this.gridColumnStokVardiya,
            this.gridColumnStokUretim,
            this.gridColumnStokBolgeKodu});
            this.gridView8.Name = "gridView8";
            // 
            // gridColumnStokSiparisNumarasi
            // 
            this.gridColumnStokSiparisNumarasi.Caption = "Sipariş No";
            this.gridColumnStokSiparisNumarasi.FieldName = "SIPARISNUMARASI";
            this.gridColumnStokSiparisNumarasi.Name = "gridColumnStokSiparisNumarasi";
            this.gridColumnStokSiparisNumarasi.Visible = true;
            this.gridColumnStokSiparisNumarasi.VisibleIndex = 0;
            // 
            // gridColumnStokEtiketNumarasi
            // 
            this.gridColumnStokEtiketNumarasi.Caption = "Etiket No";
            this.gridColumnStokEtiketNumarasi.FieldName = "ETIKETNUMARASI";
            this.gridColumnStokEtiketNumarasi.Name = "gridColumnStokEtiketNumarasi";
            this.gridColumnStokEtiketNumarasi.Visible = true;
            this.gridColumnStokEtiketNumarasi.VisibleIndex = 1;
            // 
            // gridColumnStokStokKodu
            // 
            this.gridColumnStokStokKodu.Caption = "Stok Kodu";
            this.gridColumnStokStokKodu.FieldName = "STOK_KODU";
            this.gridColumnStokStokKodu.Name = "gridColumnStokStokKodu";
            this.gridColumnStokStokKodu.Visible = true;
            this.gridColumnStokStokKodu.VisibleIndex = 2;
            // 
            // gridColumnStokStokAdi
            // 
            this.gridColumnStokStokAdi.Caption = "Stok Adı";
            this.gridColumnStokStokAdi.FieldName = "STOK_ADI";
            this.gridColumnStokStokAdi.Name = "gridColumnStokStokAdi";
            this.gridColumnStokStokAdi.Visible = true;
            this.gridColumnStokStokAdi.VisibleIndex = 3;
            // 
            // gridColumnStokUretimTarihi
            // 
            this.gridColumnStokUretimTarihi.Caption = "Üretim Tarihi";
            this.gridColumnStokUretimTarihi.FieldName = "TARIH";
            this.gridColumnStokUretimTarihi.Name = "gridColumnStokUretimTarihi";
            this.gridColumnStokUretimTarihi.Visible = true;
            this.gridColumnStokUretimTarihi.VisibleIndex = 4;
            // 
            // gridColumnStokMiktar
            // 
            this.gridColumnStokMiktar.Caption = "Miktar";
            this.gridColumnStokMiktar.FieldName = "CEVRIM";
            this.gridColumnStokMiktar.Name = "gridColumnStokMiktar";
            this.gridColumnStokMiktar.Visible = true;
            this.gridColumnStokMiktar.VisibleIndex = 5;
            // 
            // gridColumnStokTirYuklenenMiktar
            // 
            this.gridColumnStokTirYuklenenMiktar.Caption = "TIR'a Yüklenen";
            this.gridColumnStokTirYuklenenMiktar.FieldName = "YUKLENEN";
            this.gridColumnStokTirYuklenenMiktar.Name = "gridColumnStokTirYuklenenMiktar";
            this.gridColumnStokTirYuklenenMiktar.Visible = true;
            this.gridColumnStokTirYuklenenMiktar.VisibleIndex = 6;
            // 
            // gridColumnStokKalan
            // 
            this.gridColumnStokKalan.Caption = "Kalan";
            this.gridColumnStokKalan.FieldName = "KALAN";
            this.gridColumnStokKalan.Name = "gridColumnStokKalan";
            this.gridColumnStokKalan.Visible = true;
            this.gridColumnStokKalan.VisibleIndex = 7;
            // 
            // gridColumnStokNetAgirlik
            // 
            this.gridColumnStokNetAgirlik.Caption = "Net Ağırlık";
            this.gridColumnStokNetAgirlik.FieldName = "NETAGIRLIK";
            this.gridColumnStokNetAgirlik.Name = "gridColumnStokNetAgirlik";
            this.gridColumnStokNetAgirlik.Visible = true;
            this.gridColumnStokNetAgirlik.VisibleIndex = 8;
            // 
            // gridColumnStokNetKg
            // 
            this.gridColumnStokNetKg.Caption = "Ortalama Net Kg";
            this.gridColumnStokNetKg.FieldName = "ORTALAMA";
            this.gridColumnStokNetKg.Name = "gridColumnStokNetKg";
            this.gridColumnStokNetKg.Visible = true;
            this.gridColumnStokNetKg.VisibleIndex = 9;
            // 
            // gridColumnStokBrutAgirlik
            // 
            this.gridColumnStokBrutAgirlik.Caption = "Brüt Ağırlık";
            this.gridColumnStokBrutAgirlik.FieldName = "BRUTAGIRLIK";
            this.gridColumnStokBrutAgirlik.Name = "gridColumnStokBrutAgirlik";
            this.gridColumnStokBrutAgirlik.Visible = true;
            this.gridColumnStokBrutAgirlik.VisibleIndex = 10;
            // 
            // gridColumnSokCesit
            // 
            this.gridColumnSokCesit.Caption = "Çeşit";
            this.gridColumnSokCesit.FieldName = "CESIT";
            this.gridColumnSokCesit.Name = "gridColumnSokCesit";
            this.gridColumnSokCesit.Visible = true;
            this.gridColumnSokCesit.VisibleIndex = 11;
            // 
            // gridColumnStokKalite
            // 
            this.gridColumnStokKalite.Caption = "Kalite";
            this.gridColumnStokKalite.FieldName = "KALITE";
            this.gridColumnStokKalite.Name = "gridColumnStokKalite";
            this.gridColumnStokKalite.Visible = true;
            this.gridColumnStokKalite.VisibleIndex = 12;
            // 
            // gridColumnStokVardiya
            // 
            this.gridColumnStokVardiya.Caption = "Vardiya";
            this.gridColumnStokVardiya.FieldName = "VARDIYA";
            this.gridColumnStokVardiya.Name = "gridColumnStokVardiya";
            this.gridColumnStokVardiya.Visible = true;
            this.gridColumnStokVardiya.VisibleIndex = 13;
            // 
            // gridColumnStokUretim
            // 
            this.gridColumnStokUretim.Caption = "Üretim";
            this.gridColumnStokUretim.FieldName = "URETIM";
            this.gridColumnStokUretim.Name = "gridColumnStokUretim";
            this.gridColumnStokUretim.Visible = true;
            this.gridColumnStokUretim.VisibleIndex = 14;
            // 
            // gridColumnStokBolgeKodu
            // 
            this.gridColumnStokBolgeKodu.Caption = "Bölge Kodu";
            this.gridColumnStokBolgeKodu.FieldName = "BOLGEKODU";
            this.gridColumnStokBolgeKodu.Name = "gridColumnStokBolgeKodu";
            this.gridColumnStokBolgeKodu.Visible = true;
            this.gridColumnStokBolgeKodu.VisibleIndex = 15;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.gridControl9);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(1176, 624);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "Stok Takip";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // gridControl9
            // 
            this.gridControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl9.Location = new System.Drawing.Point(3, 3);
            this.gridControl9.MainView = this.gridView9;
            this.gridControl9.Name = "gridControl9";
            this.gridControl9.Size = new System.Drawing.Size(1170, 618);
            this.gridControl9.TabIndex = 0;
            // 
            // gridView9
            // 
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42});
            this.gridView9.Name = "gridView9";
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Etiket No";
            this.gridColumn31.FieldName = "ETIKETNUMARASI";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 0;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Fiş No";
            this.gridColumn32.FieldName = "FISNO";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 1;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "İş Emri Tipi";
            this.gridColumn33.FieldName = "ISEMRITIPI";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 2;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Tarih";
            this.gridColumn34.FieldName = "URETIMTARIHI";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 3;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "G/C";
            this.gridColumn35.FieldName = "GIRISCIKISTIPI";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 4;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Stok Kodu";
            this.gridColumn36.FieldName = "STOKKODU";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 5;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Stok Adı";
            this.gridColumn37.FieldName = "STOKADI";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 6;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "Miktar";
            this.gridColumn38.FieldName = "MIKTAR";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 7;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "Cari Kodu";
            this.gridColumn39.FieldName = "ASILCARI";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 8;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "Ünvan";
            this.gridColumn40.FieldName = "UNVAN";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 9;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "Plaka";
            this.gridColumn41.FieldName = "PLAKA";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 10;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "Bölge Kodu";
            this.gridColumn42.FieldName = "BOLGEKODU";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 11;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.gridControl10);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(1176, 624);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "Stok Takip 2.Kalite";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // gridControl10
            // 
            this.gridControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl10.Location = new System.Drawing.Point(3, 3);
            this.gridControl10.MainView = this.gridView10;
            this.gridControl10.Name = "gridControl10";
            this.gridControl10.Size = new System.Drawing.Size(1170, 618);
            this.gridControl10.TabIndex = 0;
            // 
            // gridView10
            // 
            this.gridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn52,
            this.gridColumn53,
            this.gridColumn54});
            this.gridView10.Name = "gridView10";
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "Etiket No";
            this.gridColumn43.FieldName = "ETIKETNUMARASI";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 0;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "Fiş No";
            this.gridColumn44.FieldName = "FISNO";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 1;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "İş Emri Tipi";
            this.gridColumn45.FieldName = "ISEMRITIPI";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 2;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Tarih";
            this.gridColumn46.FieldName = "URETIMTARIHI";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 3;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "G/C";
            this.gridColumn47.FieldName = "GIRISCIKISTIPI";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 4;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Stok Kodu";
            this.gridColumn48.FieldName = "STOKKODU";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 5;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "Stok Adı";
            this.gridColumn49.FieldName = "STOKADI";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 6;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "Miktar";
            this.gridColumn50.FieldName = "MIKTAR";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 7;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "Cari Kodu";
            this.gridColumn51.FieldName = "ASILCARI";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 8;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "Ünvan";
            this.gridColumn52.FieldName = "UNVAN";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 9;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "Plaka";
            this.gridColumn53.FieldName = "PLAKA";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 10;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "Bölge Kodu";
            this.gridColumn54.FieldName = "BOLGEKODU";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Başlangıç";
            // 
            // dtBaslangicTarihi
            // 
            this.dtBaslangicTarihi.Location = new System.Drawing.Point(80, 12);
            this.dtBaslangicTarihi.Name = "dtBaslangicTarihi";
            this.dtBaslangicTarihi.Size = new System.Drawing.Size(130, 20);
            this.dtBaslangicTarihi.TabIndex = 1;
            // 
            // txtBaslangicSaati
            // 
            this.txtBaslangicSaati.Location = new System.Drawing.Point(216, 12);
            this.txtBaslangicSaati.Name = "txtBaslangicSaati";
            this.txtBaslangicSaati.Size = new System.Drawing.Size(70, 20);
            this.txtBaslangicSaati.TabIndex = 2;
            this.txtBaslangicSaati.Text = "00:00:00";
            this.txtBaslangicSaati.Leave += new System.EventHandler(this.txtBaslangicSaati_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 43);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Bitiş";
            // 
            // dtBitisTarihi
            // 
            this.dtBitisTarihi.Location = new System.Drawing.Point(80, 40);
            this.dtBitisTarihi.Name = "dtBitisTarihi";
            this.dtBitisTarihi.Size = new System.Drawing.Size(130, 20);
            this.dtBitisTarihi.TabIndex = 4;
            // 
            // txtBitisSaati
            // 
            this.txtBitisSaati.Location = new System.Drawing.Point(216, 40);
            this.txtBitisSaati.Name = "txtBitisSaati";
            this.txtBitisSaati.Size = new System.Drawing.Size(70, 20);
            this.txtBitisSaati.TabIndex = 5;
            this.txtBitisSaati.Text = "23:59:59";
            this.txtBitisSaati.Leave += new System.EventHandler(this.txtBitisSaati_Leave);
            // 
            // btnListele
            // 
            this.btnListele.Location = new System.Drawing.Point(298, 12);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(100, 48);
            this.btnListele.TabIndex = 6;
            this.btnListele.Text = "Listele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // chkTirIzleme
            // 
            this.chkTirIzleme.AutoSize = true;
            this.chkTirIzleme.Location = new System.Drawing.Point(410, 27);
            this.chkTirIzleme.Name = "chkTirIzleme";
            this.chkTirIzleme.TabIndex = 7;
            this.chkTirIzleme.Text = "TIR İzleme";
            this.chkTirIzleme.UseVisualStyleBackColor = true;
            this.chkTirIzleme.Visible = false;
            // 
            // btnPDF
            // 
            this.btnPDF.Location = new System.Drawing.Point(530, 12);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(60, 23);
            this.btnPDF.TabIndex = 8;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnCSV
            // 
            this.btnCSV.Location = new System.Drawing.Point(596, 12);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(60, 23);
            this.btnCSV.TabIndex = 9;
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnRTF
            // 
            this.btnRTF.Location = new System.Drawing.Point(662, 12);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new System.Drawing.Size(60, 23);
            this.btnRTF.TabIndex = 10;
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            // 
            // btnXLS
            // 
            this.btnXLS.Location = new System.Drawing.Point(728, 12);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new System.Drawing.Size(60, 23);
            this.btnXLS.TabIndex = 11;
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // btnXLSX
            // 
            this.btnXLSX.Location = new System.Drawing.Point(794, 12);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new System.Drawing.Size(60, 23);
            this.btnXLSX.TabIndex = 12;
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            // 
            // btnHTML
            // 
            this.btnHTML.Location = new System.Drawing.Point(860, 12);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(60, 23);
            this.btnHTML.TabIndex = 13;
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            // 
            // btnTXT
            // 
            this.btnTXT.Location = new System.Drawing.Point(926, 12);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new System.Drawing.Size(60, 23);
            this.btnTXT.TabIndex = 14;
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            // 
            // btnSerbestRapor
            // 
            this.btnSerbestRapor.UseVisualStyleBackColor = true;
            this.btnSerbestRapor.Location = new System.Drawing.Point(530, 40);
            this.btnSerbestRapor.Name = "btnSerbestRapor";
            this.btnSerbestRapor.Size = new System.Drawing.Size(126, 23);
            this.btnSerbestRapor.TabIndex = 15;
            this.btnSerbestRapor.Text = "Serbest Rapor";
            this.btnSerbestRapor.Click += new System.EventHandler(this.btnSerbestRapor_Click);
            // 
            // btnSorguGoster
            // 
            this.btnSorguGoster.Location = new System.Drawing.Point(662, 40);
            this.btnSorguGoster.Name = "btnSorguGoster";
            this.btnSorguGoster.Size = new System.Drawing.Size(126, 23);
            this.btnSorguGoster.TabIndex = 16;
            this.btnSorguGoster.Text = "Sorguyu Göster";
            this.btnSorguGoster.Click += new System.EventHandler(this.btnSorguGoster_Click);
            // 
            // frmRaporlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 722);
            this.Controls.Add(this.btnSorguGoster);
            this.Controls.Add(this.btnSerbestRapor);
            this.Controls.Add(this.btnTXT);
            this.Controls.Add(this.btnHTML);
            this.Controls.Add(this.btnXLSX);
            this.Controls.Add(this.btnXLS);
            this.Controls.Add(this.btnRTF);
            this.Controls.Add(this.btnCSV);
            this.Controls.Add(this.btnPDF);
            this.Controls.Add(this.chkTirIzleme);
            this.Controls.Add(this.btnListele);
            this.Controls.Add(this.txtBitisSaati);
            this.Controls.Add(this.dtBitisTarihi);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtBaslangicSaati);
            this.Controls.Add(this.dtBaslangicTarihi);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmRaporlar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raporlar";
            this.Load += new System.EventHandler(this.frmRaporlar_Load);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl7)).EndInit();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl8)).EndInit();
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl9)).EndInit();
            this.tabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl10)).EndInit();
            this.tabPage10.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSorguGoster;
    }
}

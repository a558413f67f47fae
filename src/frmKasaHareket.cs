/*
 * Records stock movements for items whose KOD_5 is 'KASA' as rows of ZZZ_ADRESYERLESIM under a
 * slip number, in a mode set through the static kasaHareketIslemTipi before the form loads. On
 * load it creates the ZZZ_KASASTOKKODLARI view if needed, fills the region and stock-code lists,
 * proposes a slip number and lists the rows already stored under it. Saving checks the header
 * fields and then inserts either one row (NORMAL) or a C row at the source region plus a G row at
 * the target region (TRANSFER), all sharing one fresh TakipNo. Any change to the slip number text
 * reloads the list, and the Sil menu deletes every row carrying the selected row's TakipNo.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RenlaTo
{
    /// <summary>
    /// Single-form screen whose database work runs through frmGiris.connString, the static settings
    /// read from frmGiris and the clsGuncelle helper, each method opening and closing its own
    /// SqlConnection.
    /// </summary>
    public class frmKasaHareket : Form
    {
        public frmKasaHareket()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Container that owns the context menu; Dispose releases it together with the components
        /// it holds.
        /// </summary>
        IContainer components = null;

        
        private GroupControl groupControl1;
        private TextBox txtPlaka;
        private Label label7;
        private ComboBox cmbGirisCikis;
        private Label label6;
        private TextBox txtCariKodu;
        private Label label5;
        private ComboBox cmbBolgeKodu;
        private Label label4;
        private ComboBox cmbKasaKodu;
        private Label label3;
        private DateTimePicker dtpTarih;
        private Label label2;
        private TextBox txtFisNo;
        private Label label1;

        private Button btnKaydet;

        /// <summary>
        /// Helper instance used for the table-existence check and view creation on load, the
        /// numeric check on save, and the delete statement in the Sil handler.
        /// </summary>
        mobilteg clsGuncelle = new mobilteg();
        private GroupControl groupControl2;
        private ListView lvDetay;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ComboBox cmbHedefBolge;
        private Label lblHedefBolge;
        private TextBox txtMiktar;
        private Label label8;
        private Label label9;
        private ContextMenuStrip popup;
        private ToolStripMenuItem silToolStripMenuItem;
        /// <summary>
        /// Mode flag shared by every instance because it is static; Load, btnKaydet_Click and
        /// Listele all read it. Load and Listele switch only on "TRANSFER", while the save branch
        /// tests only "NORMAL", so any value other than these two is shown like NORMAL but saved as
        /// a transfer pair.
        /// </summary>
        public static string kasaHareketIslemTipi = "NORMAL";

        /// <summary>
        /// Static tracking value that starts as a GUID when the type is first used and is replaced
        /// with a new GUID on each save, so all rows written by one save share it and can be
        /// deleted together.
        /// </summary>
        public static string TakipNo = Guid.NewGuid().ToString();

        /// <summary>
        /// Standard Windows Forms disposal: the component container is released only on an explicit
        /// dispose, then the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events this form depends on: Load, the Kaydet click, F10
        /// on txtCariKodu, TextChanged and Leave on txtFisNo, and the Sil menu item, whose
        /// ContextMenuStrip is attached to lvDetay. lvDetay has eight columns in the order Listele
        /// fills them, with TakipNo last at width 10, and it allows only one selected row.
        /// KeyPreview is set so the form sees keys before its child controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbHedefBolge = new System.Windows.Forms.ComboBox();
            this.lblHedefBolge = new System.Windows.Forms.Label();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.txtPlaka = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbGirisCikis = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCariKodu = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbBolgeKodu = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbKasaKodu = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFisNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lvDetay = new System.Windows.Forms.ListView();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.label9 = new System.Windows.Forms.Label();
            this.popup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.popup.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.label9);
            this.groupControl1.Controls.Add(this.txtMiktar);
            this.groupControl1.Controls.Add(this.label8);
            this.groupControl1.Controls.Add(this.cmbHedefBolge);
            this.groupControl1.Controls.Add(this.lblHedefBolge);
            this.groupControl1.Controls.Add(this.btnKaydet);
            this.groupControl1.Controls.Add(this.txtPlaka);
            this.groupControl1.Controls.Add(this.label7);
            this.groupControl1.Controls.Add(this.cmbGirisCikis);
            this.groupControl1.Controls.Add(this.label6);
            this.groupControl1.Controls.Add(this.txtCariKodu);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.cmbBolgeKodu);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.cmbKasaKodu);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.dtpTarih);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.txtFisNo);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Location = new System.Drawing.Point(2, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1004, 119);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kasa Hareket Bilgileri";
            // 
            // cmbHedefBolge
            // 
            this.cmbHedefBolge.BackColor = System.Drawing.Color.White;
            this.cmbHedefBolge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHedefBolge.FormattingEnabled = true;
            this.cmbHedefBolge.Location = new System.Drawing.Point(81, 77);
            this.cmbHedefBolge.Name = "cmbHedefBolge";
            this.cmbHedefBolge.Size = new System.Drawing.Size(175, 21);
            this.cmbHedefBolge.TabIndex = 16;
            // 
            // lblHedefBolge
            // 
            this.lblHedefBolge.AutoSize = true;
            this.lblHedefBolge.Location = new System.Drawing.Point(10, 82);
            this.lblHedefBolge.Name = "lblHedefBolge";
            this.lblHedefBolge.Size = new System.Drawing.Size(69, 13);
            this.lblHedefBolge.TabIndex = 15;
            this.lblHedefBolge.Text = "Hedef Bölge:";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(597, 77);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 23);
            this.btnKaydet.TabIndex = 19;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // txtPlaka
            // 
            this.txtPlaka.Location = new System.Drawing.Point(802, 51);
            this.txtPlaka.Name = "txtPlaka";
            this.txtPlaka.Size = new System.Drawing.Size(181, 20);
            this.txtPlaka.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(734, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Plaka :";
            // 
            // cmbGirisCikis
            // 
            this.cmbGirisCikis.BackColor = System.Drawing.Color.White;
            this.cmbGirisCikis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGirisCikis.FormattingEnabled = true;
            this.cmbGirisCikis.Location = new System.Drawing.Point(597, 50);
            this.cmbGirisCikis.Name = "cmbGirisCikis";
            this.cmbGirisCikis.Size = new System.Drawing.Size(131, 21);
            this.cmbGirisCikis.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(526, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Giriş Çıkış:";
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.Location = new System.Drawing.Point(333, 51);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new System.Drawing.Size(187, 20);
            this.txtCariKodu.TabIndex = 9;
            this.txtCariKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariKodu_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(262, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Cari Kodu:";
            // 
            // cmbBolgeKodu
            // 
            this.cmbBolgeKodu.BackColor = System.Drawing.Color.White;
            this.cmbBolgeKodu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBolgeKodu.FormattingEnabled = true;
            this.cmbBolgeKodu.Location = new System.Drawing.Point(81, 52);
            this.cmbBolgeKodu.Name = "cmbBolgeKodu";
            this.cmbBolgeKodu.Size = new System.Drawing.Size(175, 21);
            this.cmbBolgeKodu.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Bölge Kodu:";
            // 
            // cmbKasaKodu
            // 
            this.cmbKasaKodu.BackColor = System.Drawing.Color.White;
            this.cmbKasaKodu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKasaKodu.FormattingEnabled = true;
            this.cmbKasaKodu.Location = new System.Drawing.Point(541, 25);
            this.cmbKasaKodu.Name = "cmbKasaKodu";
            this.cmbKasaKodu.Size = new System.Drawing.Size(442, 21);
            this.cmbKasaKodu.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(473, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Kasa Kodu:";
            // 
            // dtpTarih
            // 
            this.dtpTarih.Location = new System.Drawing.Point(333, 24);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new System.Drawing.Size(131, 20);
            this.dtpTarih.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(262, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Tarih:";
            // 
            // txtFisNo
            // 
            this.txtFisNo.Location = new System.Drawing.Point(81, 26);
            this.txtFisNo.Name = "txtFisNo";
            this.txtFisNo.Size = new System.Drawing.Size(175, 20);
            this.txtFisNo.TabIndex = 1;
            this.txtFisNo.TextChanged += new System.EventHandler(this.txtFisNo_TextChanged);
            this.txtFisNo.Leave += new System.EventHandler(this.txtFisNo_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Fiş No";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.lvDetay);
            this.groupControl2.Location = new System.Drawing.Point(2, 129);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1004, 589);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Liste";
            // 
            // lvDetay
            // 
            this.lvDetay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.lvDetay.ContextMenuStrip = this.popup;
            this.lvDetay.FullRowSelect = true;
            this.lvDetay.GridLines = true;
            this.lvDetay.Location = new System.Drawing.Point(5, 24);
            this.lvDetay.MultiSelect = false;
            this.lvDetay.Name = "lvDetay";
            this.lvDetay.Size = new System.Drawing.Size(994, 581);
            this.lvDetay.TabIndex = 0;
            this.lvDetay.UseCompatibleStateImageBehavior = false;
            this.lvDetay.View = System.Windows.Forms.View.Details;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(262, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Miktar :";
            // 
            // txtMiktar
            // 
            this.txtMiktar.Location = new System.Drawing.Point(333, 78);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(81, 20);
            this.txtMiktar.TabIndex = 18;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 111;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Stok Adı";
            this.columnHeader2.Width = 145;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Miktar";
            this.columnHeader3.Width = 54;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Cari Kodu";
            this.columnHeader4.Width = 106;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Ünvan";
            this.columnHeader5.Width = 149;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Bölge";
            this.columnHeader6.Width = 125;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Plaka";
            this.columnHeader7.Width = 135;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "TakipNo";
            this.columnHeader8.Width = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(420, 81);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Cariyi F10 la seçebilirsiniz";
            // 
            // popup
            // 
            this.popup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.silToolStripMenuItem});
            this.popup.Name = "popup";
            this.popup.Size = new System.Drawing.Size(153, 48);
            // 
            // silToolStripMenuItem
            // 
            this.silToolStripMenuItem.Name = "silToolStripMenuItem";
            this.silToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.silToolStripMenuItem.Text = "Sil";
            this.silToolStripMenuItem.Click += new System.EventHandler(this.silToolStripMenuItem_Click);
            // 
            // frmKasaHareket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 722);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "frmKasaHareket";
            this.Text = "Kasa Hareket";
            this.Load += new System.EventHandler(this.frmKasaHareket_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.popup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

                /// <summary>
                /// Runs the start-up sequence in an order that matters: the view must exist before
                /// KasaStokKodlari reads it, and the slip number is set before Listele so the list
                /// matches it.
                /// </summary>
                private void frmKasaHareket_Load(object sender, EventArgs e)
        {

            // ZZZ_KASASTOKKODLARI is created only when tabloVarmi returns false; it exposes
            // STOK_CODE and a TRK-converted STOK_ADI for TBLSTSABIT rows whose KOD_5 is 'KASA'.
            if (!clsGuncelle.tabloVarmi("ZZZ_KASASTOKKODLARI"))
            {
                clsGuncelle.SQLCalistir("CREATE VIEW ZZZ_KASASTOKKODLARI AS SELECT STOK_KODU,STOK_ADI=dbo.TRK(STOK_ADI) FROM TBLSTSABIT WHERE KOD_5='KASA'", 0);
            }

            // In TRANSFER mode the target region becomes visible and the direction combo holds
            // only "TRANSFER", since the save path writes both the C and G rows itself.
            if(kasaHareketIslemTipi=="TRANSFER")
            {
                lblHedefBolge.Visible = true;
                cmbHedefBolge.Visible = true;
                cmbGirisCikis.Items.Clear();
                cmbGirisCikis.Items.Add("TRANSFER");
                cmbGirisCikis.SelectedIndex = 0;
            }
            else
            {
                // Every other mode hides the target region and offers C and G, with C selected by
                // default; this text is written straight into GIRISCIKISTIPI on a NORMAL save.
                lblHedefBolge.Visible = false;
                cmbHedefBolge.Visible = false;
                cmbGirisCikis.Items.Clear();
                cmbGirisCikis.Items.Add("C");
                cmbGirisCikis.Items.Add("G");
                cmbGirisCikis.SelectedIndex = 0;
            }

            Bolgeler();
            KasaStokKodlari();
            // Assigning Text raises txtFisNo_TextChanged, which already calls Listele once before
            // the explicit call below.
            txtFisNo.Text = fisNoBulKasaHareket();
            Listele();
            txtFisNo.Focus();
        }

        /// <summary>
        /// Loads the regions of the active season (frmGiris.parametreAktifSezon) into both the
        /// source and target combos in BOLGEKODU order. Each combo starts with an empty entry, so a
        /// user who makes no choice leaves Text empty and btnKaydet_Click stops at its empty
        /// checks. On any error the connection is closed and the exception message is shown,
        /// leaving whatever the combos held at that point.
        /// </summary>
        void Bolgeler()
        {
            SqlConnection myConn = new SqlConnection(frmGiris.connString);
            try
            {
                myConn.Open();
                string QRY = "SELECT * FROM ZZZ_BOLGELER WHERE  SEZON=@SEZON ORDER BY BOLGEKODU ASC";
                SqlCommand cmd = new SqlCommand(QRY, myConn);
                cmd.Parameters.AddWithValue("@SEZON", frmGiris.parametreAktifSezon);
                SqlDataReader myReader = cmd.ExecuteReader();
                cmbBolgeKodu.Items.Clear();
                cmbBolgeKodu.Items.Add("");
                cmbHedefBolge.Items.Clear();
                cmbHedefBolge.Items.Add("");
                
                // The same code is added to both lists, so the target combo can hold the source
                // region; btnKaydet_Click rejects that case in TRANSFER mode.
                while (myReader.Read())
                {
                    cmbBolgeKodu.Items.Add(myReader["BOLGEKODU"].ToString());
                    cmbHedefBolge.Items.Add(myReader["BOLGEKODU"].ToString());
                }

                myReader.Close();
                myConn.Close();
            }
            catch (Exception hata)
            {
                myConn.Close();
                MessageBox.Show(hata.Message);
            }
        }

        /// <summary>
        /// Fills cmbKasaKodu with one "STOK_KODU;STOK_ADI" entry per row of the view, sorted by
        /// code. btnKaydet_Click later splits this text on ';' and keeps the first part as the
        /// stock code. Errors are swallowed after closing the connection, so a failed read leaves
        /// the combo as it was and the save stops at the empty stock-code check.
        /// </summary>
        void KasaStokKodlari()
        {
            SqlConnection myConn = new SqlConnection(frmGiris.connString);
            try
            {
                myConn.Open();
                string QRY = "SELECT * FROM ZZZ_KASASTOKKODLARI ORDER BY STOK_KODU ASC";
                SqlCommand cmd = new SqlCommand(QRY, myConn);
                SqlDataReader myReader = cmd.ExecuteReader();
                cmbKasaKodu.Items.Clear();

                while (myReader.Read())
                {
                    cmbKasaKodu.Items.Add(myReader["STOK_KODU"].ToString()+";"+myReader["STOK_ADI"].ToString());                   
                }

                myReader.Close();
                myConn.Close();
            }
            catch
            {
                myConn.Close();
            }
        }

        /// <summary>
        /// Left-pads the typed slip number with fifteen zeros and passes it with width 15 to
        /// mobilteg.sagdanOkuSagaDayali, then turns any '*' in the result into a space. For input
        /// "123" the string passed is "000000000000000123", eighteen characters long. Writing the
        /// result back into txtFisNo raises TextChanged, so the list reloads for the formatted
        /// number.
        /// </summary>
        void FisNumarasiVer()
        {
            string Say = txtFisNo.Text;
            string S = "000000000000000" + Say;
            txtFisNo.Text = mobilteg.sagdanOkuSagaDayali(S, 15).Replace("*", " ");           
        }

        /// <summary>
        /// Reads the largest FISNO, converted by dbo.fn_nvarcharToInt, over non-deleted rows whose
        /// ISEMRITIPI is HAMMADDE or KASAHAREKET. The maximum is returned exactly as read, with
        /// nothing added to it here. When there are no such rows the MAX is NULL, the reader value
        /// converts to an empty string, and "KASA00000000001" is returned instead. Any exception
        /// returns "HATA00000000001".
        /// </summary>
        public string fisNoBulKasaHareket()
        {
            string kod = "";
            SqlConnection myConn = new SqlConnection(frmGiris.connString);
            string QRY = "SELECT MAX(dbo.fn_nvarcharToInt(FISNO)) AS YENINUMARA FROM ZZZ_ADRESYERLESIM WHERE ISEMRITIPI IN ('HAMMADDE','KASAHAREKET') AND SILINDIMI=0";
            try
            {
                myConn.Open();
                SqlCommand cmd = new SqlCommand(QRY, myConn);
                SqlDataReader myReader = cmd.ExecuteReader();

                if (myReader.Read())
                {
                    kod = myReader["YENINUMARA"].ToString();
                }
                myReader.Close();
                myConn.Close();
                if (kod == "")
                {
                    kod = "KASA00000000001";
                }
            }
            catch
            {
                myConn.Close();
                return "HATA00000000001";
            }
            // Applies the same empty-result default after the try block, so the returned value is
            // never empty.
            if (kod == "")
            {
                kod = "KASA00000000001";
            }
            return kod;
        }
        
        /// <summary>
        /// Formatting happens only when focus leaves the field, not on every keystroke, so typing
        /// still reloads the list through TextChanged with the raw text.
        /// </summary>
        private void txtFisNo_Leave(object sender, EventArgs e)
        {
            FisNumarasiVer();
        }

        /// <summary>
        /// Saves one movement after checking fields in a fixed order. Each failed check only moves
        /// focus to the offending control and returns, with no message. The checks run in this
        /// order: slip number, stock code, source region, target region (TRANSFER only), customer
        /// (NORMAL only), plate, quantity present, quantity numeric and parseable, and in TRANSFER
        /// mode a target region different from the source.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if(txtFisNo.Text=="")
            {
                txtFisNo.Focus();
                return;
            }

            if(cmbKasaKodu.Text=="")
            {
                cmbKasaKodu.Focus();
                return;
            }

            if (cmbBolgeKodu.Text == "")
            {
                cmbBolgeKodu.Focus();
                return;
            }

            if (cmbHedefBolge.Text == "" && kasaHareketIslemTipi=="TRANSFER")
            {
                cmbHedefBolge.Focus();
                return;
            }
                       

            // The customer code is required only in NORMAL mode; a transfer may be saved with an
            // empty ASILCARI.
            if (txtCariKodu.Text== "" && kasaHareketIslemTipi == "NORMAL")
            {
                txtCariKodu.Focus();
                return;
            }

            if (txtPlaka.Text == "")
            {
                txtPlaka.Focus();
                return;
            }

            if (txtMiktar.Text == "")
            {
                txtMiktar.Focus();
                return;
            }

            // A value must pass both clsGuncelle.sayimi and the decimal parse below before it is
            // accepted.
            if(!clsGuncelle.sayimi(txtMiktar.Text))
            {
                txtMiktar.Focus();
                return;
            }

            decimal miktarDeger;
            // Commas are turned into dots and the text is parsed with the invariant culture, so
            // both "12,5" and "12.5" give 12.5. Because NumberStyles.Number allows group
            // separators, "1,234" becomes "1.234" and parses as 1.234, while "1.234,5" becomes
            // "1.234.5" and is rejected.
            if (!decimal.TryParse(txtMiktar.Text.Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out miktarDeger))
            {
                txtMiktar.Focus();
                return;
            }

            if (kasaHareketIslemTipi == "TRANSFER")
            {
                if(cmbHedefBolge.Text==cmbBolgeKodu.Text)
                {
                    cmbHedefBolge.Focus();
                    return;
                }
            }
            

            
            // Only the part before the first ';' of the combo text is kept, which is the STOK_KODU
            // put there by KasaStokKodlari.
            string[] str = cmbKasaKodu.Text.Split(';');
            // Each text value has its single quotes doubled because it is placed inside a quoted
            // SQL string literal below.
            var stokKod = str[0].Replace("'", "''");
            string bolgekodu = cmbBolgeKodu.Text.Replace("'", "''");
            string hedefBolgekodu = cmbHedefBolge.Text.Replace("'", "''");
            string fisNo = txtFisNo.Text.Replace("'", "''");
            string cariKodu = txtCariKodu.Text.Replace("'", "''");
            string plaka = txtPlaka.Text.Replace("'", "''");
            // The parsed decimal is written back with the invariant culture, so the SQL always
            // gets a dot as the decimal separator; for example, 12.5 becomes "12.5".
            string miktar = miktarDeger.ToString(CultureInfo.InvariantCulture);
            // Keeps only the picker's date part: the fixed "00:00:00" in the format string
            // replaces the time of day, and the result is wrapped in quotes for direct use in SQL.
            // It serves both URETIMTARIHI and YERLESTIRMETARIHI.
            string tarih = "'" + string.Format("{0:yyyy-MM-dd 00:00:00}", dtpTarih.Value) + "'";
            
            
            // A new value for every save; in TRANSFER mode both inserted rows get it, so the Sil
            // menu removes the pair together.
            TakipNo=Guid.NewGuid().ToString();


            SqlConnection myConn = new SqlConnection(frmGiris.connString);
            try
            {
            myConn.Open();

            // Column names that match Degerler by position: BOLGEKODU gets the region, KALITE,
            // URETIM, VARDIYA and CESIT stay empty, SELESAYISI holds the quantity shown by
            // Listele, SELEMIKTARI is 0, PLAKA is the plate, ISEMRITIPI is KASAHAREKET, which both
            // Listele and fisNoBulKasaHareket filter on, and SATILDI is 0.
            var Alanlar = "BOLGEKODU,KALITE,URETIM,VARDIYA,SELESAYISI,SELEMIKTARI,PLAKA,CESIT,ISEMRITIPI,SATILDI";
            // Only the exact value "NORMAL" takes the single-row path; every other mode writes the
            // transfer pair in the else branch.
            if (kasaHareketIslemTipi == "NORMAL")
            {
                // Values for Alanlar built for the source region; the trailing 0 fills SATILDI.
                var Degerler = "'" + bolgekodu + "','','','','" + miktar + "','0','"+plaka+"','','KASAHAREKET'" + "," + 0 + "";
                // Column and value lists must stay in the same order, since the values are matched
                // only by position. The slip number fills both FISNO and SIPARISNUMARASI, the
                // direction comes from cmbGirisCikis, and TERMINALID and SUBEKODU come from
                // frmGiris.istasyonNo and frmGiris.sube_kodu. SUBEKODU is the only value added
                // without quotes.
                string SQL = "INSERT INTO ZZZ_ADRESYERLESIM"
                                                                    + " (ADRESKODU"
                                                                    + ",STOKKODU"
                                                                    + ",PARTINO"
                                                                    + ",URETIMTARIHI"
                                                                    + ",BIRIMKODU"
                                                                    + ",MIKTAR"
                                                                    + ",PAY"
                                                                    + ",PAYDA"
                                                                    + ",YERLESTIRMETARIHI"
                                                                    + ",GIRISCIKISTIPI"
                                                                    + ",TIPI"
                                                                    + ",TERMINALID"
                                                                    + ",SUBEKODU"
                                                                    + ",DEPOKODU"
                                                                    + ",GELENID"
                                                                    + ",FISNO"
                                                                    + ",ASILCARI"
                                                                    + ",ADRESCARI"
                                                                    + ",SILINDIMI"
                                                                    + ",ETIKETNUMARASI"
                                                                    + ",SIPARISNUMARASI"
                                                                    + "," + Alanlar
                                                                    + ",REWORK"
                                                                    + ",TURSAYISI"
                                                                    + ",VIRMANETIKET"
                                                                    + ",GGNLOTNO"
                                                                    + ",TAKIPNO"
                                                                    + ",TRACENUMBER"
                                                                    + ",LOTNO"
                                                                    + ",URETICI"
                                                                    + ")"
                                                            + " VALUES ('100'"
                                                                    + ",'" + stokKod + "'"// STOKKODU
                                                                    + ",''"
                                                                    + "," + tarih
                                                                    + ",'ADET'"
                                                                    + ",'" + miktar + "'"// MIKTAR
                                                                    + ",'1'"
                                                                    + ",'1'"
                                                                    +"," + tarih
                                                                    +",'"+cmbGirisCikis.Text+"'"
                                                                    + ",'KASAHAREKET'"
                                                                    +",'"+frmGiris.istasyonNo+"'"
                                                                    +","+frmGiris.sube_kodu
                                                                    + ",'0'"
                                                                    + "," + 0
                                                                    + ",'" + fisNo + "'"// FISNO
                                                                    + ",'" + cariKodu + "'"// ASILCARI
                                                                    + ",''"//BURADA ADRESCARI BOŞ OLACAK
                                                                    + "," + 0
                                                                    + ",'0'" // ETIKETNO
                                                                    + ",'" + fisNo + "'"
                                                                    + "," + Degerler
                                                                    + "," + 0
                                                                    + ",'0'"
                                                                    + ",''"
                                                                    + ",''"
                                                                    + ",'" + TakipNo + "'"
                                                                    + ",''"
                                                                    + ",''"
                                                                    +",''"
                                                                    + ")";
                SqlCommand myCommand = new SqlCommand(SQL, myConn);
                myCommand.ExecuteNonQuery();
                // Called only after ExecuteNonQuery returns, so a failed insert is not passed on;
                // it receives the table name, the exact SQL text, the current time and the
                // unescaped slip number.
                mobilteg.Netsislogkaydet("ZZZ_ADRESYERLESIM", SQL, DateTime.Now.ToString(), txtFisNo.Text);
            }
            else
            {
                // Transfer, first half: the same columns as NORMAL, but with the direction fixed
                // to 'C' and the row placed at the source region.
                var Degerler = "'" + bolgekodu + "','','','','" + miktar + "','0','" + plaka + "','','KASAHAREKET'" + "," + 0 + "";
                string SQL = "INSERT INTO ZZZ_ADRESYERLESIM"
                                                                    + " (ADRESKODU"
                                                                    + ",STOKKODU"
                                                                    + ",PARTINO"
                                                                    + ",URETIMTARIHI"
                                                                    + ",BIRIMKODU"
                                                                    + ",MIKTAR"
                                                                    + ",PAY"
                                                                    + ",PAYDA"
                                                                    + ",YERLESTIRMETARIHI"
                                                                    + ",GIRISCIKISTIPI"
                                                                    + ",TIPI"
                                                                    + ",TERMINALID"
                                                                    + ",SUBEKODU"
                                                                    + ",DEPOKODU"
                                                                    + ",GELENID"
                                                                    + ",FISNO"
                                                                    + ",ASILCARI"
                                                                    + ",ADRESCARI"
                                                                    + ",SILINDIMI"
                                                                    + ",ETIKETNUMARASI"
                                                                    + ",SIPARISNUMARASI"
                                                                    + "," + Alanlar
                                                                    + ",REWORK"
                                                                    + ",TURSAYISI"
                                                                    + ",VIRMANETIKET"
                                                                    + ",GGNLOTNO"
                                                                    + ",TAKIPNO"
                                                                    + ",TRACENUMBER"
                                                                    + ",LOTNO"
                                                                    + ",URETICI"
                                                                    + ")"
                                                            + " VALUES ('100'"
                                                                    + ",'" + stokKod + "'"// STOKKODU
                                                                    + ",''"
                                                                    + "," + tarih
                                                                    + ",'ADET'"
                                                                    + ",'" + miktar + "'"// MIKTAR
                                                                    + ",'1'"
                                                                    + ",'1'"
                                                                    + "," + tarih
                                                                    + ",'C'"
                                                                    + ",'KASAHAREKET'"
                                                                    + ",'" + frmGiris.istasyonNo + "'"
                                                                    + "," + frmGiris.sube_kodu
                                                                    + ",'0'"
                                                                    + "," + 0
                                                                    + ",'" + fisNo + "'"// FISNO
                                                                    + ",'" + cariKodu + "'"// ASILCARI
                                                                    + ",''"//BURADA ADRESCARI BOŞ OLACAK
                                                                    + "," + 0
                                                                    + ",'0'" // ETIKETNO
                                                                    + ",'" + fisNo + "'"
                                                                    + "," + Degerler
                                                                    + "," + 0
                                                                    + ",'0'"
                                                                    + ",''"
                                                                    + ",''"
                                                                    + ",'" + TakipNo + "'"
                                                                    + ",''"
                                                                    + ",''"
                                                                    + ",''"
                                                                    + ")";
                // The two transfer inserts run one after another on the same connection; if the
                // second one throws, the first row is already stored and the catch only closes the
                // connection and shows the message.
                SqlCommand myCommand = new SqlCommand(SQL, myConn);
                myCommand.ExecuteNonQuery();
                mobilteg.Netsislogkaydet("ZZZ_ADRESYERLESIM", SQL, DateTime.Now.ToString(), txtFisNo.Text);

                // Transfer, second half: Degerler is rebuilt with the target region while every
                // other value stays the same, and the direction is fixed to 'G'.
                Degerler = "'" + hedefBolgekodu + "','','','','" + miktar + "','0','" + plaka + "','','KASAHAREKET'" + "," + 0 + "";
                SQL = "INSERT INTO ZZZ_ADRESYERLESIM"
                                                                    + " (ADRESKODU"
                                                                    + ",STOKKODU"
                                                                    + ",PARTINO"
                                                                    + ",URETIMTARIHI"
                                                                    + ",BIRIMKODU"
                                                                    + ",MIKTAR"
                                                                    + ",PAY"
                                                                    + ",PAYDA"
                                                                    + ",YERLESTIRMETARIHI"
                                                                    + ",GIRISCIKISTIPI"
                                                                    + ",TIPI"
                                                                    + ",TERMINALID"
                                                                    + ",SUBEKODU"
                                                                    + ",DEPOKODU"
                                                                    + ",GELENID"
                                                                    + ",FISNO"
                                                                    + ",ASILCARI"
                                                                    + ",ADRESCARI"
                                                                    + ",SILINDIMI"
                                                                    + ",ETIKETNUMARASI"
                                                                    + ",SIPARISNUMARASI"
                                                                    + "," + Alanlar
                                                                    + ",REWORK"
                                                                    + ",TURSAYISI"
                                                                    + ",VIRMANETIKET"
                                                                    + ",GGNLOTNO"
                                                                    + ",TAKIPNO"
                                                                    + ",TRACENUMBER"
                                                                    + ",LOTNO"
                                                                    + ",URETICI"
                                                                    + ")"
                                                            + " VALUES ('100'"
                                                                    + ",'" + stokKod + "'"// STOKKODU
                                                                    + ",''"
                                                                    + "," + tarih
                                                                    + ",'ADET'"
                                                                    + ",'" + miktar + "'"// MIKTAR
                                                                    + ",'1'"
                                                                    + ",'1'"
                                                                    + "," + tarih
                                                                    + ",'G'"
                                                                    + ",'KASAHAREKET'"
                                                                    + ",'" + frmGiris.istasyonNo + "'"
                                                                    + "," + frmGiris.sube_kodu
                                                                    + ",'0'"
                                                                    + "," + 0
                                                                    + ",'" + fisNo + "'"// FISNO
                                                                    + ",'" + cariKodu + "'"// ASILCARI
                                                                    + ",''"//BURADA ADRESCARI BOŞ OLACAK
                                                                    + "," + 0
                                                                    + ",'0'" // ETIKETNO
                                                                    + ",'" + fisNo + "'"
                                                                    + "," + Degerler
                                                                    + "," + 0
                                                                    + ",'0'"
                                                                    + ",''"
                                                                    + ",''"
                                                                    + ",'" + TakipNo + "'"
                                                                    + ",''"
                                                                    + ",''"
                                                                    + ",''"
                                                                    + ")";
                myCommand = new SqlCommand(SQL, myConn);
                myCommand.ExecuteNonQuery();
                mobilteg.Netsislogkaydet("ZZZ_ADRESYERLESIM", SQL, DateTime.Now.ToString(), txtFisNo.Text);
            }
            myConn.Close();
            
            
            // The list is reloaded only on success, so the new rows for the current slip number
            // appear at once; the input fields are not cleared, which allows repeated entries on
            // the same slip.
            Listele();
            }
            catch (Exception hata)
            {
                myConn.Close();
                MessageBox.Show(hata.Message);
            }
        }

        /// <summary>
        /// Rebuilds lvDetay with all KASAHAREKET rows for the current txtFisNo text. The values are
        /// read in the same order as the eight column headers, which puts TAKIPNO at subitem index
        /// 7. Errors are swallowed after closing the connection.
        /// </summary>
        void Listele()
        {
            SqlConnection myConn = new SqlConnection(frmGiris.connString);
            try
            {
                myConn.Open();
                // In NORMAL mode the customer table is inner-joined on ASILCARI, so a row whose
                // customer code has no TBLCASABIT match, including an empty one, is not listed.
                string QRY = "SELECT AY.*,STOKADI=dbo.TRK(S.STOK_ADI),UNVAN=dbo.TRK(M.CARI_ISIM) from ZZZ_ADRESYERLESIM AY,TBLSTSABIT S,TBLCASABIT M WHERE M.CARI_KOD=AY.ASILCARI AND AY.STOKKODU=S.STOK_KODU AND  AY.FISNO=@FISNO AND AY.ISEMRITIPI='KASAHAREKET'";
                // Transfer rows may have no customer, so this query skips the customer join and
                // shows the fixed title 'KASA TRANSFER' in the UNVAN column.
                if(kasaHareketIslemTipi=="TRANSFER")
                    QRY = "SELECT AY.*,STOKADI=dbo.TRK(S.STOK_ADI),UNVAN='KASA TRANSFER' from ZZZ_ADRESYERLESIM AY,TBLSTSABIT S WHERE AY.STOKKODU=S.STOK_KODU AND  AY.FISNO=@FISNO AND AY.ISEMRITIPI='KASAHAREKET'";

                SqlCommand cmd = new SqlCommand(QRY, myConn);
                cmd.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                SqlDataReader myReader = cmd.ExecuteReader();
                // The list is cleared only after the query has run, so if the query fails the
                // previous rows stay on screen.
                lvDetay.Items.Clear();
                while (myReader.Read())
                {
                    var o = lvDetay.Items.Add(myReader["STOKKODU"].ToString());
                    o.SubItems.Add(myReader["STOKADI"].ToString());
                    // The Miktar column shows SELESAYISI, which the save path fills with the
                    // quantity, not MIKTAR.
                    o.SubItems.Add(myReader["SELESAYISI"].ToString());
                    o.SubItems.Add(myReader["ASILCARI"].ToString());
                    o.SubItems.Add(myReader["UNVAN"].ToString());
                    o.SubItems.Add(myReader["BOLGEKODU"].ToString());
                    o.SubItems.Add(myReader["PLAKA"].ToString());
                    o.SubItems.Add(myReader["TAKIPNO"].ToString());
                }

                myReader.Close();
                myConn.Close();
            }
            catch
            {
                myConn.Close();
            }
        }

        /// <summary>
        /// F10 sets the static frmRehberMusteriler.kisitKullan and opens that form without
        /// blocking, passing this form, txtCariKodu and frmGiris.sezonMeyvesiHangisi; the label on
        /// the form directs users to choose the customer this way.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                frmRehberMusteriler.kisitKullan = true;
                frmRehberMusteriler f = new frmRehberMusteriler(this, txtCariKodu, frmGiris.sezonMeyvesiHangisi);
                f.Show();
            }
        }

        /// <summary>
        /// Every change to the slip number text, whether typed, set on load or reformatted on
        /// Leave, reloads the list, which runs one query per change.
        /// </summary>
        private void txtFisNo_TextChanged(object sender, EventArgs e)
        {
            Listele();
        }

        /// <summary>
        /// Deletes by the TakipNo column (subitem 7) of the selected row, so every row with that
        /// value is removed from ZZZ_ADRESYERLESIM, including both halves of a transfer. Listele
        /// inside the loop rebuilds the items unselected, so the remaining passes of the loop
        /// delete nothing more.
        /// </summary>
        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lvDetay.Items.Count; i++)
            {
                if (lvDetay.Items[i].Selected)
                {
                    var takipno = lvDetay.Items[i].SubItems[7].Text;
                    clsGuncelle.SQLCalistir("DELETE FROM ZZZ_ADRESYERLESIM WHERE TAKIPNO='" + takipno.Replace("'", "''") + "'",0);

                    Listele();
                }
            }
        }
    }
}

/*
 * Records second-quality labelled stock going out against a slip number. On load the form proposes
 * a slip number and lists that slip's outgoing rows. Each scanned label is checked through
 * mobilteg helpers. Its unsold incoming row in ZZZ_ADRESYERLESIM is then copied into a new 'C' row
 * carrying the slip, customer, plate and a fresh TakipNo. The list is rebuilt from the database
 * after every insert or delete, and deletes find rows by the TakipNo shown in the list's last
 * column.
 */
namespace RenlaTo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public class frmStokSatis : Form
    {
        private GroupControl groupControl1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Static, so every instance of the form shares it; it is given a new Guid before each
        /// insert and stored in that row's TAKIPNO column.
        /// </summary>
        public static string TakipNo = Guid.NewGuid().ToString();
        private Label label7;
        private TextBox txtCariKodu;
        private Label label5;
        private DateTimePicker dtpTarih;
        private Label label2;
        private TextBox txtFisNo;
        private Label label1;
        private Button btnKaydet;
        private TextBox txtEtiketNumarasi;
        private Label label4;
        private TextBox txtIrsaliyeNo;
        private Label label3;
        private ContextMenuStrip popup;
        private ToolStripMenuItem silToolStripMenuItem;
        private TextBox txtPlaka;
        private GroupControl groupControl2;
        private ListView lvDetay;
        private Label label9;
        private Label lblMesaj;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        /// <summary>
        /// Shared helper used for the label checks and for running the insert and delete
        /// statements.
        /// </summary>
        private mobilteg clsGuncelle = new mobilteg();

        public frmStokSatis()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return (deger == null) ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// The checks run in order and the first one that fails stops the save. An empty field or a
        /// failed sayimi check only moves focus, while the two label checks also show a message and
        /// turn the label box red.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (this.txtFisNo.Text == "")
            {
                this.txtFisNo.Focus();
            }
            else if (this.txtCariKodu.Text == "")
            {
                this.txtCariKodu.Focus();
            }
            else if (this.txtPlaka.Text == "")
            {
                this.txtPlaka.Focus();
            }
            else if (this.txtEtiketNumarasi.Text == "")
            {
                this.txtEtiketNumarasi.Focus();
            }
            else if (!this.clsGuncelle.sayimi(this.txtEtiketNumarasi.Text))
            {
                this.txtEtiketNumarasi.Focus();
            }
            else if (!this.clsGuncelle.ikinciKaliteEtiketVarmi(this.txtEtiketNumarasi.Text))
            {
                this.lblMesaj.Text = "ETİKET 2. KALİTE YADA MARKET ETİKETİ OLMALIDIR.";
                this.txtEtiketNumarasi.SelectAll();
                this.txtEtiketNumarasi.BackColor = Color.Red;
                this.txtEtiketNumarasi.Focus();
            }
            else if (this.clsGuncelle.ikinciKaliteEtiketiCikisiVarmi(this.txtEtiketNumarasi.Text))
            {
                this.lblMesaj.Text = "BU ETİKET DAHA ÖNCEDEN ÇIKIŞI YAPILMIŞTIR. KONTROL EDİNİZ!!!";
                this.txtEtiketNumarasi.SelectAll();
                this.txtEtiketNumarasi.BackColor = Color.Red;
                this.txtEtiketNumarasi.Focus();
            }
            else
            {
                this.lblMesaj.Text = "";
                // The time part is always written as 00:00:00, so only the picked day is stored;
                // the same value fills URETIMTARIHI and YERLESTIRMETARIHI.
                string tarih = "'" + string.Format("{0:yyyy-MM-dd 00:00:00}", this.dtpTarih.Value) + "'";
                TakipNo = Guid.NewGuid().ToString();
                SqlConnection conn = new SqlConnection(frmGiris.connString);
                try
                {
                    conn.Open();
                    // Looks for the label's incoming ('G') 2.KALITE row that is still marked
                    // SATILDI=0; only the first matching row is read.
                    string cmdText = "select * from ZZZ_ADRESYERLESIM WHERE ISEMRITIPI LIKE '%2.KALITE%' AND GIRISCIKISTIPI='G' AND ETIKETNUMARASI=@ETIKETNUMARASI AND SATILDI=0";
                    SqlCommand komut = new SqlCommand(cmdText, conn);
                    komut.Parameters.AddWithValue("@ETIKETNUMARASI", this.txtEtiketNumarasi.Text);
                    SqlDataReader reader = komut.ExecuteReader();
                    if (reader.Read())
                    {
                        // These columns pair up in order with the values built next: SELEMIKTARI
                        // gets '0', PLAKA gets the typed plate, CESIT gets '', and SATILDI gets 1.
                        string alanlar = "BOLGEKODU,KALITE,URETIM,VARDIYA,SELESAYISI,SELEMIKTARI,PLAKA,CESIT,ISEMRITIPI,SATILDI";
                        // Commas in SELESAYISI are turned into dots, so "12,5" is written as
                        // '12.5'.
                        string degerler = string.Concat(new object[] { 
                            "'", SqlMetin(reader["BOLGEKODU"].ToString()), "','", SqlMetin(reader["KALITE"].ToString()), "','", SqlMetin(reader["URETIM"].ToString()), "','", SqlMetin(reader["VARDIYA"].ToString()), "','", SqlMetin(reader["SELESAYISI"].ToString().Replace(",", ".")), "','0','", SqlMetin(this.txtPlaka.Text), "','','", SqlMetin(reader["ISEMRITIPI"].ToString()), "',1"
                         });
                        // Copies stock, lot and trace fields from the incoming row and adds the
                        // slip number as both FISNO and SIPARISNUMARASI. The entered customer
                        // becomes ASILCARI, and the incoming row's ID goes into GELENID.
                        string sorgu = string.Concat(new object[] { 
                            "INSERT INTO ZZZ_ADRESYERLESIM (ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,MIKTAR,PAY,PAYDA,YERLESTIRMETARIHI,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU,GELENID,FISNO,ASILCARI,ADRESCARI,SILINDIMI,ETIKETNUMARASI,SIPARISNUMARASI,", alanlar, ",REWORK,TURSAYISI,VIRMANETIKET,GGNLOTNO,TAKIPNO,TRACENUMBER,LOTNO,URETICI) VALUES ('100','", SqlMetin(reader["STOKKODU"].ToString()), "','", SqlMetin(reader["PARTINO"].ToString()), "',", tarih, 
                            ",'ADET','", SqlMetin(reader["MIKTAR"].ToString().Replace(",", ".")), "','1','1',", tarih, ",'C','IRSALIYE','", frmGiris.istasyonNo, "',", frmGiris.sube_kodu, ",'0','", SqlMetin(reader["ID"].ToString()), "','", SqlMetin(this.txtFisNo.Text), "','", SqlMetin(this.txtCariKodu.Text), "','',0,'", SqlMetin(this.txtEtiketNumarasi.Text), "','", SqlMetin(this.txtFisNo.Text), 
                            "',", degerler, ",0,'0','','", SqlMetin(reader["GGNLOTNO"].ToString()), "','", TakipNo, "','", SqlMetin(reader["TRACENUMBER"].ToString()), "','", SqlMetin(reader["LOTNO"].ToString()), "','", SqlMetin(reader["URETICI"].ToString()), "')"
                         });
                        this.clsGuncelle.SQLCalistir(sorgu, 0f);
                        // Passes the table name, the full statement, the current time as text and
                        // the slip number to mobilteg.Netsislogkaydet.
                        mobilteg.Netsislogkaydet("ZZZ_ADRESYERLESIM", sorgu, DateTime.Now.ToString(), this.txtFisNo.Text);
                    }
                    else
                    {
                        // No unsold entry row: the label has been sold already.
                        conn.Close();
                        this.lblMesaj.Text = "BU ETİKET DAHA ÖNCEDEN ÇIKIŞI YAPILMIŞTIR. KONTROL EDİNİZ!!!";
                        return;
                    }
                    // The connection is closed before Listele, which opens its own.
                    conn.Close();
                    this.Listele();
                    this.lblMesaj.Text = this.txtEtiketNumarasi.Text + " NUMARALI ETİKET EKLENDİ.";
                    // Clearing the box and refocusing it readies the form for the next scan.
                    this.txtEtiketNumarasi.Text = "";
                    this.txtEtiketNumarasi.Focus();
                }
                catch (Exception hata)
                {
                    conn.Close();
                    MessageBox.Show(hata.Message);
                }
            }
        }

        /// <summary>
        /// Rebuilds the list from the database for the current slip number. It inner-joins the
        /// stock and customer tables, so a row whose STOKKODU or ASILCARI has no match there is not
        /// shown. Subitems are added in header order, which puts TAKIPNO at index 7, where the
        /// delete handler reads it.
        /// </summary>
        private void Listele()
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string cmdText = "SELECT AY.*,STOKADI=dbo.TRK(S.STOK_ADI),UNVAN=dbo.TRK(M.CARI_ISIM) from ZZZ_ADRESYERLESIM AY,TBLSTSABIT S,TBLCASABIT M WHERE M.CARI_KOD=AY.ASILCARI AND AY.STOKKODU=S.STOK_KODU AND  AY.FISNO=@FISNO AND AY.TIPI='IRSALIYE' AND AY.ISEMRITIPI LIKE '%2.KALITE%' AND AY.GIRISCIKISTIPI='C'";
                SqlCommand komut = new SqlCommand(cmdText, conn);
                komut.Parameters.AddWithValue("@FISNO", this.txtFisNo.Text);
                SqlDataReader reader = komut.ExecuteReader();
                // The list is cleared only after the query succeeds; if reading fails partway, the
                // rows read so far stay on screen.
                this.lvDetay.Items.Clear();
                while (reader.Read())
                {
                    ListViewItem item = this.lvDetay.Items.Add(reader["STOKKODU"].ToString());
                    item.SubItems.Add(reader["STOKADI"].ToString());
                    item.SubItems.Add(reader["MIKTAR"].ToString());
                    item.SubItems.Add(reader["ASILCARI"].ToString());
                    item.SubItems.Add(reader["UNVAN"].ToString());
                    item.SubItems.Add(reader["BOLGEKODU"].ToString());
                    item.SubItems.Add(reader["PLAKA"].ToString());
                    item.SubItems.Add(reader["TAKIPNO"].ToString());
                }
                reader.Close();
                conn.Close();
            }
            catch (Exception hata)
            {
                conn.Close();
                MessageBox.Show(hata.Message);
            }
        }

        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                // Sets the static kisitKullan flag on frmRehberMusteriler before opening it
                // without blocking this form. The picker gets this form, the customer box and
                // frmGiris.sezonMeyvesiHangisi.
                frmRehberMusteriler.kisitKullan = true;
                new frmRehberMusteriler(this, this.txtCariKodu, frmGiris.sezonMeyvesiHangisi).Show();
            }
        }

        private void txtEtiketNumarasi_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the label box runs the same path as the Kaydet button, so each scan
            // followed by Enter saves at once.
            if (e.KeyCode == Keys.Return)
            {
                this.btnKaydet_Click(sender, e);
            }
        }

        private void txtFisNo_Leave(object sender, EventArgs e)
        {
            // Reformats the slip number when the box loses focus. Setting Text raises TextChanged,
            // which reloads the list.
            this.FisNumarasiVer();
        }

        private void txtFisNo_TextChanged(object sender, EventArgs e)
        {
            this.Listele();
        }

        /// <summary>
        /// Returns the highest numeric FISNO among waybill 2.KALITE rows that are not deleted, as
        /// text. A NULL MAX reads as "" and becomes "IRSL00000000001". Any database error returns
        /// "HATA00000000001" instead.
        /// </summary>
        public string fisNoBulKasaHareket()
        {
            string kod = "";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            string cmdText = "SELECT MAX(dbo.fn_nvarcharToInt(FISNO)) AS YENINUMARA FROM ZZZ_ADRESYERLESIM WHERE TIPI ='IRSALIYE' AND SILINDIMI=0 AND ISEMRITIPI LIKE '%2.KALITE%'";
            try
            {
                conn.Open();
                SqlCommand komut = new SqlCommand(cmdText, conn);
                SqlDataReader reader = komut.ExecuteReader();
                if (reader.Read())
                {
                    kod = reader["YENINUMARA"].ToString();
                }
                reader.Close();
                conn.Close();
                if (kod == "")
                {
                    kod = "IRSL00000000001";
                }
            }
            catch
            {
                conn.Close();
                return "HATA00000000001";
            }
            if (kod == "")
            {
                kod = "IRSL00000000001";
            }
            return kod;
        }

        private void FisNumarasiVer()
        {
            // Prefixes fifteen zeros to the typed number, passes it with width 15 to
            // mobilteg.sagdanOkuSagaDayali, and turns any '*' in the result into a space.
            this.txtFisNo.Text = mobilteg.sagdanOkuSagaDayali("000000000000000" + this.txtFisNo.Text, 15).Replace("*", " ");
        }

        private void frmStokSatis_Load(object sender, EventArgs e)
        {
            // Assigning Text already triggers Listele through TextChanged, so the list is loaded
            // twice on startup.
            this.txtFisNo.Text = this.fisNoBulKasaHareket();
            this.Listele();
            this.txtFisNo.Focus();
        }

        /// <summary>
        /// Designer layout. Besides placing controls, it wires Kaydet, Enter and F10 in the boxes,
        /// the slip box's TextChanged and Leave, the "Sil" context menu on the list, and Load. The
        /// TakipNo column is 10 pixels wide, so it is nearly hidden but still holds the key for
        /// delete.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.txtEtiketNumarasi = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtIrsaliyeNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPlaka = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCariKodu = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFisNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.popup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lvDetay = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            this.popup.SuspendLayout();
            ((ISupportInitialize)this.groupControl2).BeginInit();
            this.groupControl2.SuspendLayout();
            base.SuspendLayout();
            this.groupControl1.Controls.Add(this.lblMesaj);
            this.groupControl1.Controls.Add(this.label9);
            this.groupControl1.Controls.Add(this.btnKaydet);
            this.groupControl1.Controls.Add(this.txtEtiketNumarasi);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.txtIrsaliyeNo);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.txtPlaka);
            this.groupControl1.Controls.Add(this.label7);
            this.groupControl1.Controls.Add(this.txtCariKodu);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.dtpTarih);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.txtFisNo);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Location = new System.Drawing.Point(1, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(0x3f1, 0x72);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "İşlem";
            this.lblMesaj.AutoSize = true;
            this.lblMesaj.Location = new System.Drawing.Point(0x217, 0x50);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(0x53, 13);
            this.lblMesaj.TabIndex = 0x1c;
            this.lblMesaj.Text = "Etiket Okutunuz";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0x217, 0x33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0x7d, 13);
            this.label9.TabIndex = 0x1b;
            this.label9.Text = "Cariyi F10 la seçebilirsiniz";
            this.btnKaydet.Location = new System.Drawing.Point(0x112, 0x4a);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnKaydet.TabIndex = 0x1a;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            this.txtEtiketNumarasi.Location = new System.Drawing.Point(80, 0x4d);
            this.txtEtiketNumarasi.Name = "txtEtiketNumarasi";
            this.txtEtiketNumarasi.Size = new System.Drawing.Size(0xaf, 20);
            this.txtEtiketNumarasi.TabIndex = 0x19;
            this.txtEtiketNumarasi.KeyDown += new KeyEventHandler(this.txtEtiketNumarasi_KeyDown);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x36, 13);
            this.label4.TabIndex = 0x18;
            this.label4.Text = "Etiket No:";
            this.txtIrsaliyeNo.Location = new System.Drawing.Point(80, 0x33);
            this.txtIrsaliyeNo.Name = "txtIrsaliyeNo";
            this.txtIrsaliyeNo.Size = new System.Drawing.Size(0xaf, 20);
            this.txtIrsaliyeNo.TabIndex = 0x17;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 0x36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x38, 13);
            this.label3.TabIndex = 0x16;
            this.label3.Text = "İrsaliye No";
            this.txtPlaka.Location = new System.Drawing.Point(0x317, 0x19);
            this.txtPlaka.Name = "txtPlaka";
            this.txtPlaka.Size = new System.Drawing.Size(0xb5, 20);
            this.txtPlaka.TabIndex = 0x15;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0x2db, 0x1c);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Plaka :";
            this.txtCariKodu.Location = new System.Drawing.Point(0x21a, 0x19);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new System.Drawing.Size(0xbb, 20);
            this.txtCariKodu.TabIndex = 0x13;
            this.txtCariKodu.KeyDown += new KeyEventHandler(this.txtCariKodu_KeyDown);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0x1d5, 0x1c);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x38, 13);
            this.label5.TabIndex = 0x12;
            this.label5.Text = "Cari Kodu:";
            this.dtpTarih.Location = new System.Drawing.Point(0x14c, 0x19);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new System.Drawing.Size(0x83, 20);
            this.dtpTarih.TabIndex = 0x11;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0x10f, 0x1c);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x22, 13);
            this.label2.TabIndex = 0x10;
            this.label2.Text = "Tarih:";
            this.txtFisNo.Location = new System.Drawing.Point(80, 0x19);
            this.txtFisNo.Name = "txtFisNo";
            this.txtFisNo.Size = new System.Drawing.Size(0xaf, 20);
            this.txtFisNo.TabIndex = 15;
            this.txtFisNo.TextChanged += new EventHandler(this.txtFisNo_TextChanged);
            this.txtFisNo.Leave += new EventHandler(this.txtFisNo_Leave);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x25, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Fiş No";
            this.popup.Items.AddRange(new ToolStripItem[] { this.silToolStripMenuItem });
            this.popup.Name = "popup";
            this.popup.Size = new System.Drawing.Size(0x99, 0x30);
            this.silToolStripMenuItem.Name = "silToolStripMenuItem";
            this.silToolStripMenuItem.Size = new System.Drawing.Size(0x98, 0x16);
            this.silToolStripMenuItem.Text = "Sil";
            this.silToolStripMenuItem.Click += new EventHandler(this.silToolStripMenuItem_Click);
            this.groupControl2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Top) | (AnchorStyles.Left | AnchorStyles.Right);
            this.groupControl2.Controls.Add(this.lvDetay);
            this.groupControl2.Location = new System.Drawing.Point(3, 0x7d);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(0x3ec, 0x24d);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Liste";
            this.lvDetay.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5, this.columnHeader6, this.columnHeader7, this.columnHeader8 });
            this.lvDetay.ContextMenuStrip = this.popup;
            this.lvDetay.FullRowSelect = true;
            this.lvDetay.GridLines = true;
            this.lvDetay.Location = new System.Drawing.Point(5, 0x18);
            this.lvDetay.MultiSelect = false;
            this.lvDetay.Name = "lvDetay";
            this.lvDetay.Size = new System.Drawing.Size(0x3e2, 560);
            this.lvDetay.TabIndex = 0;
            this.lvDetay.UseCompatibleStateImageBehavior = false;
            this.lvDetay.View = View.Details;
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 0x6f;
            this.columnHeader2.Text = "Stok Adı";
            this.columnHeader2.Width = 0x91;
            this.columnHeader3.Text = "Miktar";
            this.columnHeader3.Width = 0x36;
            this.columnHeader4.Text = "Cari Kodu";
            this.columnHeader4.Width = 0x6a;
            this.columnHeader5.Text = "Ünvan";
            this.columnHeader5.Width = 0x95;
            this.columnHeader6.Text = "Bölge";
            this.columnHeader6.Width = 0x7d;
            this.columnHeader7.Text = "Plaka";
            this.columnHeader7.Width = 0x87;
            this.columnHeader8.Text = "TakipNo";
            this.columnHeader8.Width = 10;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3f0, 0x2d2);
            base.Controls.Add(this.groupControl2);
            base.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            base.Name = "frmStokSatis";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "STOK SATIŞ";
            base.Load += new EventHandler(this.frmStokSatis_Load);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.popup.ResumeLayout(false);
            ((ISupportInitialize)this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The list has MultiSelect off, so at most one item matches.
            for (int i = 0; i < this.lvDetay.Items.Count; i++)
            {
                if (this.lvDetay.Items[i].Selected)
                {
                    string cmdText = this.lvDetay.Items[i].SubItems[7].Text;
                    // Deletes every row with that TAKIPNO. Each save uses a new Guid, so this
                    // removes the single row that save inserted.
                    this.clsGuncelle.SQLCalistir("DELETE FROM ZZZ_ADRESYERLESIM WHERE TAKIPNO='" + SqlMetin(cmdText) + "'", 0f);
                    // The list is rebuilt right away, so the loop goes on over fresh, unselected
                    // items.
                    this.Listele();
                }
            }
        }
    }
}

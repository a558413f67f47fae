/*
 * Lists sales orders in a date range that have no work order yet, lists open work orders, and
 * creates work orders for the order rows the user selects. Load limits both date pickers to the
 * current year, sets them to today and fills only the lower work-order list. The listing button
 * fills the upper order list, and clicking an order row copies its raw order number into the
 * read-only box. The create button reads every line of each selected order, then updates or
 * inserts rows in TBLISEMRI and ZZZ_ISEMIRLERI and refreshes both lists. The listing methods and
 * the create handler share the conn field, opening and closing it in turn.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace RenlaTo
{
    public partial class frmIsEmriOlustur : Form
    {
        /// <summary>
        /// Static initializer: the connection string is copied from frmGiris.connString once, when
        /// this type is first used; the extra connections below read frmGiris.connString directly
        /// instead.
        /// </summary>
        public static string conString = frmGiris.connString;
        /// <summary>
        /// Shared by listeleSiparisleri, isEmirleriListele and btnIsEmriOlustur_Click; each opens
        /// it and closes it before the next one runs, because opening an already open SqlConnection
        /// throws.
        /// </summary>
        public SqlConnection conn = new SqlConnection(conString);
        mobilteg mob = new mobilteg();
        /// <summary>
        /// Open/closed filter passed to listeleSiparisleri when the create button refreshes the
        /// list; the listing button sets it to "1". Being static, the value outlives this form
        /// instance and is shared by every instance.
        /// </summary>
        public static string acikKapali="0";
        public frmIsEmriOlustur()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MaxDate is set before MinDate on purpose: raising MinDate to this year's January 1 while
        /// MaxDate still holds the earlier 2016 bound from InitializeComponent would throw, because
        /// MinDate cannot exceed MaxDate.
        /// </summary>
        private void frmIsEmriOlustur_Load(object sender, EventArgs e)
        {
            dtpFisTarihiBaslangic.MaxDate = DateTime.Parse(DateTime.Today.Year + "-12-31");
            dtpFisTarihiBaslangic.MinDate = DateTime.Parse(DateTime.Today.Year + "-01-01");

            dtpFisTarihiBitis.MaxDate = DateTime.Parse(DateTime.Today.Year + "-12-31");
            dtpFisTarihiBitis.MinDate = DateTime.Parse(DateTime.Today.Year + "-01-01");

            dtpFisTarihiBaslangic.Value = DateTime.Today;
            dtpFisTarihiBitis.Value = DateTime.Today;
            // The upper order list stays empty until the listing button is pressed.
            isEmirleriListele();
        }
        /// <summary>
        /// Fills lvUstSiparis with lines of orders where KAPATILMIS='S', TARIH lies between the two
        /// pickers, dbo.siparisAcikmi equals acik, and FM.TIPI is 2 when siparisOnaylimi is true,
        /// otherwise 3. onayKontrol drops any order that already has a TBLISEMRI row, so an order
        /// disappears from this list once work orders are created for it.
        /// </summary>
        void listeleSiparisleri(string acik, bool siparisOnaylimi)
        {
            try
            {
                conn.Open();
                string a = "";
                if (siparisOnaylimi)
                {
                    a = " AND FM.TIPI=2";
                }
                else
                {
                    a = " AND FM.TIPI=3";
                }
                string onayKontrol = " AND (SELECT COUNT(*) FROM TBLISEMRI IE WHERE IE.SIPARIS_NO=FM.FATIRS_NO)=0";
                // The dates go in as yyyy-MM-dd literals, so a range of one day, such as today to
                // today, still matches rows dated that day. MIKTAR3 is GCMIK/PAY2*PAYDA2 rounded
                // to two decimals, for example 120/12*1 = 10.00.
                string sorgu = "SELECT FM.FATIRS_NO,FM.SIPARIS_TEST,S.STOK_KODU,dbo.TRK(S.STOK_ADI) AS STOK_ADI,SH.STHAR_GCMIK AS MIKTAR,(SH.STHAR_GCMIK/PAYDA_1*PAY_1) AS MIKTAR2,CAST(SH.STHAR_GCMIK/PAY2*PAYDA2 AS DECIMAL (10,2)) AS MIKTAR3,S.PAY_1,S.PAYDA_1,OLCU_BR3,S.PAY2,S.PAYDA2,FM.CARI_KODU FROM TBLSIPATRA SH,TBLSIPAMAS FM,TBLSTSABIT S WHERE SH.STOK_KODU=S.STOK_KODU AND FM.FATIRS_NO=SH.FISNO AND FM.KAPATILMIS='S' AND FM.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd}", dtpFisTarihiBaslangic.Value) + "' AND '" + string.Format("{0:yyyy-MM-dd}", dtpFisTarihiBitis.Value) + "' AND dbo.siparisAcikmi(FM.FATIRS_NO, SH.STHAR_GCKOD)=@acik" + a + onayKontrol;
                SqlCommand komutsorgu = new SqlCommand(sorgu, conn);
                komutsorgu.Parameters.AddWithValue("@acik", acik);
                // This reader keeps conn busy until the loop ends, so the per-row lookup below
                // opens its own connection instead of reusing conn.
                SqlDataReader oku = komutsorgu.ExecuteReader();
                // Errors are shown in a message. If reading fails, the list keeps only the rows
                // added so far.
                lvUstSiparis.Items.Clear();
                while (oku.Read())
                {
                    // The first column shows the order number with leading zeros removed; the
                    // untouched number is stored again as the tenth subitem, which later code
                    // reads by index 9.
                    ListViewItem item = lvUstSiparis.Items.Add(sifirAt(oku["FATIRS_NO"].ToString()));
                    item.SubItems.Add(oku["STOK_KODU"].ToString());
                    item.SubItems.Add(oku["STOK_ADI"].ToString());

                    double payMiktari = 0;
                    // sqlMetin doubles any single quote so the order number can sit inside the
                    // quoted literal. Only when the lookup returns "AIR" is the quantity
                    // recomputed from STHAR_GCMIK/EKALAN1.
                    if (mob.tablodanVeriOku("TBLFATUEK", "ACIK14", " WHERE FATIRSNO='" + sqlMetin(oku["FATIRS_NO"].ToString()) + "' AND FKOD='6'") == "AIR")
                    {
                        sorgu = "SELECT ISNULL(STHAR_GCMIK/EKALAN1,0) AS PAY FROM TBLSIPATRA WHERE STOK_KODU=@stokKodu AND FISNO=@fisNo";
                        using SqlConnection conn2 = new SqlConnection(frmGiris.connString);
                        conn2.Open();
                        SqlCommand komut2 = new SqlCommand(sorgu, conn2);
                        komut2.Parameters.AddWithValue("@stokKodu", oku["STOK_KODU"].ToString());
                        komut2.Parameters.AddWithValue("@fisNo", oku["FATIRS_NO"].ToString());
                        SqlDataReader okuKomut2 = komut2.ExecuteReader();
                        // With no row or a PAY of 0, payMiktari stays 0 and the MIKTAR3 value is
                        // shown instead. For example MIKTAR 120 and PAY 4 give 30.
                        if (okuKomut2.Read() && Double.Parse(okuKomut2["PAY"].ToString()) != 0)
                        {
                            payMiktari = Double.Parse(oku["MIKTAR"].ToString()) / Double.Parse(okuKomut2["PAY"].ToString());
                        }
                        okuKomut2.Close(); conn2.Close();
                    }
                    // The test is greater than zero, so a negative result also falls back to
                    // MIKTAR3.
                    if (payMiktari > 0)
                    {
                        item.SubItems.Add(payMiktari.ToString());
                    }
                    else
                    {
                        item.SubItems.Add(oku["MIKTAR3"].ToString());
                    }
                    item.SubItems.Add(oku["OLCU_BR3"].ToString());
                    item.SubItems.Add(oku["CARI_KODU"].ToString());
                    item.SubItems.Add(oku["SIPARIS_TEST"].ToString());

                    // The ten subitems line up with the ten columns of lvUstSiparis; the
                    // zero-width columns hold the customer code, delivery field, Pay, Payda and
                    // raw order number.
                    item.SubItems.Add(oku["PAY_1"].ToString());
                    item.SubItems.Add(oku["PAYDA_1"].ToString());
                    item.SubItems.Add(oku["FATIRS_NO"].ToString());
                }
                oku.Close();
                conn.Close();
            }
            catch (Exception hata)
            {
                conn.Close();
                MessageBox.Show(hata.Message);
            }
        }
        /// <summary>
        /// Returns the text from the first character that is not '0'. For example "000000000000123"
        /// gives "123" and "0001020" gives "1020"; an empty or all-zero string gives "".
        /// </summary>
        string sifirAt(string p)
        {
            string temp = "";

            for (int i = 0; i < p.Length; i++)
            {
                string ch = p.Substring(i, 1);
                if (ch != "0")
                {
                    temp = p.Substring(i, p.Length - i);
                    break;
                }
            }
            return temp;
        }
        /// <summary>
        /// Null becomes an empty string; each ' becomes '', so "A'B" gives "A''B".
        /// </summary>
        private static string sqlMetin(string deger)
        {
            return (deger ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Fills lvDetay with TBLISEMRI rows where KAPALI='H', ONAYTIPI='A' and TARIH lies in the
        /// picker range. Rows inserted by the create button carry exactly these values with today's
        /// date, so they appear here when today is inside the range.
        /// </summary>
        void isEmirleriListele()
        {
            try
            {
                conn.Open();
                string sorgu = "SELECT IE.*,dbo.TRK(S.STOK_ADI) AS STOK_ADI,S.OLCU_BR1,OLCU_BR2,(IE.MIKTAR/PAYDA_1*PAY_1) AS MIKTAR2,S.PAY_1,S.PAYDA_1,OLCU_BR3,S.PAY2,S.PAYDA2,CAST(IE.MIKTAR/PAY2*PAYDA2 AS DECIMAL (10,2)) AS MIKTAR3  FROM TBLISEMRI IE,TBLSTSABIT S WHERE IE.STOK_KODU=S.STOK_KODU AND IE.KAPALI='H' AND IE.ONAYTIPI='A' AND IE.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd}", dtpFisTarihiBaslangic.Value) + "' AND '" + string.Format("{0:yyyy-MM-dd}", dtpFisTarihiBitis.Value) + "'";
                SqlCommand komutsorgu = new SqlCommand(sorgu, conn);
                SqlDataReader oku = komutsorgu.ExecuteReader();
                lvDetay.Items.Clear();
                while (oku.Read())
                {
                    ListViewItem item = lvDetay.Items.Add(oku["ISEMRINO"].ToString());
                    item.SubItems.Add(oku["STOK_KODU"].ToString());
                    item.SubItems.Add(oku["STOK_ADI"].ToString());

                    // mob.IsEmriMiktarGuncelle runs once for every listed work order while the
                    // reader on conn is still open.
                    mob.IsEmriMiktarGuncelle(oku["ISEMRINO"].ToString());

                    double payMiktari = 0;
                    // Same "AIR" quantity rule as in listeleSiparisleri, keyed on the work order's
                    // SIPARIS_NO and using MIKTAR from TBLISEMRI.
                    if (mob.tablodanVeriOku("TBLFATUEK", "ACIK14", " WHERE FATIRSNO='" + sqlMetin(oku["SIPARIS_NO"].ToString()) + "' AND FKOD='6'") == "AIR")
                    {
                        sorgu = "SELECT ISNULL(STHAR_GCMIK/EKALAN1,0) AS PAY FROM TBLSIPATRA WHERE STOK_KODU=@stokKodu AND FISNO=@fisNo";
                        using SqlConnection conn2 = new SqlConnection(frmGiris.connString);
                        conn2.Open();
                        SqlCommand komut2 = new SqlCommand(sorgu, conn2);
                        komut2.Parameters.AddWithValue("@stokKodu", oku["STOK_KODU"].ToString());
                        komut2.Parameters.AddWithValue("@fisNo", oku["SIPARIS_NO"].ToString());
                        SqlDataReader okuKomut2 = komut2.ExecuteReader();
                        if (okuKomut2.Read() && Double.Parse(okuKomut2["PAY"].ToString()) != 0)
                        {
                            payMiktari = Double.Parse(oku["MIKTAR"].ToString()) / Double.Parse(okuKomut2["PAY"].ToString());
                        }
                        okuKomut2.Close(); conn2.Close();
                    }
                    if (payMiktari > 0)
                    {
                        item.SubItems.Add(payMiktari.ToString());
                    }
                    else
                    {
                        item.SubItems.Add(oku["MIKTAR3"].ToString());
                    }
                    item.SubItems.Add(oku["OLCU_BR3"].ToString());

                    // ACIKLAMA fills the "Kiosk" column, the Pay column always gets "1", and the
                    // last subitem holds the order number.
                    item.SubItems.Add(oku["ACIKLAMA"].ToString());
                    item.SubItems.Add(oku["TESLIM_TARIHI"].ToString());
                    item.SubItems.Add("1");
                    item.SubItems.Add(oku["PAYDA_1"].ToString());
                    item.SubItems.Add(oku["SIPARIS_NO"].ToString());
                }
                oku.Close();
                conn.Close();
            }
            catch (Exception hata)
            {
                conn.Close();
                MessageBox.Show(hata.Message);
            }
        }

        /// <summary>
        /// Reads the most recently recorded work order (highest KAYITTARIHI) and returns
        /// dbo.fn_nvarcharToInt of its number. An empty table gives "000000000000001"; any failure
        /// gives "". Because each insert stamps KAYITTARIHI with GETDATE(), the row just inserted
        /// is normally the one read on the next call.
        /// </summary>
        public string fisNoBulDorlevelIsEmri()
        {
            SqlConnection conn2 = new SqlConnection(frmGiris.connString);
            string sorgu = "SELECT TOP(1) ISEMRINO AS NUMARA, dbo.fn_nvarcharToInt(ISEMRINO) AS YENINUMARA FROM TBLISEMRI ORDER BY KAYITTARIHI DESC";
            string yeniNumara = "";
            try
            {
                conn2.Open();
                SqlCommand komut = new SqlCommand(sorgu, conn2);
                SqlDataReader okuKomut = komut.ExecuteReader();
                if (okuKomut.Read())
                {
                    yeniNumara = okuKomut["YENINUMARA"].ToString();
                }
                else
                {
                    yeniNumara = "000000000000001";
                }
                okuKomut.Close();
                conn2.Close();
                return yeniNumara;
            }
            catch
            {
                conn2.Close();
                return "";
            }
        }

        /// <summary>
        /// Reads the TBLFATUNO row of the given TIP with the highest SERI among branches other than
        /// frmGiris.sube_kodu and returns dbo.fn_nvarcharToInt of its NUMARA; no row or a failure
        /// returns "".
        /// </summary>
        public string fisNoBulDorlevel(string tip)
        {
            SqlConnection conn2 = new SqlConnection(frmGiris.connString);
            string sorgu = "SELECT TOP(1) NUMARA, dbo.fn_nvarcharToInt(NUMARA) AS YENINUMARA FROM TBLFATUNO WHERE TIP=@tip AND SUBE_KODU<>@subeKodu ORDER BY SERI DESC";
            string yeniNumara = "";
            try
            {
                conn2.Open();
                SqlCommand komut = new SqlCommand(sorgu, conn2);
                komut.Parameters.AddWithValue("@tip", tip ?? "");
                komut.Parameters.AddWithValue("@subeKodu", frmGiris.sube_kodu ?? "");
                SqlDataReader okuKomut = komut.ExecuteReader();
                if (okuKomut.Read())
                {
                    yeniNumara = okuKomut["YENINUMARA"].ToString();
                }
                okuKomut.Close();
                conn2.Close();
                return yeniNumara;
            }
            catch
            {
                conn2.Close();
                return "";
            }
        }
        /// <summary>
        /// Rewrites NUMARA through dbo.fn_nvarcharToInt for rows matching the old number, branch
        /// and type. It returns true whenever the statement runs without an exception, even if no
        /// row matched.
        /// </summary>
        bool fisnoUpdate(string eskiNumara, string tip, string subeKodu, string seri)
        {
            bool durum = false;
            SqlConnection conn2 = new SqlConnection(frmGiris.connString);
            try
            {
                conn2.Open();
                string sorgu = "UPDATE TBLFATUNO SET NUMARA=dbo.fn_nvarcharToInt(NUMARA) WHERE NUMARA=@eskiNumara AND (SUBE_KODU = @subeKodu)  AND TIP = @tip";
                SqlCommand komut = new SqlCommand(sorgu, conn2);
                komut.Parameters.AddWithValue("@eskiNumara", eskiNumara ?? "");
                komut.Parameters.AddWithValue("@subeKodu", subeKodu ?? "");
                komut.Parameters.AddWithValue("@tip", tip ?? "");
                komut.ExecuteNonQuery();
                conn2.Close();
                durum = true;
            }
            catch
            {
                conn2.Close();
            }
            return durum;
        }

        /// <summary>
        /// Handles every selected row, not only the first. Each row's order number comes from
        /// subitem 9, the raw FATIRS_NO, so leading zeros are kept for the queries.
        /// </summary>
        private void btnIsEmriOlustur_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lvUstSiparis.Items.Count; i++)
            {
                if (lvUstSiparis.Items[i].Selected)
                {
                    string siparisNo = lvUstSiparis.Items[i].SubItems[9].Text;
                    string cariKodu = "";
                    conn.Open();
                    // Each order line is joined with TBLSTSABIT so PAY2 and PAYDA2 are at hand for
                    // the produced quantity below.
                    string sorgu = "SELECT SH.*,S.PAY2,S.PAYDA2 FROM TBLSIPATRA SH,TBLSTSABIT S WHERE SH.STOK_KODU=S.STOK_KODU AND  SH.FISNO=@fisNo";
                    SqlCommand komutsorgu = new SqlCommand(sorgu, conn);
                    komutsorgu.Parameters.AddWithValue("@fisNo", siparisNo);
                    SqlDataReader oku = komutsorgu.ExecuteReader();
                    while (oku.Read())
                    {
                        cariKodu = oku["STHAR_CARIKOD"].ToString();
                        SqlConnection conn2 = new SqlConnection(frmGiris.connString);
                        conn2.Open();
                        // A number is fetched for every order line, including lines that end up
                        // updated rather than inserted.
                        string yeniNumara = fisNoBulDorlevelIsEmri();
                        sorgu = "SELECT IE.*,S.PAY2,S.PAYDA2 FROM TBLISEMRI IE,TBLSTSABIT S WHERE IE.STOK_KODU=S.STOK_KODU AND IE.SIPARIS_NO=@siparisNo AND IE.STOK_KODU=@stokKodu";
                        SqlCommand komut = new SqlCommand(sorgu, conn2);
                        komut.Parameters.AddWithValue("@siparisNo", siparisNo);
                        komut.Parameters.AddWithValue("@stokKodu", oku["STOK_KODU"].ToString());
                        SqlDataReader okuKomut = komut.ExecuteReader();
                        // When a work order already exists for this order and stock code, only
                        // ACIKLAMA and SIPARIS_NO are rewritten and no ZZZ_ISEMIRLERI row is
                        // added.
                        if (okuKomut.Read())
                        {
                            SqlConnection conn3 = new SqlConnection(frmGiris.connString);
                            conn3.Open();
                            string sorguKomut = "UPDATE TBLISEMRI SET ACIKLAMA='0',SIPARIS_NO=@siparisNo WHERE ISEMRINO=@isEmriNo";
                            SqlCommand komutKomut = new SqlCommand(sorguKomut, conn3);
                            komutKomut.Parameters.AddWithValue("@siparisNo", siparisNo);
                            komutKomut.Parameters.AddWithValue("@isEmriNo", okuKomut["ISEMRINO"].ToString());
                            komutKomut.ExecuteNonQuery();
                            conn3.Close();
                        }
                        else
                        {
                            SqlConnection conn3 = new SqlConnection(frmGiris.connString);
                            conn3.Open();
                            // Inserts KAPALI 'H' and ONAYTIPI 'A', the values isEmirleriListele
                            // filters on, with today as both TARIH and TESLIM_TARIHI; KAYITTARIHI
                            // is GETDATE(), so fisNoBulDorlevelIsEmri reads this row next.
                            string sorguKomut = "INSERT INTO [dbo].[TBLISEMRI]\r\n           ([ISEMRINO]\r\n           ,[TARIH]\r\n           ,[STOK_KODU]\r\n           ,[MIKTAR]\r\n           ,[ACIKLAMA]\r\n           ,[TESLIM_TARIHI]\r\n           ,[SIPARIS_NO]\r\n           ,[KAPALI]\r\n           ,[YEDEK1]\r\n           ,[YEDEK2]\r\n           ,[YEDEK3]\r\n           ,[YEDEK4]\r\n           ,[YEDEK5]\r\n           ,[PROJE_KODU]\r\n           ,[REVNO]\r\n           ,[ONCELIK]\r\n           ,[REFISEMRINO]\r\n           ,[KAYITYAPANKUL]\r\n           ,[KAYITTARIHI]\r\n           ,[DUZELTMEYAPANKUL]\r\n           ,[DUZELTMETARIHI]\r\n           ,[YAPKOD]\r\n           ,[SIPKONT]\r\n           ,[TEPEMAM]\r\n           ,[TEPEYAPKOD]\r\n           ,[TEPETARIH]\r\n           ,[CALISMAZAMANI]\r\n           ,[TEPESIPNO]\r\n           ,[TEPESIPKONT]\r\n           ,[ONAYTIPI]\r\n           ,[ONAYNUM]\r\n           ,[SUBEKODU]\r\n           ,[REWORK]\r\n           ,[DEPO_KODU]\r\n           ,[SERINO]\r\n           ,[FASONCARI]\r\n           ,[CIKIS_DEPO_KODU])\r\n     VALUES\r\n           (@isEmriNo,@tarih,@stokKodu,@miktar,'0',@teslimTarihi,@siparisNo,'H',NULL,NULL,NULL,NULL,NULL,NULL,NULL,0,NULL,NULL,GETDATE(),NULL,NULL,NULL,1,NULL,NULL,NULL,NULL,NULL,0,'A',0,NULL,'H',@depoKodu,NULL,NULL,'1')";
                            SqlCommand komutKomut = new SqlCommand(sorguKomut, conn3);
                            komutKomut.Parameters.AddWithValue("@isEmriNo", yeniNumara);
                            komutKomut.Parameters.AddWithValue("@tarih", string.Format("{0:yyyy-MM-dd 00:00:00.000}", DateTime.Today));
                            komutKomut.Parameters.AddWithValue("@stokKodu", oku["STOK_KODU"].ToString());
                            // A decimal comma in the quantity text is turned into a dot, so "12,5"
                            // is sent as "12.5".
                            komutKomut.Parameters.AddWithValue("@miktar", oku["STHAR_GCMIK"].ToString().Replace(",", "."));
                            komutKomut.Parameters.AddWithValue("@teslimTarihi", string.Format("{0:yyyy-MM-dd 00:00:00.000}", DateTime.Today));
                            komutKomut.Parameters.AddWithValue("@siparisNo", siparisNo);
                            komutKomut.Parameters.AddWithValue("@depoKodu", frmGiris.depoNumarasi ?? "");
                            komutKomut.ExecuteNonQuery();
                            conn3.Close();
                            string stokKodu = oku["STOK_KODU"].ToString().Replace(",",".");
                            // The unit comes from frmGiris.kullanilanBirimNo, and "0" is stored as
                            // URETIMNOKTASI.
                            string olcuBirimi = frmGiris.kullanilanBirimNo 
                                ;
                            string subeKodu = "0";
                            // Year, month and day are joined with two-digit month and day. For
                            // example, year 2024, month 3, day 5 gives "20240305".
                            string projeKodu = System.DateTime.Today.Year + System.DateTime.Today.Month.ToString("00") + System.DateTime.Today.Day.ToString("00") 
                                ;
                            // conn and conn2 each hold an open reader at this point, so the lookup
                            // and insert run on a fourth connection.
                            SqlConnection conn4 = new SqlConnection(frmGiris.connString);
                            try
                            {
                                conn4.Open();
                                double uretilenMiktar = 0;
                                // Produced quantity is GCMIK*PAYDA2/PAY2, for example 120*1/12 =
                                // 10, the same figure as MIKTAR3 in the order list.
                                uretilenMiktar = Double.Parse(oku["STHAR_GCMIK"].ToString()) * Double.Parse(oku["PAYDA2"].ToString()) / Double.Parse(oku["PAY2"].ToString()) 
                                    ;
                                if (mob.tablodanVeriOku("TBLFATUEK", "ACIK14", " WHERE FATIRSNO='" + sqlMetin(siparisNo) + "' AND FKOD='6'") == "AIR")
                                {
                                    sorgu = "SELECT ISNULL(STHAR_GCMIK/EKALAN1,0) AS PAY FROM TBLSIPATRA WHERE STOK_KODU=@stokKodu AND FISNO=@fisNo";
                                    SqlCommand komut2 = new SqlCommand(sorgu, conn4);
                                    komut2.Parameters.AddWithValue("@stokKodu", stokKodu);
                                    komut2.Parameters.AddWithValue("@fisNo", siparisNo);
                                    SqlDataReader okuKomut2 = komut2.ExecuteReader();
                                    if (okuKomut2.Read() && Double.Parse(okuKomut2["PAY"].ToString()) != 0)
                                    {
                                        // In the "AIR" case the quantity becomes GCMIK/PAY
                                        // instead, for example 120/4 = 30.
                                        uretilenMiktar = Double.Parse(oku["STHAR_GCMIK"].ToString()) / Double.Parse(okuKomut2["PAY"].ToString());
                                    }
                                    // The reader must be closed before the insert below runs on
                                    // the same conn4.
                                    okuKomut2.Close();
                                }
                                sorgu = "INSERT INTO ZZZ_ISEMIRLERI (STOKKODU,ISEMRINO,URETIMNOKTASI,PARTINO,MIKTAR,BIRIMNO,AKTIF,TARIH,URETILENMIKTAR,NETAGIRLIK,BRUTAGIRLIK,SIPARISNUMARASI,MUSTERIKODU) VALUES (@stokKodu,@isEmriNo,@uretimNoktasi,@partiNo,@miktar,@birimNo,'1',@tarih,0,0,0,@siparisNo,@musteriKodu)";
                                SqlCommand sqlKomut = new SqlCommand(sorgu, conn4);
                                sqlKomut.Parameters.AddWithValue("@stokKodu", oku["STOK_KODU"].ToString());
                                sqlKomut.Parameters.AddWithValue("@isEmriNo", yeniNumara.Replace(",", "."));
                                sqlKomut.Parameters.AddWithValue("@uretimNoktasi", subeKodu.Replace(",", "."));
                                sqlKomut.Parameters.AddWithValue("@partiNo", projeKodu.Replace(",", "."));
                                sqlKomut.Parameters.AddWithValue("@miktar", uretilenMiktar);
                                sqlKomut.Parameters.AddWithValue("@birimNo", olcuBirimi.Replace(",", "."));
                                // TARIH here comes from the start picker, while the TBLISEMRI row
                                // above uses today.
                                sqlKomut.Parameters.AddWithValue("@tarih", string.Format("{0:yyyy-MM-dd}", dtpFisTarihiBaslangic.Value));
                                sqlKomut.Parameters.AddWithValue("@siparisNo", siparisNo);
                                sqlKomut.Parameters.AddWithValue("@musteriKodu", cariKodu);
                                sqlKomut.ExecuteNonQuery();
                                conn4.Close();
                            }
                            catch (Exception hata) { conn4.Close(); MessageBox.Show(hata.Message); }
                        }
                        okuKomut.Close();
                        conn2.Close();
                    }
                    oku.Close();
                    conn.Close();
                }
            }
            // Refreshes with the last open/closed filter and TIPI=2; orders that just received
            // work orders drop out through onayKontrol.
            listeleSiparisleri(acikKapali, true);
            isEmirleriListele();
        }

        /// <summary>
        /// Copies the raw order number of each selected row into the box, so with several rows
        /// selected the last one wins. The create handler reads the rows itself and does not read
        /// this box.
        /// </summary>
        private void lvUstSiparis_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lvUstSiparis.Items.Count; i++)
            {
                if (lvUstSiparis.Items[i].Selected)
                {
                    string siparisNo = lvUstSiparis.Items[i].SubItems[9].Text;
                    txtSecilenSiparisNumarasi.Text = siparisNo;
                }
            }
        }

        /// <summary>
        /// Lists orders with open flag "1" and stores that flag for later refreshes; the
        /// selected-order box is cleared because the previous selection no longer applies.
        /// </summary>
        private void buttonAcikSiparisListele_Click(object sender, EventArgs e)
        {
            acikKapali = "1";
            listeleSiparisleri("1", true);
            isEmirleriListele();
            txtSecilenSiparisNumarasi.Text = "";
        }

        /// <summary>
        /// Closing the form ends all its event handlers; nothing else is saved here.
        /// </summary>
        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }
   
    }
}

/*
 * Handles the label side of the production screen: picking a work order from the list, weighing,
 * checking required fields, passing label data to frmBarcode, and taking back an old label when a
 * rework produces a new one. A list click loads the customer, order, stock and unit multiplier,
 * locks the warehouse if the order already has one, and builds the QR text. The create button then
 * reads the scale, validates, opens frmBarcode with its static fields set, and checks
 * ZZZ_TABLOURETIM for the new label. Form fields such as isemriTipi, etiketNumarasi, kareKodBarkod
 * and secilenIsEmriNumarasi carry state between these handlers.
 */
namespace RenlaTo
{
    using DevExpress.XtraEditors;
    using MessagingToolkit.QRCode.Codec;
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class frmUretim : Form
    {
        /// <summary>
        /// Takes back the old label of a rework once the new label exists. It removes the label's
        /// stock movement, then removes the production row or flags it as rework, then subtracts
        /// the label from its work order, and finally marks the warehouse placement row. Every
        /// write goes through komutCalistir on its own connection and commits on its own. If an
        /// error occurs midway, the steps already run stay in the database and only the exception
        /// message is shown.
        /// </summary>
        private void etiketSilRework(string virmanEtiket, string uretilenYeniEtiket)
        {
            // Single quotes are stripped from the label number. The stripped value is used for
            // every query and every log entry below.
            string eSil = virmanEtiket.Replace("'", "");
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                // TOP 1 takes one slip number for the label. Only the rows of that slip carrying
                // this label are deleted next.
                string sFisNo = "SELECT TOP 1 FISNO FROM TBLSTHAR WHERE ETIKETNUMARASI=@etiket";
                SqlCommand cmdFisNo = new SqlCommand(sFisNo, con);
                cmdFisNo.Parameters.AddWithValue("@etiket", eSil);
                // This reader stays open while the deletes below run. That works because
                // komutCalistir opens a separate connection for each write.
                SqlDataReader drFisno = cmdFisNo.ExecuteReader();
                if (drFisno.Read())
                {
                    string fisno = drFisno["FISNO"].ToString();
                    komutCalistir("DELETE FROM TBLSTHAR WHERE FISNO=@fisno AND ETIKETNUMARASI=@etiket",
                                  new SqlParameter("@fisno", fisno), new SqlParameter("@etiket", eSil));
                    // TBLSTOKURS rows are matched on URETSON_FISNO, the same slip number found in
                    // TBLSTHAR. If TBLSTHAR has no row for the label, nothing is deleted here.
                    komutCalistir("DELETE FROM TBLSTOKURS WHERE URETSON_FISNO=@fisno AND ETIKETNUMARASI=@etiket",
                                  new SqlParameter("@fisno", fisno), new SqlParameter("@etiket", eSil));
                    mobilteg.Netsislogkaydet("ETIKETSIL-DORLEVEL", eSil + " " + frmGiris.girisYapanKullanici,
                                                    DateTime.Now.ToString(), eSil);
                }
                // The first reader must be closed before a second ExecuteReader can run on the
                // same connection.
                drFisno.Close();
                string sZzz_TabloUretim = "SELECT * FROM ZZZ_TABLOURETIM WHERE ETIKETNUMARASI=@etiket";
                SqlCommand cmdZzzTabloUretim = new SqlCommand(sZzz_TabloUretim, con);
                cmdZzzTabloUretim.Parameters.AddWithValue("@etiket", eSil);
                SqlDataReader drZzzTabloUretim = cmdZzzTabloUretim.ExecuteReader();
                if (drZzzTabloUretim.Read())
                {
                    // The weights are kept as raw objects and passed straight into the SQL
                    // parameters below, so no numeric parsing happens here.
                    object netagirlik = drZzzTabloUretim["NETAGIRLIK"];
                    object brutagirlik = drZzzTabloUretim["BRUTAGIRLIK"];
                    string isemrino = drZzzTabloUretim["ISEMRINO"].ToString();
                    string stokkodu = drZzzTabloUretim["STOK_KODU"].ToString();

                    // When the current work order is itself a rework, the production row is
                    // deleted. Otherwise it stays in place and is only flagged with REWORK=1.
                    if (isemriTipiReworkIslemimi)
                    {
                        komutCalistir("DELETE FROM ZZZ_TABLOURETIM WHERE ETIKETNUMARASI=@etiket",
                                      new SqlParameter("@etiket", eSil));
                        mobilteg.Netsislogkaydet("ETIKETSIL-URETIMDEN ETIKET SILME", eSil + " " + frmGiris.girisYapanKullanici,
                                                DateTime.Now.ToString(), eSil);

                    }
                    else
                    {
                        komutCalistir("UPDATE ZZZ_TABLOURETIM SET REWORK=1 WHERE ETIKETNUMARASI=@etiket",
                                      new SqlParameter("@etiket", eSil));
                        mobilteg.Netsislogkaydet("ETIKETSIL-REWORK-üretimden", eSil + " " + frmGiris.girisYapanKullanici,
                                                    DateTime.Now.ToString(), eSil);
                    }


                    // A production row with no work order number leaves ZZZ_ISEMIRLERI unchanged.
                    // Otherwise the order's count drops by one and its totals drop by this label's
                    // weights. Example: net 500 and gross 516 on an order at 10 labels, 5000 net
                    // and 5160 gross gives 9, 4500 and 4644.
                    if (isemrino != "")
                    {
                        komutCalistir("UPDATE ZZZ_ISEMIRLERI SET URETILENMIKTAR=URETILENMIKTAR-1,"
                                    + "NETAGIRLIK=NETAGIRLIK-@net" +
                                    ",BRUTAGIRLIK=BRUTAGIRLIK-@brut" +
                                    " WHERE STOKKODU=@stokkodu AND ISEMRINO=@isemrino",
                                    new SqlParameter("@net", netagirlik), new SqlParameter("@brut", brutagirlik),
                                    new SqlParameter("@stokkodu", stokkodu), new SqlParameter("@isemrino", isemrino));
                        mobilteg.Netsislogkaydet("ETIKETSIL-ISEMIRLERI", eSil + " " + frmGiris.girisYapanKullanici,
                                                    DateTime.Now.ToString(), eSil);
                    }

                }
                drZzzTabloUretim.Close();
                // The read connection is closed here. The placement updates below still run,
                // because komutCalistir opens its own connections.
                con.Close();
                // Both branches run the same update: the GIRIS placement row of a PLANLI or
                // 2.KALITE order for the old label, whose VIRMANETIKET equals the new label, is
                // marked deleted and rework. Only the log tag differs between the branches.
                if (isemriTipiReworkIslemimi)
                {
                    komutCalistir("UPDATE ZZZ_ADRESYERLESIM SET SILINDIMI=1,REWORK=1 WHERE GIRISCIKISTIPI='GIRIS' AND (ISEMRITIPI='PLANLI' OR ISEMRITIPI='2.KALITE') AND ETIKETNUMARASI=@etiket AND VIRMANETIKET=@virman",
                                  new SqlParameter("@etiket", eSil), new SqlParameter("@virman", uretilenYeniEtiket ?? ""));
                    mobilteg.Netsislogkaydet("ETIKETSIL-REWORK 0 ADRESYERLESIM", eSil + " " + frmGiris.girisYapanKullanici,
                                               DateTime.Now.ToString(), eSil);
                }
                else
                {
                    komutCalistir("UPDATE ZZZ_ADRESYERLESIM SET SILINDIMI=1,REWORK=1 WHERE GIRISCIKISTIPI='GIRIS' AND (ISEMRITIPI='PLANLI' OR ISEMRITIPI='2.KALITE') AND ETIKETNUMARASI=@etiket AND VIRMANETIKET=@virman",
                                  new SqlParameter("@etiket", eSil), new SqlParameter("@virman", uretilenYeniEtiket ?? ""));
                    mobilteg.Netsislogkaydet("ETIKETSIL-REWORK 1 ADRESYERLESIM", eSil + " " + frmGiris.girisYapanKullanici,
                                              DateTime.Now.ToString(), eSil);
                }

                mobilteg.Netsislogkaydet("ETIKETSIL-ADRESYERLESIM", eSil + " " + frmGiris.girisYapanKullanici,
                                                     DateTime.Now.ToString(), eSil);
            }
            catch (Exception hata)
            {
                // Errors from the reads and from komutCalistir both land here. The user sees only
                // the exception message, and nothing is rolled back.
                con.Close();
                MessageBox.Show(hata.Message);
            }

        }

        /// <summary>
        /// Runs one parameterized non-query on a fresh connection that is disposed afterwards.
        /// Exceptions go back to the caller. Callers pass newly built SqlParameter objects each
        /// time, because a parameter cannot belong to two commands' collections at once.
        /// </summary>
        private void komutCalistir(string sorgu, params SqlParameter[] parametreler)
        {
            using (SqlConnection baglanti = new SqlConnection(frmGiris.connString))
            {
                baglanti.Open();
                using (SqlCommand komut = new SqlCommand(sorgu, baglanti))
                {
                    komut.Parameters.AddRange(parametreler);
                    komut.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// etiket numarasına göre kayıt yapılmış mı yapılmamış mı kontrol eder.
        /// </summary>
        private bool etiketUretimeKayitEdildimi(string etiketNumarasi)
        {
            // A failed query leaves sayi at 0. A database error therefore reads as "not recorded",
            // and btnBarkodOlustur_Click then reports that the label could not be saved.
            bool varmi = false;
            int sayi = 0;
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) AS SONUC FROM ZZZ_TABLOURETIM WHERE ETIKETNUMARASI=@etiket", con);
                // A null label number is sent as an empty string rather than DBNull.
                cmd.Parameters.AddWithValue("@etiket", etiketNumarasi ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // COUNT(*) always returns one row. Any value of 1 or more, duplicates
                    // included, gives true.
                    sayi = int.Parse(dr["SONUC"].ToString());
                }
                con.Close();
            }
            catch
            {
                con.Close();
            }

            if (sayi == 0)
                varmi = false;
            else
                varmi = true;
            return varmi;
        }

        /// <summary>
        /// takip numarasına göre kayıt yapılmış mı yapılmamış mı kontrol eder.
        /// </summary>
        private bool etiketUretimeKayitEdildimiTakipNoyaGore(string takipNumarasi)
        {
            // Same check as etiketUretimeKayitEdildimi, but it counts production rows by TAKIPNO.
            // A query error also yields false here.
            bool varmi = false;
            int sayi = 0;
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) AS SONUC FROM ZZZ_TABLOURETIM WHERE TAKIPNO=@takipno", con);
                cmd.Parameters.AddWithValue("@takipno", takipNumarasi ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    sayi = int.Parse(dr["SONUC"].ToString());
                }
                con.Close();
            }
            catch
            {
                con.Close();
            }

            if (sayi == 0)
                varmi = false;
            else
                varmi = true;
            return varmi;
        }

        /// <summary>
        /// Prints a label without showing the barcode form. The static fields of frmBarcode are set
        /// first, then an instance is created and its load, print and clear methods are called in
        /// that order. formUretimKaydiIcinmiAcildi is false, so this path prints only and is not
        /// the production-record path used by btnBarkodOlustur_Click.
        /// </summary>
        private void etiketYazdir(object sender, KeyEventArgs e)
        {
            frmBarcode.formUretimKaydiIcinmiAcildi = false;
            frmBarcode.etiketyazdirilsinmi = true;
            frmBarcode.formKapansinmi = false;
            frmBarcode.isEmriTipi = isemriTipi;
            frmBarcode.etiketDuzeltmeMi = false;
            frmBarcode.unvan = txtUnvan.Text;
            frmBarcode.siparisNo = txtSiparisNo.Text;
            frmBarcode.stokAdi = txtStokAdi.Text;
            frmBarcode.stokKodu = txtStokKodu.Text;
            frmBarcode.birimCevrim = txtBirimCevrimi.Text;
            frmBarcode.brutAgirlik = txtBrutAgirlik.Text;
            frmBarcode.netAgirlik = txtNetAgirlik.Text;
            frmBarcode.uretimSaati = txtUretimSaati.Text;
            frmBarcode.uretimTarihi = txtUretimTarihi.Text;
            frmBarcode.bolgeKodu = cmbBolgeKodu.Text;
            // The warehouse shown on the label is the code followed by its name from DepoAdiBul.
            // If the lookup fails, only the code and a trailing space remain.
            frmBarcode.depoKodu = cmbDepo.Text + " " + DepoAdiBul(cmbDepo.Text);
            frmBarcode.QRCODEDATA = kareKodBarkod;
            frmBarcode.plaka = cmbPlaka.Text;
            frmBarcode.cesit = cmbCesit.Text;
            frmBarcode.etiketNumarasi = etiketNumarasi;
            frmBarcode.lotNo = txtGGNNo.Text;
            // Only 2.KALITE and HAMMADDE set the machine, quality, shift and crate text. For other
            // types those static fields keep whatever they already held.
            if (isemriTipi == "2.KALITE")
            {
                frmBarcode.uretim = cmbUretim.Text;
                frmBarcode.kalite = cmbKalite.Text;
                frmBarcode.vardiya = cmbVardiya.Text;
                // Tare is crate count times the crate weight chosen in cmbSele. Example: 10 crates
                // of 1.5 give "10 Adet  Dara : 15 KG". A non-numeric entry makes double.Parse
                // throw, and nothing here catches it.
                double sayi = double.Parse(txtSeleMiktari.Text) * double.Parse(cmbSele.Text);
                frmBarcode.seleAciklama = txtSeleMiktari.Text + " Adet" +
                    "  Dara : " + sayi + " KG";
            }
            if (isemriTipi == "HAMMADDE")
            {
                frmBarcode.uretim = cmbUretim.Text;
                frmBarcode.kalite = cmbKalite.Text;
                frmBarcode.vardiya = cmbVardiya.Text;
                // HAMMADDE also appends the single crate weight. Example: 10 and 1.5 give "10 Adet
                // Dara :15 KG / 1.5 KG".
                frmBarcode.seleAciklama = double.Parse(txtSeleMiktari.Text) + " Adet" +
                   " Dara :" + (double.Parse(txtSeleMiktari.Text) * double.Parse(cmbSele.Text)) + " KG / " + cmbSele.Text + " KG";
            }
            frmBarcode frmGb = new frmBarcode();
            // The handlers are called directly with this key event's sender and arguments. The
            // form is never shown, so the label prints from the values loaded in Load.
            frmGb.frmBarcode_Load(sender, e);
            frmGb.btnYazdir_Click(sender, e);
            frmGb.temizle();
        }

        /// <summary>
        /// Returns true when ZZZ_TABLOURETIM has at least one row with this label number. A null
        /// label is sent as an empty string, and any database error returns false.
        /// </summary>
        private bool etiketVarmi(string etiketNumarasi)
        {
            bool geldiMi = false;
            string sorgu = "SELECT ETIKETNUMARASI FROM ZZZ_TABLOURETIM URT WHERE URT.ETIKETNUMARASI=@etiket";
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand(sorgu, con);
                cmd.Parameters.AddWithValue("@etiket", etiketNumarasi ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    geldiMi = true;
                }
                else
                {
                    geldiMi = false;
                }
                dr.Close();
                con.Close();
            }
            catch
            {
                geldiMi = false;
                con.Close();
            }

            return geldiMi;
        }

        /// <summary>
        /// While production is running, any key press moves focus back to the barcode box, so
        /// scanner input lands there.
        /// </summary>
        private void frmUretim_KeyDown(object sender, KeyEventArgs e)
        {
            if (uretimBasladimi)
            {
                txtBarkod.Focus();
            }
        }

        private void btnKlavye_Click(object sender, EventArgs e)
        {
            txtBarkod.Focus();
        }

        private void txtMiktar_Leave(object sender, EventArgs e)
        {
            barkodFocus();
        }

        private void barkodFocus()
        {
            txtBarkod.Focus();
        }

        /// <summary>
        /// Loads the chosen work order into the form. The list gives the order number, stock code
        /// and stock name from subitems 1 to 3. The database supplies the customer, the full order
        /// number and the unit multiplier. The method then handles the warehouse lock, fills the
        /// text boxes, and builds the QR text and image. Every selected item is processed in turn,
        /// so with several selected the last one's data is what remains.
        /// </summary>
        private void lvDetay_Click(object sender, EventArgs e)
        {
            for (int ix = 0; ix < lvDetay.Items.Count; ++ix)
            {
                if (lvDetay.Items[ix].Selected)
                {
                    String isemriNumarasi = lvDetay.Items[ix].SubItems[1].Text;
                    secilenIsEmriNumarasi = isemriNumarasi;
                    String siparisNumarasi = "";
                    String siparisNumarasiKisa = "";
                    String stokKodu = lvDetay.Items[ix].SubItems[2].Text;
                    String stokAdi = lvDetay.Items[ix].SubItems[3].Text;
                    string cariIsmi = "";
                    string carikodu = "";
                    // The label number box is cleared so that no label from an earlier order
                    // remains on screen.
                    txtEtiketNumarasi.Text = "";
                    String sorgu = "SELECT dbo.TRK(M.CARI_ISIM) AS CARI_ISIM,M.CARI_KOD,IE.ISEMRINO,IE.SIPARIS_NO,ST.OLCU_BR1,OLCU_BR2,PAY_1,PAYDA_1,OLCU_BR3,PAY2,PAYDA2,IE.* FROM TBLCASABIT M,ZZZ_ISEMIRLERI S,TBLISEMRI IE,TBLSTSABIT ST WHERE IE.STOK_KODU=ST.STOK_KODU AND S.MUSTERIKODU=M.CARI_KOD AND IE.SIPARIS_NO=S.SIPARISNUMARASI AND IE.ISEMRINO=@isemrino ";
                    using SqlConnection con2 = new SqlConnection(frmGiris.connString);
                    con2.Open();
                    SqlCommand cmd = new SqlCommand(sorgu, con2);
                    cmd.Parameters.AddWithValue("@isemrino", isemriNumarasi);
                    SqlDataReader dr = cmd.ExecuteReader();
                    // The multiplier stays 1 if the work order query returns no row.
                    double carpanDegeri = 1;
                    if (dr.Read())
                    {
                        siparisNumarasi = dr["SIPARIS_NO"].ToString();
                        secilenSiparisNumarasiNedir = siparisNumarasi;
                        // The short order number, with leading zeros removed, is shown on screen.
                        // The full number is kept for the QR text and for the lookups below.
                        siparisNumarasiKisa = sifirAt(dr["SIPARIS_NO"].ToString());
                        cariIsmi = dr["CARI_ISIM"].ToString();
                        carikodu = dr["CARI_KOD"].ToString();
                        // The multiplier is PAY2 divided by PAYDA2, for example 12 / 1 = 12. An
                        // empty value makes double.Parse throw. A PAYDA2 of zero produces Infinity
                        // or NaN rather than an exception.
                        carpanDegeri = double.Parse(dr["PAY2"].ToString()) / double.Parse(dr["PAYDA2"].ToString());

                    }
                    dr.Close();
                    cmd = new SqlCommand("SELECT ACIK14 FROM TBLFATUEK WHERE FATIRSNO=@fatirsno AND FKOD='6'", con2);
                    // This uses the form field secilenSiparisNumarasiNedir. It is set above only
                    // when the work order row was found; otherwise it still holds the previous
                    // order's number.
                    cmd.Parameters.AddWithValue("@fatirsno", secilenSiparisNumarasiNedir ?? "");
                    object acik14 = cmd.ExecuteScalar();
                    // When the order's extra field ACIK14 (FKOD 6) equals "AIR", the multiplier is
                    // taken from the order line instead. Example: STHAR_GCMIK 120 and EKALAN1 10
                    // give 12. ISNULL turns a null quotient into 0.
                    if (acik14 != null && acik14.ToString() == "AIR")
                    {
                        sorgu = "SELECT ISNULL(STHAR_GCMIK/EKALAN1,0) AS PAY FROM TBLSIPATRA WHERE STOK_KODU=@stokkodu AND FISNO=@fisno";
                        cmd = new SqlCommand(sorgu, con2);
                        cmd.Parameters.AddWithValue("@stokkodu", stokKodu);
                        cmd.Parameters.AddWithValue("@fisno", secilenSiparisNumarasiNedir ?? "");
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            carpanDegeri = double.Parse(dr["PAY"].ToString());
                        }
                        dr.Close();

                    }
                    con2.Close();

                    // If the work order has already been entered into a warehouse, that warehouse
                    // is selected and the combo is locked. If no combo item matches, the combo is
                    // left as it was.
                    string depoKodu = isEmriHangiDepoyaKayitEdilmis(isemriNumarasi);
                    if (depoKodu != "")
                    {
                        for (int i = 0; i < cmbDepo.Items.Count; i++)
                        {
                            if (cmbDepo.Items[i].ToString() == depoKodu)
                            {
                                cmbDepo.SelectedIndex = i;
                                cmbDepo.Enabled = false;
                                lblDepoMesaj.Text = "Depo Değiştirilemez. Bu Depoya Giriş Yapmalısınız.";
                                break;
                            }
                        }
                    }
                    else
                    {
                        cmbDepo.Enabled = true;
                        lblDepoMesaj.Text = "";
                    }

                    txtUnvan.Text = cariIsmi;
                    txtMusteriKodu.Text = carikodu;
                    txtSiparisNo.Text = siparisNumarasiKisa;

                    txtStokKodu.Text = stokKodu;
                    txtStokAdi.Text = stokAdi;
                    txtBirimCevrimi.Text = carpanDegeri.ToString();
                    // Both strings use the current culture, so the weekday and month names follow
                    // the machine's language settings.
                    txtUretimTarihi.Text = String.Format("{0:dddd, MMMM d, yyyy}", DateTime.Today);
                    txtUretimSaati.Text = String.Format("{0:HH:mm:ss}", DateTime.Now);

                    string depoIsmi = DepoAdiBul(cmbDepo.Text);
                    // The QR text joins eight fields with semicolons: customer code, full order
                    // number, stock code, multiplier, gross weight, net weight, warehouse code and
                    // warehouse name. The weights are whatever the boxes hold at the time of the
                    // click.
                    kareKodBarkod = carikodu + ";" + siparisNumarasi + ";" + stokKodu + ";" + carpanDegeri.ToString() + ";" + txtBrutAgirlik.Text + ";" + txtNetAgirlik.Text + ";" + cmbDepo.Text + ";" + depoIsmi;
                    // QR version 10 is requested for this text.
                    KareKodResim.Image = KareKodOlustur(kareKodBarkod, 10);
                }
            }
            barkodFocus();
        }

        /// <summary>
        /// Looks up a warehouse name by code using the form's shared conn field. If conn is already
        /// open, Open throws and the catch closes it and returns an empty string. A missing
        /// warehouse also gives an empty string.
        /// </summary>
        private string DepoAdiBul(string depo_kodu)
        {
            string unvan = "";
            try
            {
                conn.Open();
                String sorgu = "SELECT dbo.TRK(DEPO_ISMI) AS DEPO_ISMI  FROM TBLSTOKDP WHERE DEPO_KODU=@depokodu";
                SqlCommand cmd = new SqlCommand(sorgu, conn);
                cmd.Parameters.AddWithValue("@depokodu", depo_kodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    unvan = dr["DEPO_ISMI"].ToString();
                }
                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                unvan = "";
            }

            return unvan;
        }

        /// <summary>
        /// Looks up a customer name the same way DepoAdiBul looks up a warehouse, on the shared
        /// conn. The result, empty on failure or no match, is also written into txtUnvan.
        /// </summary>
        private string musteriAdiBul(string p)
        {
            string unvan = "";
            
            try
            {
                conn.Open();
                String sorgu = "SELECT dbo.TRK(CARI_ISIM) AS UNVAN FROM TBLCASABIT WHERE CARI_KOD=@carikod";
               SqlCommand cmd = new SqlCommand(sorgu, conn);
                cmd.Parameters.AddWithValue("@carikod", p ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    unvan = dr["UNVAN"].ToString();
                }
                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                unvan = "";
            }
            txtUnvan.Text = unvan;
            return unvan;
        }

        /// <summary>
        /// Removes leading zeros by returning the text from the first non-zero character onward.
        /// Examples: "000123" gives "123", "0102" gives "102". An all-zero or empty string gives an
        /// empty string, and a null string throws.
        /// </summary>
        private string sifirAt(String p)
        {
            string sonuc = "";
            for (int i = 0; i < p.Length; i++)
            {
                string karakter = p.Substring(i, 1);
                if (karakter != "0")
                {
                    sonuc = p.Substring(i, p.Length - i);
                    break;
                }
            }
            return sonuc;

        }

        /// <summary>
        /// The work order list is refreshed on each tick, but only while production is running.
        /// </summary>
        private void tmListe_Tick(object sender, EventArgs e)
        {
            if (uretimBasladimi)
                isEmirleriListele();
        }

        /// <summary>
        /// This timer switches itself off at the first tick after production starts. Before that,
        /// its ticks do nothing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (uretimBasladimi)
                timer1.Enabled = false;
        }

        /// <summary>
        /// Creates a new label. A minus sign in the quantity blocks the run. Otherwise the scale is
        /// read and the field checks run. Then the next label number and slip number are taken,
        /// frmBarcode is opened modally with its static fields set, and afterwards ZZZ_TABLOURETIM
        /// is checked for the new label. The create button ends up disabled whether or not the
        /// label was saved.
        /// </summary>
        private void btnBarkodOlustur_Click(object sender, EventArgs e)
        {
            if (txtMiktar.Text.Contains("-"))
                lblDepoMesaj.Text = "Teraziyi Kontrol ediniz.";
            else
            {
                // The scale read runs its own field checks too. The checks below still guard this
                // method, because btnTerazidenOku_Click does not return a result.
                btnTerazidenOku_Click(sender, e);

                if (ZorunluAlanKontrolleri() && ZorunluAlanKontrolleri2())
                {
                    // The new label number comes from sonKaldigiSira. It is stored in the form
                    // field so that the rework step and the result message use the same value.
                    etiketNumarasi = sonKaldigiSira().ToString();
                    // dbo.fn_nvarcharToInt gives the number after a slip (its other callers read it as
                    // YENINUMARA), so this is the new slip; "" means none yet. Slips have fifteen digits.
                    frmBarcode.fisNo = mobilteg.sagdanOkuSagaDayali("000000000000000" + mobilteg.DegerBosIse(uretimFisNoAl(), "1"), 15);
                    frmBarcode.isEmriNo = secilenIsEmriNumarasi;
                    // These three flags tell frmBarcode to record production, not print on open,
                    // and close itself. The dialog does not return control until it closes.
                    frmBarcode.formUretimKaydiIcinmiAcildi = true;
                    frmBarcode.etiketyazdirilsinmi = false;
                    frmBarcode.formKapansinmi = true;
                    frmBarcode.lotNo = txtGGNNo.Text;
                    frmBarcode.isEmriTipi = isemriTipi;
                    frmBarcode.etiketDuzeltmeMi = false;
                    frmBarcode.unvan = txtUnvan.Text;
                    frmBarcode.siparisNo = txtSiparisNo.Text;
                    frmBarcode.stokAdi = txtStokAdi.Text;
                    frmBarcode.stokKodu = txtStokKodu.Text;
                    frmBarcode.birimCevrim = txtBirimCevrimi.Text;
                    frmBarcode.brutAgirlik = txtBrutAgirlik.Text;
                    frmBarcode.netAgirlik = txtNetAgirlik.Text;
                    frmBarcode.uretimSaati = txtUretimSaati.Text;
                    frmBarcode.uretimTarihi = txtUretimTarihi.Text;
                    // The rework flag passed to the dialog is the same one used below to decide
                    // whether the old label is taken back.
                    frmBarcode.reworkIslemimi = isemriTipiReworkIslemimi;
                    frmBarcode.bolgeKodu = cmbBolgeKodu.Text;
                    frmBarcode.depoKodu = cmbDepo.Text + " " + DepoAdiBul(cmbDepo.Text);
                    frmBarcode.QRCODEDATA = kareKodBarkod;
                    frmBarcode.plaka = cmbPlaka.Text;
                    frmBarcode.cesit = cmbCesit.Text;
                    frmBarcode.etiketNumarasi = etiketNumarasi;
                    frmBarcode.secilenPalet = cmbPalet.Text;
                    frmBarcode.secilenTransPalet = cmbTranspalet.Text;
                    frmBarcode.traceNumber = txtTraceNumber.Text;
                    frmBarcode.traceLotNo = txtLotNoTraceNumber.Text;
                    frmBarcode.uretici = txtUretici.Text;

                    // 2.KALITEMARKET is handled here together with 2.KALITE. The crate text is
                    // written even when no crate count was entered.
                    if (isemriTipi == "2.KALITE" || isemriTipi == "2.KALITEMARKET")
                    {
                        frmBarcode.uretim = cmbUretim.Text;
                        frmBarcode.kalite = cmbKalite.Text;
                        frmBarcode.vardiya = cmbVardiya.Text;
                        double sayi = 0;
                        // The market checks do not ask for the crates, so an empty count leaves a tare of 0.
                        if (sayimi(txtSeleMiktari.Text))
                            sayi = double.Parse(txtSeleMiktari.Text) * double.Parse(cmbSele.Text);
                        frmBarcode.seleAciklama = txtSeleMiktari.Text + " Adet" +
                            "  Dara : " + sayi + " KG";
                    }
                    if (isemriTipi == "HAMMADDE")
                    {
                        frmBarcode.uretim = cmbUretim.Text;
                        frmBarcode.kalite = cmbKalite.Text;
                        frmBarcode.vardiya = cmbVardiya.Text;
                        // Unlike the 2.KALITE branch, this parses the crate count without a check.
                        // ZorunluAlanKontrolleri has already required it to be non-empty, non-zero
                        // and numeric for HAMMADDE.
                        frmBarcode.seleAciklama = double.Parse(txtSeleMiktari.Text) + " Adet" +
                           " Dara :" + (double.Parse(txtSeleMiktari.Text) * double.Parse(cmbSele.Text)) + " KG / " + cmbSele.Text + " KG";
                        frmBarcode.renk = cmbRenk.Text;
                        frmBarcode.turSayisi = cmbKamyonTurSayisi.Text;
                    }
                    frmBarcode frmGb = new frmBarcode();
                    frmGb.ShowDialog();
                    frmGb.Dispose();

                    // The database result, not the dialog, decides success. A query error counts
                    // as not saved.
                    if (etiketUretimeKayitEdildimi(etiketNumarasi))
                    {
                        // The new label is recorded, so the old one of a rework is taken back.
                        if (isemriTipiReworkIslemimi)
                            etiketSilRework(txtSecilenEtiketNumarasi.Text, etiketNumarasi);
                        lblDepoMesaj.Text = etiketNumarasi + " Numaralı Etiket Kaydedildi.";
                        isEmirleriListele();
                    }
                    else
                        lblDepoMesaj.Text = "Etiket Kaydedilemedi. Bilgi İşleme Bilgi Veriniz.";
                    btnBarkodOlustur.Enabled = false;
                }
            }
                       
        }
        
        /// <summary>
        /// Encodes the text as a QR image in byte mode at error correction level L, the lowest
        /// recovery level. The version is fixed by kkDuzey, so the symbol size is fixed too
        /// (version 10 is 57 by 57 modules) and does not grow with the text.
        /// </summary>
        private Image KareKodOlustur(string giris, int kkDuzey)
        {
            QRCodeEncoder qre = new QRCodeEncoder();
            qre.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            qre.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.L;
            qre.QRCodeVersion = kkDuzey;
            return qre.Encode(giris);

        }

        /// <summary>
        /// Reads the weight and stores it if all required fields pass. The create button is
        /// disabled first, and every failed check leaves it disabled.
        /// </summary>
        private void btnTerazidenOku_Click(object sender, EventArgs e)
        {
            btnBarkodOlustur.Enabled = false;
            // In TEST mode a fixed scale message is used instead of a live reading. It is parsed
            // once before the checks and again just before saving.
            if (frmGiris.mode == "TEST")
            {
                messageTerazidenOkunanBilgiTerazi = "ST,GS,-,516  kg,0";
                TartimKontrolIslemleri(messageTerazidenOkunanBilgiTerazi);
                if (ZorunluAlanKontrolleri())
                {

                    if (ZorunluAlanKontrolleri2())
                    {
                        TartimKontrolIslemleri(messageTerazidenOkunanBilgiTerazi);
                        SeriPorttanOkunanVeriyiKaydet();
                    }
                    else
                    {
                        btnBarkodOlustur.Enabled = false;
                    }
                }
                else
                {
                    btnBarkodOlustur.Enabled = false;
                }
            }
            else
            {
                if (ZorunluAlanKontrolleri())
                {
                    if (ZorunluAlanKontrolleri2())
                    {
                        // Outside test mode, the last message held in
                        // messageTerazidenOkunanBilgiTerazi is parsed and then saved.
                        TartimKontrolIslemleri(messageTerazidenOkunanBilgiTerazi);
                        SeriPorttanOkunanVeriyiKaydet();
                    }
                    else
                    {
                        btnBarkodOlustur.Enabled = false;
                    }
                }
                else
                {
                    btnBarkodOlustur.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Checks the fields required for the current work order type and stops at the first
        /// missing one. That field's message goes to lblDepoMesaj, focus often moves to it, and
        /// false is returned. Because the order of the checks decides which message appears, adding
        /// a check changes what the user sees first. The label message is cleared at the start, so
        /// a passing run leaves it empty.
        /// </summary>
        private bool ZorunluAlanKontrolleri()
        {
            bool geriBildirim = true;
            lblDepoMesaj.Text = "";
            // An empty work order type is the only case that shows a message box and writes a log
            // entry instead of using the label.
            if (isemriTipi == "")
            {
                MessageBox.Show("Bu İşlemi Tekrar Yapmalısınız. Bilgi İşleme Bilgi Veriniz No : 2");
                mobilteg.Netsislogkaydet("ZZZ_TABLOURETIM", "HATA KONTROL btnTerazidenOku_Click", DateTime.Now.ToString(), "0");
                geriBildirim = false;
                return geriBildirim;
            }
            else if (txtStokKodu.Text == "")
            {
                lblDepoMesaj.Text = "Stok Seçiniz";
                geriBildirim = false;
                return geriBildirim;
            }
            else if (!birimBarkoduBulundumu(txtStokKodu.Text, frmGiris.kullanilanBirimNo))
            {
                lblDepoMesaj.Text = "Bu Ürünün Birim barkodu Tanımlanmamış. Yetkiliye bilgi veriniz.";
                geriBildirim = false;
                return geriBildirim;
            }
            else if (cmbTranspalet.Text == "")
            {
                lblDepoMesaj.Text = "Transpalet Seçiniz";
                cmbTranspalet.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            else if (cmbPalet.SelectedIndex == -1)
            {
                lblDepoMesaj.Text = "Palet Seçiniz";
                cmbPalet.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            else if (cmbPalet.Text == "0" && isemriTipi != "SERBEST")
            {
                lblDepoMesaj.Text = "Palet Seçiniz";
                cmbPalet.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            else if (cmbPlaka.Text == "" && isemriTipi == "HAMMADDE")
            {
                lblDepoMesaj.Text = "Plaka Giriniz";
                cmbPlaka.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            else if (cmbRenk.Text == "" && isemriTipi == "HAMMADDE")
            {
                lblDepoMesaj.Text = "Renk Giriniz";
                cmbRenk.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            else if (txtAdresKodu.Text == "" && isemriTipi == "HAMMADDE")
            {
                lblDepoMesaj.Text = "Adres Giriniz";
                txtAdresKodu.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            else if (txtGGNNo.Text == "" && isemriTipi == "PLANLI")
            {
                lblDepoMesaj.Text = "GGNO Giriniz";
                txtGGNNo.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            else if (txtGGNNo.Text == "" && isemriTipi == "HAMMADDE")
            {
                lblDepoMesaj.Text = "GGNO Giriniz";
                txtGGNNo.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            else if (txtUretici.Text == "" && isemriTipi == "PLANLI")
            {
                lblDepoMesaj.Text = "Üretici Giriniz";
                txtUretici.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            else if (txtTraceNumber.Text == "" && isemriTipi == "PLANLI")
            {
                lblDepoMesaj.Text = "Tracebilty Giriniz";
                txtTraceNumber.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            else if (txtLotNoTraceNumber.Text == "" && isemriTipi == "PLANLI")
            {
                lblDepoMesaj.Text = "Tracebilty Lot No Giriniz";
                txtLotNoTraceNumber.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            else if (cmbPalet.SelectedIndex <= 0 && (isemriTipi == "2.KALITE" || isemriTipi == "HAMMADDE"))
            {
                lblDepoMesaj.Text = "Palet Seçiniz";
                cmbPalet.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            else if ((isemriTipi == "2.KALITE" || isemriTipi == "HAMMADDE") && txtSeleMiktari.Text == "")
            {
                lblDepoMesaj.Text = "Sele Miktarı boş olamaz";
                geriBildirim = false;
                return geriBildirim;
            }
            else if ((isemriTipi == "2.KALITE" || isemriTipi == "HAMMADDE") && cmbSele.Text == "")
            {
                lblDepoMesaj.Text = "Sele Seçimi boş olamaz";
                geriBildirim = false;
                return geriBildirim;
            }
            else if (isemriTipi == "2.KALITEMARKET" && txtKasaSayisi.Text == "")
            {
                lblDepoMesaj.Text = "Kasa Miktarı boş olamaz";
                geriBildirim = false;
                return geriBildirim;
            }
            else if ((isemriTipi == "2.KALITE" || isemriTipi == "HAMMADDE") && txtSeleMiktari.Text == "0")
            {
                lblDepoMesaj.Text = "Sele Miktarı 0 olamaz";
                geriBildirim = false;
                return geriBildirim;
            }
            else if ((isemriTipi == "2.KALITE" || isemriTipi == "HAMMADDE") && !sayimi(txtSeleMiktari.Text))
            {
                lblDepoMesaj.Text = "Sele Miktarı Sayı olmalı";
                geriBildirim = false;
                return geriBildirim;
            }
            else if (isemriTipi == "HAMMADDE" && cmbKamyonTurSayisi.Text == "0" && frmGiris.parametreAktifSezon == "INCIR")
            {
                lblDepoMesaj.Text = "Kamyon tur sayısını seçmelisiniz. 0 olamaz.!!!";
                geriBildirim = false;
                return geriBildirim;
            }
            else if (txtGGNNo.Text == "" && isemriTipi == "PLANLI")
            {
                lblDepoMesaj.Text = "GGN/LOT No girmelisiniz.!!!";
                txtGGNNo.BackColor = System.Drawing.Color.Yellow;
                txtGGNNo.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            else if (txtGGNNo.Text == "" && isemriTipiReworkIslemimi)
            {
                lblDepoMesaj.Text = "GGN/LOT No girmelisiniz.!!!";
                txtGGNNo.BackColor = System.Drawing.Color.Yellow;
                txtGGNNo.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            else if (!etiketSecButonunaBastimi && isemriTipiReworkIslemimi)
            {
                lblDepoMesaj.Text = "Etiket Seçmalisiniz !!!";
                txtEtiketNumarasi.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            else if (cmbUretim.Text == "" && isemriTipi != "HAMMADDE")
            {
                lblDepoMesaj.Text = "MAKİNA SEÇİLMELİDİR.!!!";
                cmbUretim.BackColor = System.Drawing.Color.Yellow;
                cmbUretim.Focus();
                geriBildirim = false;
                return geriBildirim;
            }
            return geriBildirim;
        }
    }
}

/*
 * Shows, records and prints one production label from static fields. Load writes the fields to the
 * two labels and builds the QR image from QRCODEDATA. For a recording, uretimKaydet then inserts
 * the production rows over one connection through komutCalistir, and btnYazdir_Click prints
 * through etiketCiz. Screen and paper both take their lines from etiketSatirlari, so they match
 * line for line. The printed QR is the picture box image, so printing needs Load to have run
 * first. All state is static and stays between forms until temizle resets it.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using MessagingToolkit.QRCode.Codec;

namespace RenlaTo
{
    /// <summary>
    /// The label of one production. frmUretim fills the static fields before it creates the form:
    /// opened for production recording, the form records the production and prints its label;
    /// a reprint calls frmBarcode_Load, btnYazdir_Click and temizle without showing the form.
    /// </summary>
    public partial class frmBarcode : Form
    {
        /// <summary>
        /// Load records the production only when this is true; a reprint leaves it false, so the
        /// label prints without writing any rows.
        /// </summary>
        public static bool formUretimKaydiIcinmiAcildi = false;
        // Printing is allowed: set by a reprint, and by the recording once the production is in.
        public static bool etiketyazdirilsinmi = false;
        // The shown form closes itself once its work is done.
        public static bool formKapansinmi = false;
        /// <summary>
        /// Written both to TIPI of the production row and to ISEMRITIPI of the address row.
        /// </summary>
        public static string isEmriTipi = "";
        public static bool etiketDuzeltmeMi = false;
        // A rework label keeps the old label's production time, which the screen shows in uretimTarihi and uretimSaati.
        public static bool reworkIslemimi = false;
        public static string unvan = "";
        public static string siparisNo = "";
        public static string stokAdi = "";
        public static string stokKodu = "";
        /// <summary>
        /// Parsed as a double and stored as CEVRIM and as the address row's MIKTAR; it is passed to
        /// mobilteg.DegerBosIse with "1" as the second argument.
        /// </summary>
        public static string birimCevrim = "";
        /// <summary>
        /// Both weights are read with double.Parse in the current culture, so a value that does not
        /// parse stops the recording before the connection opens.
        /// </summary>
        public static string brutAgirlik = "";
        public static string netAgirlik = "";
        public static string uretimSaati = "";
        public static string uretimTarihi = "";
        public static string bolgeKodu = "";
        // The warehouse code, a space and its name.
        public static string depoKodu = "";
        // customer;order;stock;factor;gross;net;warehouse;warehouse name
        public static string QRCODEDATA = "";
        public static string plaka = "";
        public static string cesit = "";
        /// <summary>
        /// The key shared by every row uretimKaydet writes; it is also part of the print job's
        /// document name.
        /// </summary>
        public static string etiketNumarasi = "";
        /// <summary>
        /// Saved as GGNLOTNO and shown on the "GGN/Lot" line.
        /// </summary>
        public static string lotNo = "";
        /// <summary>
        /// Shown on the label as "Makina" and saved as URETIM.
        /// </summary>
        public static string uretim = "";
        public static string kalite = "";
        public static string vardiya = "";
        // The crate count first: "40 Adet  Dara : 60 KG".
        public static string seleAciklama = "";
        /// <summary>
        /// Shown on the label only; uretimKaydet does not write the pallet weights.
        /// </summary>
        public static string secilenPalet = "";
        public static string secilenTransPalet = "";
        /// <summary>
        /// Saved as TRACENUMBER of the address row, while traceLotNo goes to its LOTNO column.
        /// </summary>
        public static string traceNumber = "";
        public static string traceLotNo = "";
        public static string uretici = "";
        // Raw material: the fruit's colour and the truck's trips.
        public static string renk = "";
        public static string turSayisi = "";
        // The work order ("" when none was picked) and the production slip of the recording.
        public static string isEmriNo = "";
        public static string fisNo = "";

        public frmBarcode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Public so that a reprint can run it without showing the form. It fills both labels and
        /// makes the QR image that etiketCiz later prints. It saves the production only when the
        /// form was opened for a recording.
        /// </summary>
        public void frmBarcode_Load(object sender, EventArgs e)
        {
            lblEtiketNumarasi.Text = etiketNumarasi;
            lblEtiket.Text = string.Join(Environment.NewLine, etiketSatirlari());
            // With no QR data the picture stays empty, and etiketCiz then draws the text alone.
            if (!string.IsNullOrEmpty(QRCODEDATA))
                picKareKod.Image = kareKod(QRCODEDATA);
            // Only a recorded production gets its label printed.
            if (formUretimKaydiIcinmiAcildi && uretimKaydet())
            {
                // btnYazdir_Click returns at once while this flag is false, so the flag must be
                // set before the call.
                etiketyazdirilsinmi = true;
                btnYazdir_Click(sender, e);
            }
        }

        /// <summary>
        /// Shown fires after Load, so recording and printing are already finished when
        /// formKapansinmi closes the form.
        /// </summary>
        private void frmBarcode_Shown(object sender, EventArgs e)
        {
            if (formKapansinmi)
                this.Close();
        }

        /// <summary>
        /// Shared by the button and by Load. It prints one label on the printer named by
        /// frmGiris.etiketYazici, and does nothing until etiketyazdirilsinmi is set.
        /// </summary>
        public void btnYazdir_Click(object sender, EventArgs e)
        {
            if (!etiketyazdirilsinmi)
                return;
            try
            {
                PrintDocument belge = new PrintDocument();
                belge.PrinterSettings.PrinterName = frmGiris.etiketYazici;
                belge.DocumentName = "Etiket " + etiketNumarasi;
                belge.PrintPage += new PrintPageEventHandler(etiketCiz);
                // Print raises PrintPage for each page, and etiketCiz never sets HasMorePages, so
                // exactly one page prints. Any failure, such as an unknown printer name, is caught
                // below and shown.
                belge.Print();
            }
            catch (Exception hata)
            {
                MessageBox.Show("Etiket Yazdırılamadı: " + hata.Message);
            }
        }

        /// <summary>
        /// The fields are static and outlive the form, so this puts every one back to its starting
        /// value before the next label is filled. Any field added to the class needs a line here
        /// too.
        /// </summary>
        public void temizle()
        {
            formUretimKaydiIcinmiAcildi = false;
            etiketyazdirilsinmi = false;
            formKapansinmi = false;
            etiketDuzeltmeMi = reworkIslemimi = false;
            isEmriTipi = unvan = siparisNo = stokAdi = stokKodu = birimCevrim = brutAgirlik = netAgirlik = "";
            uretimSaati = uretimTarihi = bolgeKodu = depoKodu = QRCODEDATA = plaka = cesit = etiketNumarasi = "";
            lotNo = uretim = kalite = vardiya = seleAciklama = secilenPalet = secilenTransPalet = "";
            traceNumber = traceLotNo = uretici = isEmriNo = fisNo = renk = turSayisi = "";
        }

        /// <summary>
        /// The screen label and the printout share this list, so a line added here appears in both.
        /// Empty fields still produce their captioned lines.
        /// </summary>
        private string[] etiketSatirlari()
        {
            return new string[] {
                unvan,
                "Sipariş No : " + siparisNo,
                stokKodu + " " + stokAdi,
                "Çevrim : " + birimCevrim,
                "Brüt : " + brutAgirlik + " KG   Net : " + netAgirlik + " KG",
                "Üretim : " + uretimTarihi + " " + uretimSaati,
                "Bölge : " + bolgeKodu + "   Depo : " + depoKodu,
                "Plaka : " + plaka + "   Çeşit : " + cesit,
                "GGN/Lot : " + lotNo,
                "Makina : " + uretim + "   Kalite : " + kalite + "   Vardiya : " + vardiya,
                "Sele : " + seleAciklama,
                "Palet : " + secilenPalet + " KG   Transpalet : " + secilenTransPalet + " KG",
                "Trace : " + traceNumber + " / " + traceLotNo,
                "Üretici : " + uretici };
        }

        /// <summary>
        /// Byte mode with a fixed version 10 always gives a 57 by 57 module symbol. Error
        /// correction L leaves the most room for data.
        /// </summary>
        private Image kareKod(string veri)
        {
            QRCodeEncoder qre = new QRCodeEncoder();
            qre.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            qre.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.L;
            qre.QRCodeVersion = 10;
            return qre.Encode(veri);
        }

        /// <summary>
        /// Draws the picture box image, so Load must have run first. In hundredths of an inch, the
        /// QR is 160 square and the text starts 180 to the right of the margin. The title takes 35
        /// and each of the 14 lines takes 18, so the last line starts 269 below the top margin.
        /// </summary>
        private void etiketCiz(object sender, PrintPageEventArgs e)
        {
            // Page units are hundredths of an inch: the QR code on the left, the fields beside it.
            float x = e.MarginBounds.Left;
            float y = e.MarginBounds.Top;
            if (picKareKod.Image != null)
                e.Graphics.DrawImage(picKareKod.Image, x, y, 160, 160);
            using (Font baslik = new Font(FontFamily.GenericSansSerif, 16, FontStyle.Bold))
            using (Font yazi = new Font(FontFamily.GenericSansSerif, 10))
            {
                e.Graphics.DrawString("Etiket No : " + etiketNumarasi, baslik, Brushes.Black, x + 180, y);
                y += 35;
                foreach (string satir in etiketSatirlari())
                {
                    e.Graphics.DrawString(satir, yazi, Brushes.Black, x + 180, y);
                    y += 18;
                }
            }
        }

        /// <summary>
        /// Records the production of label etiketNumarasi: its production row, the entry row of
        /// its address, the production movement and output of the slip fisNo, and its work
        /// order's counters. frmUretim.etiketSilRework takes back the same rows.
        /// </summary>
        private bool uretimKaydet()
        {
            // One timestamp is used for TARIH, URETIMTARIHI, YERLESTIRMETARIHI and STHAR_TARIH, so
            // every row of the label carries the same time. A rework time must match the weekday
            // long-date pattern followed by HH:mm:ss; if it does not parse, the current time is
            // used.
            DateTime tarih;
            // A rework label keeps the old label's production time; a new one is made now.
            if (!reworkIslemimi || !DateTime.TryParseExact(uretimTarihi + " " + uretimSaati, "dddd, MMMM d, yyyy HH:mm:ss", CultureInfo.CurrentCulture, DateTimeStyles.None, out tarih))
                tarih = DateTime.Now;
            // Keeps the code before the first space; an empty depoKodu gives an empty code.
            string depo = depoKodu.Split(' ')[0];
            // The customer code is the first ';'-separated field of QRCODEDATA and is saved as
            // ASILCARI.
            string cari = QRCODEDATA.Split(';')[0];
            // The crate count is the first word of seleAciklama, for example "40" from "40 Adet
            // Dara : 60 KG"; "0" is passed to mobilteg.DegerBosIse as the second argument.
            string seleSayisi = mobilteg.DegerBosIse(seleAciklama, "0").Split(' ')[0];
            // A new GUID is written as TAKIPNO to both the production row and the address row,
            // which links the two.
            string takipNo = Guid.NewGuid().ToString();
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                // Parsing comes before Open, so bad numbers fail without reaching the database.
                // The catch then shows the message and returns false, and Load skips printing.
                double net = double.Parse(netAgirlik);
                double brut = double.Parse(brutAgirlik);
                double cevrim = double.Parse(mobilteg.DegerBosIse(birimCevrim, "1"));
                con.Open();
                komutCalistir(con, "INSERT INTO ZZZ_TABLOURETIM (ETIKETNUMARASI,STOK_KODU,STOK_ADI,TARIH,TIPI,ISEMRINO,SIPARISNUMARASI,NETAGIRLIK,BRUTAGIRLIK,CEVRIM,BOLGEKODU,TAKIPNO,REWORK)"
                    + " VALUES (@etiket,@stokkodu,@stokadi,@tarih,@tipi,@isemrino,@siparisno,@net,@brut,@cevrim,@bolge,@takipno,0)",
                    "@etiket", etiketNumarasi, "@stokkodu", stokKodu, "@stokadi", stokAdi, "@tarih", tarih, "@tipi", isEmriTipi,
                    "@isemrino", isEmriNo, "@siparisno", siparisNo, "@net", net, "@brut", brut, "@cevrim", cevrim,
                    "@bolge", bolgeKodu, "@takipno", takipNo);
                komutCalistir(con, "INSERT INTO ZZZ_ADRESYERLESIM (ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,MIKTAR,PAY,PAYDA,YERLESTIRMETARIHI,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU,GELENID,FISNO,ASILCARI,ADRESCARI,SILINDIMI,ETIKETNUMARASI,SIPARISNUMARASI,"
                    + "BOLGEKODU,KALITE,URETIM,VARDIYA,SELESAYISI,SELEMIKTARI,PLAKA,CESIT,ISEMRITIPI,SATILDI,REWORK,VIRMANETIKET,GGNLOTNO,TAKIPNO,TRACENUMBER,LOTNO,URETICI,RENK,TURSAYISI)"
                    + " VALUES ('100',@stokkodu,'',@tarih,'ADET',@cevrim,1,1,@tarih,'G','ADRESLEME',@terminal,@sube,@depo,0,@fisno,@cari,'',0,@etiket,@siparisno,"
                    + "@bolge,@kalite,@uretim,@vardiya,@selesayisi,0,@plaka,@cesit,@tipi,0,0,'',@ggnlotno,@takipno,@tracenumber,@tracelotno,@uretici,@renk,@tursayisi)",
                    "@stokkodu", stokKodu, "@tarih", tarih, "@cevrim", cevrim, "@terminal", frmGiris.istasyonNo, "@sube", frmGiris.sube_kodu,
                    "@depo", depo, "@fisno", fisNo, "@cari", cari, "@etiket", etiketNumarasi, "@siparisno", siparisNo,
                    "@bolge", bolgeKodu, "@kalite", kalite, "@uretim", uretim, "@vardiya", vardiya, "@selesayisi", seleSayisi,
                    "@plaka", plaka, "@cesit", cesit, "@tipi", isEmriTipi, "@ggnlotno", lotNo, "@takipno", takipNo,
                    "@tracenumber", traceNumber, "@tracelotno", traceLotNo, "@uretici", uretici, "@renk", renk, "@tursayisi", turSayisi);
                komutCalistir(con, "INSERT INTO TBLSTHAR (STOK_KODU,FISNO,STHAR_GCMIK,STHAR_GCKOD,STHAR_TARIH,STHAR_BGTIP,DEPO_KODU,SUBE_KODU,ETIKETNUMARASI) VALUES (@stokkodu,@fisno,@net,'G',@tarih,'U',@depo,@sube,@etiket)",
                    "@stokkodu", stokKodu, "@fisno", fisNo, "@net", net, "@tarih", tarih, "@depo", depo, "@sube", frmGiris.sube_kodu, "@etiket", etiketNumarasi);
                komutCalistir(con, "INSERT INTO TBLSTOKURS (URETSON_FISNO,URETSON_TARIH,URETSON_MAMUL,URETSON_MIKTAR,URETSON_DEPO,URETSON_SIPNO,ETIKETNUMARASI) VALUES (@fisno,@tarih,@stokkodu,@net,@depo,@isemrino,@etiket)",
                    "@fisno", fisNo, "@tarih", tarih, "@stokkodu", stokKodu, "@net", net, "@depo", depo, "@isemrino", isEmriNo, "@etiket", etiketNumarasi);
                // With no work order the counter update is skipped. Otherwise the order's produced
                // count rises by one and its weights by this label's; for example, net 12.5 adds
                // 12.5 to NETAGIRLIK.
                if (isEmriNo != "")
                {
                    komutCalistir(con, "UPDATE ZZZ_ISEMIRLERI SET URETILENMIKTAR=URETILENMIKTAR+1,NETAGIRLIK=NETAGIRLIK+@net,BRUTAGIRLIK=BRUTAGIRLIK+@brut WHERE STOKKODU=@stokkodu AND ISEMRINO=@isemrino",
                        "@net", net, "@brut", brut, "@stokkodu", stokKodu, "@isemrino", isEmriNo);
                }
                con.Close();
                // The log call is reached only after every statement has succeeded.
                mobilteg.Netsislogkaydet("ZZZ_TABLOURETIM", "URETIM " + etiketNumarasi + " " + frmGiris.girisYapanKullanici, DateTime.Now.ToString(), fisNo);
                return true;
            }
            catch (Exception hata)
            {
                // Close is also reached on failure, whether Open or a statement threw.
                con.Close();
                MessageBox.Show("Üretim Kaydedilemedi: " + hata.Message);
                return false;
            }
        }

        /// <summary>Runs one statement; the values come as name, value pairs.</summary>
        private void komutCalistir(SqlConnection con, string sorgu, params object[] degerler)
        {
            // Values are read two at a time: ("@a", 1, "@b", null) gives @a = 1 and @b = "",
            // because a null value is sent as an empty string. AddWithValue takes its SQL type
            // from each value, so dates and doubles stay typed.
            SqlCommand cmd = new SqlCommand(sorgu, con);
            for (int i = 0; i < degerler.Length; i += 2)
                cmd.Parameters.AddWithValue((string)degerler[i], degerler[i + 1] ?? "");
            cmd.ExecuteNonQuery();
        }
    }
}

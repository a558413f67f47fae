/*
 * Drives the weighing step of the production screen and its required-field checks. A serial scale
 * is opened, and its replies are rewritten into a comma-separated "ST,GS" form and parsed into a
 * gross weight. That parse decides whether a label can be made. The data-received handler and the
 * non-CALISMA path both feed TartimKontrolIslemleri. It sets the shared tartimBasarilimi flag and
 * terazidenOkunanBrutToplam, and enables or disables btnBarkodOlustur.
 * SeriPorttanOkunanVeriyiKaydet then turns that gross total into gross and net weights using
 * TBLSTSABIT factors for the stock code, fills the form and renders a QR code.
 * ZorunluAlanKontrolleri2 checks the fields each work order type needs, including that a weighing
 * succeeded.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.Net.Sockets;
using DevExpress.XtraEditors;
using System.IO.Ports;


using MessagingToolkit.QRCode.Codec;

namespace RenlaTo
{
    public partial class frmUretim : Form
    {
        /// <summary>
        /// Returns true only when every check for the current work order type passes. Each failing
        /// check returns at once, writes its message to lblTeraziMesaj and, for most checks,
        /// focuses the offending control; some also paint it red. The order is: production, rework
        /// label, work order type, unit barcode, type-specific fields, PLANLI traceability,
        /// weighing result, region, then depo. So a missing weighing is reported only after every
        /// earlier field is filled.
        /// </summary>
        private bool ZorunluAlanKontrolleri2()
        {
            bool durum = true;
            // Cleared first so a message from an earlier run does not stay on screen when all
            // checks pass.
            lblTeraziMesaj.Text = "";

            //Üretim cmb Seçiniz
            if (cmbUretim.Text == "" && isemriTipi != "HAMMADDE")
            {
                lblTeraziMesaj.Text = "Uretim Seçmelisiniz.";
                cmbUretim.Focus();
                return durum = false;
            }
            else
            if (isemriTipiReworkIslemimi && txtSecilenEtiketNumarasi.Text == "")
            {
                lblTeraziMesaj.Text = "Etiket seçmelisiniz.";
                txtSecilenEtiketNumarasi.Focus();
                return durum = false;
            }
            else if (isemriTipiReworkIslemimi && etiketVarmi(txtSecilenEtiketNumarasi.Text) == false)
            {
                // Reached only for rework with a label number typed in, because the empty case
                // already returned above. etiketVarmi decides whether that label exists.
                lblTeraziMesaj.Text = "Etiket Bulunamadı.";
                return durum = false;
            }
            //Bu buraya kaçmaz ama kaçarsa diye işlemi tekrar yapmasını istedik
            else if (isemriTipi == "")
            {
                MessageBox.Show("Bu İşlemi Tekrar Yapmalısınız. Bilgi İşleme Bilgi Veriniz No : 1");
                mobilteg.Netsislogkaydet("ZZZ_TABLOURETIM", "HATA KONTROL frmBarkodOlustur_click", System.DateTime.Now.ToString(), "0");
                return durum = false;
            }
            //Kullanılan birimagirlik zireyde tanımlanmamışsa hata ver tanımla
            //çünkü ölçülen değer net değer hesaplamada bir sorun meydana gelir.
            else if (birimBarkoduBulundumu(txtStokKodu.Text, frmGiris.kullanilanBirimNo) == false)
            {
                lblTeraziMesaj.Text = "Bu Ürünün Birim barkodu Tanımlanmamış";
                return durum = false;
            }

            //2.kalite olduğucan müşteri seçmeliyim
            if (isemriTipi == "2.KALITE")
            {
                // A 2.KALITE order needs a customer, a chosen palet and a sele value that is not
                // zero, checked in that order.
                if (txtMusteriKodu.Text == "")
                {
                    lblTeraziMesaj.Text = "Müşteri Seçmelisiniz";
                    txtMusteriKodu.BackColor = Color.Red;
                    txtMusteriKodu.Focus();
                    return durum = false;
                }
                //2.kalite olduğucan palet seçmeliyim
                if (cmbPalet.SelectedIndex < 0)
                {
                    lblTeraziMesaj.Text = "Palet 0 Olamaz";
                    cmbPalet.BackColor = Color.Red;
                    cmbPalet.Focus();
                    return durum = false;
                }
                // Only a sele text that parses to exactly 0 is rejected; text that is not a number
                // passes this check. The colour reset in the else branch runs only when the sele
                // text is not a number, for example when it is empty.
                if (sayimi(cmbSele.Text) == true)
                {
                    if (double.Parse(cmbSele.Text) == 0)
                    {
                        cmbSele.BackColor = Color.Red;
                        lblTeraziMesaj.Text = "Sele 0 Olamaz";
                        cmbSele.Focus();
                        return durum = false;
                    }
                }
                else
                {
                    txtMusteriKodu.BackColor = Color.White;
                    cmbSele.BackColor = Color.White;
                    cmbPalet.BackColor = Color.White;
                }
            }
            // SelectedIndex below 0 means no list item is chosen, even if text was typed into the
            // box.
            if (isemriTipi == "2.KALITEMARKET")
            {
                //2.kalite olduğucan palet seçmeliyim
                if (cmbTranspalet.SelectedIndex < 0)
                {
                    cmbTranspalet.BackColor = Color.Red;
                    lblTeraziMesaj.Text = "Transpalet 0 Olamaz";
                    cmbTranspalet.Focus();
                    return durum = false;
                }
                cmbTranspalet.BackColor = Color.White;
            }
            // HAMMADDE needs both a transpalet and a çeşit. Each colour is reset to white only
            // once its own check passes.
            if (isemriTipi == "HAMMADDE")
            {
                //2.kalite olduğucan palet seçmeliyim
                if (cmbTranspalet.SelectedIndex < 0)
                {
                    lblTeraziMesaj.Text = "Transpalet 0 Olamaz";
                    cmbTranspalet.BackColor = Color.Red;
                    cmbTranspalet.Focus();
                    return durum = false;
                }
                cmbTranspalet.BackColor = Color.White;
                if (cmbCesit.Text == "")
                {
                    cmbCesit.BackColor = Color.Red;
                    lblTeraziMesaj.Text = "Ceşit Seçiniz!!!!";
                    cmbCesit.Focus();
                    return durum = false;
                }
                cmbCesit.BackColor = Color.White;
            }


            //Üretimi planlanmış ürünler 
            if (txtTraceNumber.Text == "" && isemriTipi == "PLANLI")
            {
                // For PLANLI orders the trace number, its lot number and the shift are required,
                // checked in that order; other types skip all three.
                lblTeraziMesaj.Text = "Tracebilty Numarası Giriniz";
                txtTraceNumber.Focus();
                return durum = false;
            }
            else
                if (txtLotNoTraceNumber.Text == "" && isemriTipi == "PLANLI")
                {
                    lblTeraziMesaj.Text = "Tracebilty Lot No Giriniz";
                    txtLotNoTraceNumber.Focus();
                    return durum = false;
                }
                else
            //Üretimi planlanmış ürünleri hangi vardiyada yaptığımı sormam lazım
            {
                if (cmbVardiya.Text == "" && isemriTipi == "PLANLI")
                {
                    lblTeraziMesaj.Text = "Vardiya Seçiniz";
                    return durum = false;
                }
            }
            //Tartım başarılı olmalı
            if (tartimBasarilimi == false)
            {
                // tartimBasarilimi is set by TartimKontrolIslemleri only after a scale reply
                // parsed to a non-zero weight.
                lblTeraziMesaj.Text = "Tartım Yapılmamış";
                return durum = false;
            }
            //Bölge Kodu 
            if (cmbBolgeKodu.Text == "")
            {
                cmbBolgeKodu.BackColor = Color.Red;
                cmbBolgeKodu.Focus();
                lblTeraziMesaj.Text = "Bölge Seçiniz";
                return durum = false;
            }
            //Üretim deposu
            if (cmbDepo.Text == "")
            {
                cmbDepo.BackColor = Color.Red;
                cmbDepo.Focus();
                lblTeraziMesaj.Text = "Depo Seçiniz";
                return durum = false;
            }
            // Still true here, because every failed check returned false above.
            return durum;
        }

        /// <summary>
        /// Reports whether double.Parse succeeds on the text. Any exception, including empty or
        /// null input, gives false. The parse follows the current culture's number format.
        /// </summary>
        private bool sayimi(string p)
        {
            bool sonuc = false;

            try
            {
                double sayi;
                sayi = double.Parse(p);
                sonuc = true;
            }
            catch
            {
                sonuc = false;
            }
            return sonuc;

        }

        private void btnUretimiBaslat_Click(object sender, EventArgs e)
        {
            // Toggles production mode on the shared uretimBasladimi flag. While it is on, scale
            // reading is disabled and keyboard focus sits in txtBarkod; stopping clears the focus
            // and re-enables reading.
            if (uretimBasladimi == false)
            {
                uretimBasladimi = true;
                btnUretimiBaslat.Text = "Üretimi Durdur";
                btnTerazidenOku.Enabled = false;
                
                //Aktif sayfaya bakiyor. type textbox te focus arıyor
                this.ActiveControl = txtBarkod;
                txtBarkod.Focus();
            }
            else
            {
                uretimBasladimi = false;
                this.ActiveControl = null;
                btnUretimiBaslat.Text = "Üretimi Başlat";
                btnTerazidenOku.Enabled = true;
            }
        }

        /// <summary>
        /// Tests the scale port by opening and closing it at 9600 baud, 8 data bits, one stop bit
        /// and no parity. TEST mode reports success without touching any port. On failure the port
        /// name and error go to lblDepoMesaj, yet a REWORK2 rework still returns true.
        /// </summary>
        private bool terazibaglantiTesti()
        {
            bool tarti = false;
            if (frmGiris.mode == "TEST")
            {
                tarti = true;
            }
            else
            {
                spBaglantiTesti = new SerialPort();
                try
                {
                    spBaglantiTesti.PortName = frmGiris.teraziPortNumarasi;
                    spBaglantiTesti.Encoding = System.Text.Encoding.ASCII;
                    spBaglantiTesti.BaudRate = 9600;
                    spBaglantiTesti.DataBits = 8;
                    spBaglantiTesti.StopBits = StopBits.One;
                    spBaglantiTesti.Parity = Parity.None;

                    if (spBaglantiTesti.IsOpen)
                        spBaglantiTesti.Close();
                    spBaglantiTesti.Open();
                    spBaglantiTesti.Close();
                    tarti = true;
                }
                catch (SystemException hata)
                {
                    if (spBaglantiTesti.IsOpen)
                        spBaglantiTesti.Close();
                    lblDepoMesaj.Text = "Port :" + frmGiris.teraziPortNumarasi + " **** " + hata.Message;
                    tarti = false;
                    if (isemriTipiReworkIslemimi && isemriTipiReworkTipi == "REWORK2")
                    {
                        tarti = true;
                    }
                }
            }
            return tarti;
        }

        //Terazide veri oluştuğunda
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            messageTerazidenOkunanBilgiTerazi = sp.ReadExisting().Replace(" ", "") + "\r\n";
            messageTerazidenOkunanBilgiTerazi = sp.ReadLine().Replace(" ", "") + "\r\n";
            // The port raises this event on a worker thread, so the screen is updated on its own thread.
            Invoke((MethodInvoker)delegate
            {
                // A reply without lowercase "kg" is handled only in a REWORK2 rework. The raw text
                // goes to txtTeraziDataKG and the message is rebuilt from txtNetAgirlik, but it is
                // not passed to TartimKontrolIslemleri here. For other jobs such a reply is
                // ignored.
                if (messageTerazidenOkunanBilgiTerazi.Contains("kg") == false)
                {
                    if (isemriTipiReworkIslemimi && isemriTipiReworkTipi == "REWORK2")
                    {
                        txtTeraziDataKG.Text = messageTerazidenOkunanBilgiTerazi.
                            Replace(",", "").Replace(" ", "").Trim().Replace("kg", "");
                        messageTerazidenOkunanBilgiTerazi = "ST,GS,-," + txtNetAgirlik.Text + ",0";
                    }
                }
                else
                {
                    // Only a reply that carries a unit and is not already in "ST,GS" form gets wrapped
                    // as "ST,GS,-,<reply>,0". The wrapped text then splits into at least five fields,
                    // so field 3 holds the weight.
                    if ((messageTerazidenOkunanBilgiTerazi.Contains("kg") == true
                        || messageTerazidenOkunanBilgiTerazi.Contains("KG") == true) &&
                        messageTerazidenOkunanBilgiTerazi.Contains("ST,GS") == false)
                    {
                        //kg kaçıyorsa
                        txtTeraziDataKG.Text = messageTerazidenOkunanBilgiTerazi.
                            Replace(",", "").Replace(" ", "").Trim().Replace("kg", "");
                        messageTerazidenOkunanBilgiTerazi = "ST,GS,-," +
                            messageTerazidenOkunanBilgiTerazi + ",0";
                        // Example: the reply "1004kg" plus CRLF becomes "ST,GS,-,1004kg" plus CRLF
                        // plus ",0". That splits into five fields, and field 3 trims to "1004kg",
                        // giving "1004" once kg is removed.
                        TartimKontrolIslemleri(messageTerazidenOkunanBilgiTerazi);
                    }
                    else
                    {
                        // Reached when the reply has "kg" but already contains "ST,GS". The
                        // display shows 0 kg and TartimKontrolIslemleri is not called, so
                        // tartimBasarilimi and btnBarkodOlustur keep their earlier state.
                        txtTeraziDataKG.Text = "0 kg";
                        messageTerazidenOkunanBilgiTerazi = "ST,GS,-,     0 kg,0";
                    }
                }
            });
        }

        /// <summary>
        /// Parses a wrapped scale message into terazidenOkunanBrutToplam and sets tartimBasarilimi.
        /// btnBarkodOlustur is enabled only when the first field is "ST" and the weight text parses
        /// to a non-zero number. Every failing path disables that button and clears the flag.
        /// </summary>
        private void TartimKontrolIslemleri(string messageTerazidenOkunanBilgi)
        {
            //16.12.2016 de rework2 işleminde de bazen
            //okunan değer kaçıyordu onu engellemek için
            //rework2 işleminde if durumunu ekledim
            if (isemriTipiReworkTipi != "REWORK2")
            {
                // The ",0" added here is for display only; the split below uses the message
                // without it.
                txtTerazidenOkunanDeger.Text = messageTerazidenOkunanBilgi + ",0";
            }
            // For example, "ST,GS,-,     1 004 kg,0" splits into five fields, and with ",0" appended
            // into six. The weight is field 3 in both, and in the four-field form without the
            // suffix; field 4 is "0".
            string[] teraziDegerleri = messageTerazidenOkunanBilgi.Split(',');
            string okunanAgirlik = "";
            try
            {
                if (teraziDegerleri.Length == 6)
                {
                    okunanAgirlik = teraziDegerleri[3].Trim().Replace("kg", "").Replace("KG", "").Trim();
                }
                else if (teraziDegerleri.Length == 5)
                {
                    //ST,GS,-,     1 004 kg,0
                    okunanAgirlik = teraziDegerleri[3].Trim().Replace("kg", "").Replace("KG", "").Trim();
                }

                else if (teraziDegerleri.Length == 4)
                {
                    //ST,GS,-,     1 215 kg
                    okunanAgirlik = teraziDegerleri[3].Trim().Replace("kg", "").Replace("KG", "").Trim();
                }
                else if (teraziDegerleri.Length == 3)
                {
                    //ST,GS,-,1215
                    okunanAgirlik = teraziDegerleri[4].Trim().Replace("kg", "").Replace("KG", "").Trim();
                }
                else
                {
                    // Other lengths read index 4, so a reply with fewer than five comma fields
                    // throws and the catch leaves the value empty, which later disables the label
                    // button.
                    okunanAgirlik = teraziDegerleri[4].Trim().Replace("kg", "").Replace("KG", "").Trim();
                }
            }
            catch
            {
                // An index error or any other exception leaves the weight empty, and the check
                // below treats that as a failed weighing.
                okunanAgirlik = "";
            }


            // Only a message whose first field is exactly "ST" is accepted; any other first field
            // disables label creation.
            if (teraziDegerleri[0] == "ST")
            {
                txtData.Text = "OD:" + okunanAgirlik;

                // An empty or non-numeric weight ends the method here without touching
                // terazidenOkunanBrutToplam or the button text.
                if (okunanAgirlik == "" || sayimi(okunanAgirlik) == false)
                {
                    this.btnBarkodOlustur.Enabled = false;
                    tartimBasarilimi = false;
                    return;
                }
                try
                {
                    // Dots become commas before parsing, so "516.5" is parsed as "516,5". That
                    // reads as 516.5 only where the current culture uses a comma as decimal
                    // separator. A parse failure asks the operator to steady the scale.
                    terazidenOkunanBrutToplam = double.Parse(okunanAgirlik.Replace(".", ","));
                    tartimBasarilimi = true;
                }
                catch
                {
                    lblTeraziMesaj.Text = "TERAZİYİ SABİTLEYİN.";
                    tartimBasarilimi = false;
                }
            }
            else
            {
                this.btnBarkodOlustur.Enabled = false;
                tartimBasarilimi = false;
                return;
            }
            //Bazen terazidend tar değeri 360000.24555 gibi saçma salak değerler
            //gelebiliyor. Bu tür durumlarda arkada Decimal olarak sorun yaratmaması için
            //burada kontrol etmek mantıklı. Yani değerlem 0 ise kayda göndermesin.
            if (terazidenOkunanBrutToplam == 0)
            {
                this.btnBarkodOlustur.Enabled = false;
                tartimBasarilimi = false;
            }
            else
            {
                // tartimBasarilimi is false here only when the parse above threw. In that case a
                // non-zero total left over from an earlier reading is cleared to 0.
                if (tartimBasarilimi)
                {
                    // The read button is relabelled as the save prompt once a usable non-zero
                    // weight is held.
                    btnTerazidenOku.Text = "ÜRETİM KAYDET";

                    this.btnBarkodOlustur.Enabled = true;
                    tartimBasarilimi = true;
                }
                else
                {
                    terazidenOkunanBrutToplam = 0;
                    btnTerazidenOku.Text = "Tartım Devam Ediyor";
                    this.btnBarkodOlustur.Enabled = false;
                    tartimBasarilimi = false;
                }
            }
        }

        /// <summary>
        /// In CALISMA mode a new SerialPort is built on the configured scale port with the same
        /// settings as the connection test, serialPort1_DataReceived is attached, and the port is
        /// opened. An open failure is swallowed and leaves the port closed, so no readings arrive.
        /// Any other mode skips the hardware and passes a fixed sample reply straight to
        /// TartimKontrolIslemleri.
        /// </summary>
        private void SeriPorttanVeriOku()
        {
            sp = new SerialPort();
            if (frmGiris.mode == "CALISMA")
            {
                sp.PortName = frmGiris.teraziPortNumarasi;
                sp.Encoding = System.Text.Encoding.ASCII;
                sp.BaudRate = 9600;
                sp.DataBits = 8;
                sp.StopBits = StopBits.One;
                sp.Parity = Parity.None;
                //Seri porta veri gelince olayın kontrolü
                sp.DataReceived += new SerialDataReceivedEventHandler(serialPort1_DataReceived);

                try
                {
                    if (sp.IsOpen)
                    {
                        sp.Close();
                    }
                    sp.Open();
                }
                catch
                {
                    if (sp.IsOpen)
                    {
                        sp.Close();
                    }
                }
            }
            else
            {
                messageTerazidenOkunanBilgiTerazi = "ST,GS,-,\u007F     516  kg,0";
                TartimKontrolIslemleri(messageTerazidenOkunanBilgiTerazi);
            }
        }

        /// <summary>
        /// Terazi tarafından okunan verinin textboxlara yazılması
        /// </summary>
        private void SeriPorttanOkunanVeriyiKaydet()
        {
            // Runs its calculation only after a successful weighing. It subtracts the transpalet
            // tare from the gross total, reads conversion factors for the stock code from
            // TBLSTSABIT and picks the net weight by work order type. It then writes gross and net
            // rounded to two places and renders the QR code.
            btnTerazidenOku.Text = "Tartım Başladı";

            lblDepoMesaj.Text = "Tartım Başladı";
            try
            {
                // Without a successful weighing nothing is computed, and only the two "Tartım
                // Başladı" texts above change.
                if (tartimBasarilimi==true)
                {
                    
                    // Empty boxes get defaults before any parsing: transpalet tare 0, sele 0 and
                    // conversion 1.
                    if (cmbTranspalet.Text == "") cmbTranspalet.Text = "0";
                    if (cmbSele.Text == "") cmbSele.Text = "0";
                    if (txtBirimCevrimi.Text == "") txtBirimCevrimi.Text = "1";

                    // Example: gross 1004 with transpalet 24 gives 980 before any type-specific
                    // deduction. Transpalet text that is not a number throws, and the outer catch
                    // disables label creation.
                    double terazidenOkunanNetToplam = terazidenOkunanBrutToplam - double.Parse(cmbTranspalet.Text);

                    if (isemriTipi == "PLANLI" && txtStokKodu.Text != "")
                    {
                        // For PLANLI orders the conversion factor is PAY2/PAYDA2 of the stock row,
                        // for example 5/2 = 2.5. A zero PAYDA2 gives infinity or NaN and falls
                        // back to 1, and a failed query or parse also writes 1.
                        string SorguStok = "SELECT * FROM TBLSTSABIT WHERE STOK_KODU=@STOK_KODU";
                        SqlConnection SorguConnStok = new SqlConnection(frmGiris.connString);
                        try
                        {
                            SorguConnStok.Open();
                            SqlCommand KomutStok = new SqlCommand(SorguStok, SorguConnStok);
                            KomutStok.Parameters.AddWithValue("@STOK_KODU", txtStokKodu.Text);
                            SqlDataReader OkuyucuStok = KomutStok.ExecuteReader();

                            double birimCevrimiKilo = 1;
                            if (OkuyucuStok.Read())
                            {
                                birimCevrimiKilo = double.Parse(OkuyucuStok["PAY2"].ToString()) /
                                    double.Parse(OkuyucuStok["PAYDA2"].ToString());
                                if (double.IsInfinity(birimCevrimiKilo) || double.IsNaN(birimCevrimiKilo)) birimCevrimiKilo = 1;
                            }
                            OkuyucuStok.Close();
                            SorguConnStok.Close();
                            txtBirimCevrimi.Text = birimCevrimiKilo.ToString();
                        }
                        catch
                        {
                            SorguConnStok.Close();
                            txtBirimCevrimi.Text = "1";
                        }
                        // Production date and time are stamped with the current moment, formatted
                        // with the current culture's day and month names.
                        txtUretimTarihi.Text = String.Format("{0:dddd, MMMM d, yyyy}", DateTime.Today);
                        txtUretimSaati.Text = String.Format("{0:HH:mm:ss}", DateTime.Now);                        
                    }

                    // Stays 0 if the stock row is missing or the query fails; that failure is
                    // swallowed here.
                    double birimAgirlikSonuc = 0;

                    SqlConnection SorguBirimAgirlikConn = new SqlConnection(frmGiris.connString);
                    try
                    {
                        SorguBirimAgirlikConn.Open();
                        // The database computes PAY_1/PAYDA_1, and the result is multiplied by the
                        // conversion in txtBirimCevrimi, for example 0.4 × 2.5 = 1. For PLANLI
                        // that conversion was just written above. Other types use whatever the box
                        // held, because their own lookup runs further down.
                        string SorguBirimAgirlik = "SELECT (PAY_1/PAYDA_1) AS SONUC FROM TBLSTSABIT WHERE STOK_KODU=@STOK_KODU";

                        SqlCommand KomutBirimAgirlik = new SqlCommand(SorguBirimAgirlik,
                            SorguBirimAgirlikConn);
                        KomutBirimAgirlik.Parameters.AddWithValue("@STOK_KODU", txtStokKodu.Text);
                        SqlDataReader OkuyucuBirimAgirlik = KomutBirimAgirlik.ExecuteReader();

                        if (OkuyucuBirimAgirlik.Read())
                        {
                            birimAgirlikSonuc = (double.Parse(txtBirimCevrimi.Text)) * double.Parse(OkuyucuBirimAgirlik["SONUC"].ToString());
                        }
                        OkuyucuBirimAgirlik.Close();
                        SorguBirimAgirlikConn.Close();
                    }
                    catch
                    {
                        SorguBirimAgirlikConn.Close();
                    }


                    //BRANDE GÖRE READY TO EXPORT GÖRE AYARLIYORUM

                    double brandereGoreBulunanAgirlik = 0;
                    // Only the INCIR season reads BIRIM_AGIRLIK, which is later subtracted from
                    // the net for PLANLI orders; otherwise it stays 0.
                    if (frmGiris.sezonMeyvesiHangisi == "INCIR")
                    {
                        SqlConnection ncc = new SqlConnection(frmGiris.connString);
                        try
                        {
                            ncc.Open();
                            string SorguBirimAgirlikqq = "SELECT (BIRIM_AGIRLIK) AS SONUC FROM TBLSTSABIT WHERE STOK_KODU=@STOK_KODU";

                            SqlCommand KomutBirimAgirlikqq = new SqlCommand(SorguBirimAgirlikqq,
                                ncc);
                            KomutBirimAgirlikqq.Parameters.AddWithValue("@STOK_KODU", txtStokKodu.Text);
                            SqlDataReader OkuyucuBirimAgirlikqq = KomutBirimAgirlikqq.ExecuteReader();

                            if (OkuyucuBirimAgirlikqq.Read())
                            {
                                brandereGoreBulunanAgirlik =(double.Parse(OkuyucuBirimAgirlikqq["SONUC"].ToString()));
                            }
                            OkuyucuBirimAgirlikqq.Close();
                            ncc.Close();
                        }
                        catch
                        {
                            ncc.Close();
                        }
                    }

                    // Every type other than PLANLI reads PAY2/PAYDA2 the same way as the PLANLI
                    // block. For 2.KALITEMARKET the next block overwrites the result with
                    // PAY_1/PAYDA_1.
                    if (isemriTipi != "PLANLI" && txtStokKodu.Text != "")
                    {
                        string SorguStokDiger = "SELECT * FROM TBLSTSABIT WHERE STOK_KODU=@STOK_KODU";
                        SqlConnection SorguConnStokDiger = new SqlConnection(frmGiris.connString);
                        try
                        {
                            SorguConnStokDiger.Open();
                            SqlCommand KomutStokDiger = new SqlCommand(SorguStokDiger, SorguConnStokDiger);
                            KomutStokDiger.Parameters.AddWithValue("@STOK_KODU", txtStokKodu.Text);
                            SqlDataReader OkuyucuStokDiger = KomutStokDiger.ExecuteReader();

                            double birimCevrimiKilo = 1;
                            if (OkuyucuStokDiger.Read())
                            {
                                birimCevrimiKilo = double.Parse(OkuyucuStokDiger["PAY2"].ToString()) /
                                    double.Parse(OkuyucuStokDiger["PAYDA2"].ToString());
                                if (double.IsInfinity(birimCevrimiKilo) || double.IsNaN(birimCevrimiKilo)) birimCevrimiKilo = 1;
                            }
                            OkuyucuStokDiger.Close();
                            SorguConnStokDiger.Close();
                            txtBirimCevrimi.Text = birimCevrimiKilo.ToString();
                        }
                        catch
                        {
                            SorguConnStokDiger.Close();
                            txtBirimCevrimi.Text = "1";
                        }
                        txtUretimTarihi.Text = String.Format("{0:dddd, MMMM d, yyyy}", DateTime.Today);
                        txtUretimSaati.Text = String.Format("{0:HH:mm:ss}", DateTime.Now);
                    }

                    if (isemriTipi == "2.KALITEMARKET" && txtStokKodu.Text != "")
                    {
                        string SorguStokMarket = "SELECT * FROM TBLSTSABIT WHERE STOK_KODU=@STOK_KODU";
                        SqlConnection SorguConnStokMarket = new SqlConnection(frmGiris.connString);
                        try
                        {
                            SorguConnStokMarket.Open();
                            SqlCommand KomutStokMarket = new SqlCommand(SorguStokMarket, SorguConnStokMarket);
                            KomutStokMarket.Parameters.AddWithValue("@STOK_KODU", txtStokKodu.Text);
                            SqlDataReader OkuyucuStokMarket = KomutStokMarket.ExecuteReader();

                            double birimCevrimiKilo = 1;
                            if (OkuyucuStokMarket.Read())
                            {
                                birimCevrimiKilo = double.Parse(OkuyucuStokMarket["PAY_1"].ToString()) /
                                    double.Parse(OkuyucuStokMarket["PAYDA_1"].ToString());
                            }
                            OkuyucuStokMarket.Close();
                            SorguConnStokMarket.Close();
                            txtBirimCevrimi.Text = birimCevrimiKilo.ToString();
                        }
                        catch
                        {
                            SorguConnStokMarket.Close();
                            txtBirimCevrimi.Text = "1";
                        }
                        txtUretimTarihi.Text = String.Format("{0:dddd, MMMM d, yyyy}", DateTime.Today);
                        txtUretimSaati.Text = String.Format("{0:HH:mm:ss}", DateTime.Now);
                    }

                    // Holds the net weight chosen by work order type. PLANLI orders outside the
                    // INCIR season, and any type matched by no branch, use birimAgirlikSonuc.
                    // INCIR PLANLI subtracts BIRIM_AGIRLIK from the tared gross, 2.KALITE and
                    // HAMMADDE subtract sele and palet tare, and 2.KALITEMARKET uses crate count
                    // times conversion.
                    double incirNetAgirlikSonuc = 0;
                    if (isemriTipi == "PLANLI" && frmGiris.sezonMeyvesiHangisi == "KIRAZ")
                    {
                        incirNetAgirlikSonuc = birimAgirlikSonuc;
                    }
                    
                    if (isemriTipi == "PLANLI" && frmGiris.sezonMeyvesiHangisi == "INCIR")
                    {
                        // Example: tared gross 980 with BIRIM_AGIRLIK 20 gives 960.
                        incirNetAgirlikSonuc = terazidenOkunanNetToplam - brandereGoreBulunanAgirlik;
                    }
                    else if (isemriTipi == "2.KALITE")
                    {
                        double selemiktari = 0;
                        if (sayimi(txtSeleMiktari.Text) == true)
                        {
                            // Sele tare is the sele count times the per-sele weight, for example
                            // 10 × 1.5 = 15. With gross 1004, transpalet 24 and palet 20, the net
                            // is 980 − 15 − 20 = 945. An empty palet text throws into the outer
                            // catch.
                            selemiktari = double.Parse(txtSeleMiktari.Text.Replace(".", ",")) * double.Parse(cmbSele.Text.Replace(".", ","));
                        }
                        incirNetAgirlikSonuc = terazidenOkunanNetToplam - selemiktari - double.Parse(cmbPalet.Text.Replace(".", ","));
                    }
                    else if (isemriTipi == "2.KALITEMARKET")
                    {
                        double selemiktari = 0;
                        if (sayimi(txtSeleMiktari.Text) == true)
                        {
                            selemiktari = double.Parse(txtSeleMiktari.Text.Replace(".", ",")) * double.Parse(cmbSele.Text.Replace(".", ","));
                        }
                        // The quantity is the crate count, and the net is crates times conversion,
                        // for example 40 × 2.5 = 100. The scale reading plays no part in this net.
                        txtMiktar.Text = txtKasaSayisi.Text;
                        incirNetAgirlikSonuc = double.Parse(txtKasaSayisi.Text) * double.Parse(txtBirimCevrimi.Text);
                        
                    }
                    else if (isemriTipi == "HAMMADDE")
                    {
                        double selemiktari = 0;
                        if (sayimi(txtSeleMiktari.Text) == true)
                        {
                            selemiktari = double.Parse(txtSeleMiktari.Text.Replace(".", ",")) * double.Parse(cmbSele.Text.Replace(".", ","));
                        }                        
                        incirNetAgirlikSonuc = terazidenOkunanNetToplam - selemiktari - double.Parse(cmbPalet.Text.Replace(".", ","));
                    }
                    else
                    {
                        incirNetAgirlikSonuc = birimAgirlikSonuc;
                    }

                    // For rework the production date and time come from isemriEtiketUretimTarihi
                    // with its quotes removed. The current moment is used instead when no label is
                    // selected or the value is the literal "GETDATE()".
                    if (isemriTipiReworkIslemimi == true)
                    {
                        if (txtSecilenEtiketNumarasi.Text == "")
                        {
                            txtUretimTarihi.Text = String.Format("{0:dddd, MMMM d, yyyy}", DateTime.Today);
                            txtUretimSaati.Text = String.Format("{0:HH:mm:ss}", DateTime.Now);
                        }
                        else
                        {
                            if (isemriEtiketUretimTarihi != "GETDATE()")
                            {
                                txtUretimTarihi.Text = String.Format("{0:dddd, MMMM d, yyyy}", DateTime.Parse(isemriEtiketUretimTarihi.Replace("'", "")));
                                txtUretimSaati.Text = String.Format("{0:HH:mm:ss}", DateTime.Parse(isemriEtiketUretimTarihi.Replace("'", "")));
                            }
                            else
                            {
                                txtUretimTarihi.Text = String.Format("{0:dddd, MMMM d, yyyy}", DateTime.Today);
                                txtUretimSaati.Text = String.Format("{0:HH:mm:ss}", DateTime.Now);
                            }
                        }

                        // REWORK2 ignores the scale: gross and net are parsed back from
                        // txtBrutAgirlik and txtNetAgirlik, or both become 0 when the gross box is
                        // empty.
                        if (isemriTipiReworkTipi == "REWORK2")
                        {
                            if (txtBrutAgirlik.Text == "")
                            {
                                terazidenOkunanNetToplam = 0;
                                incirNetAgirlikSonuc = 0;
                            }
                            else
                            {
                                terazidenOkunanNetToplam = double.Parse(txtBrutAgirlik.Text);
                                incirNetAgirlikSonuc = double.Parse(txtNetAgirlik.Text);
                            }
                        }
                    }
                    //Net değer tanımlanıyor
                    txtBrutAgirlik.Text = Math.Round(terazidenOkunanNetToplam, 2).ToString();
                    // Rounding is to two places, for example 945.456 is shown as 945.46 in the
                    // current culture's format.
                    txtNetAgirlik.Text = Math.Round(incirNetAgirlikSonuc, 2).ToString();

                    //Stok miktarına eğer rework yada planlı değil ise hesaplanan değer ekleniyor
                    if (isemriTipi == "2.KALITE" || isemriTipi == "2.KALITEMARKET" || isemriTipi == "HAMMADDE" ) {
                        // These three types get the unrounded net as quantity, which may carry
                        // more decimals than txtNetAgirlik. For 2.KALITEMARKET it replaces the
                        // crate count written earlier. Other types keep txtMiktar unchanged.
                        txtMiktar.Text = incirNetAgirlikSonuc.ToString();
                    }
                    //Kare Kod oluşturma textbox lara bilgilerin girilmesi lazım
                    String DepoAdi = DepoAdiBul(cmbDepo.Text);
                    // The QR text joins eight fields with semicolons: customer, order, stock,
                    // conversion, gross, net, depo code and the depo name from DepoAdiBul. It is
                    // then rendered into KareKodResim by KareKodOlustur.
                    kareKodBarkod = txtMusteriKodu.Text + ";" + txtSiparisNo.Text + ";" + txtStokKodu.Text + ";" + txtBirimCevrimi.Text +
                        ";" + txtBrutAgirlik.Text + ";" + txtNetAgirlik.Text + ";" + cmbDepo.Text + ";" + DepoAdi;

                    this.KareKodResim.Image = KareKodOlustur(kareKodBarkod, 10);

                    // Clearing the shared gross total means a repeat call without a new reading
                    // starts from 0.
                    terazidenOkunanBrutToplam = 0;
                    terazidenHesaplananNetToplam = 0;
                }
            }
            catch (Exception hata)
            {
                // A value that cannot be read leaves the weights stale, so no label is made from them.
                lblDepoMesaj.Text = hata.Message;
                btnBarkodOlustur.Enabled = false;
            }
        }
    }
}

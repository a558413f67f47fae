/*
 * A Windows Forms production screen. On load it fills the warehouse and region lists, presets the
 * stock code for some order types, lets the label picker work only in rework mode, tests the scale
 * connection and lists the active work orders. Each database helper opens a connection, runs one
 * query and closes it. Errors are swallowed, so a failed query leaves the control or the return
 * value at its default. Fields hold the order type, the rework state, the picked label and that
 * label's production time. Receipt and label numbers are derived from current maxima in the
 * database.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Ports;
using MessagingToolkit.QRCode.Codec;

namespace RenlaTo
{
    public partial class frmUretim : Form
    {
        /// <summary>
        /// uretimFisNoAl uses this shared connection, while the other helpers open their own local
        /// one.
        /// </summary>
        SqlConnection conn = new SqlConnection(frmGiris.connString);
        string isemriTipi = "";
        /// <summary>
        /// Set in the constructor and true for REWORK1 or REWORK2 alone; on load it decides whether
        /// btnEtiketSec is enabled.
        /// </summary>
        bool isemriTipiReworkIslemimi = false;
        string isemriTipiReworkTipi = "";
        bool uretimBasladimi = false;
        string messageTerazidenOkunanBilgiTerazi = "";
        string kareKodBarkod = "";
        string etiketNumarasi = "";
        bool tartimBasarilimi = false;
        double terazidenOkunanBrutToplam = 0;
        double terazidenHesaplananNetToplam = 0;
        SerialPort sp;
        SerialPort spBaglantiTesti;
        string secilenSiparisNumarasiNedir = "";
        string secilenIsEmriNumarasi = "";
        /// <summary>
        /// btnEtiketSec_Click resets this to false on every click and sets it true only when the
        /// typed label is found.
        /// </summary>
        bool etiketSecButonunaBastimi = false;
        // GETDATE() until a rework picks its old label; then that label's production time in quotes.
        string isemriEtiketUretimTarihi = "GETDATE()";

        /// <summary>
        /// isemriTipi: PLANLI, 2.KALITE, 2.KALITEMARKET, HAMMADDE or SERBEST; reworkTipi: "" or
        /// REWORK1/REWORK2, which makes the screen relabel an existing label.
        /// </summary>
        public frmUretim(string isemriTipi, string reworkTipi)
        {
            InitializeComponent();
            this.isemriTipi = isemriTipi;
            isemriTipiReworkTipi = reworkTipi;
            // Any other reworkTipi, including "", leaves the screen in normal (non-rework) mode.
            isemriTipiReworkIslemimi = reworkTipi == "REWORK1" || reworkTipi == "REWORK2";
        }

        private void frmUretim_Load(object sender, EventArgs e)
        {
            this.Text = "Üretim " + isemriTipi + " " + isemriTipiReworkTipi;
            listeDoldur(cmbDepo, "SELECT DEPO_KODU AS KOD FROM TBLSTOKDP ORDER BY DEPO_KODU");
            cmbDepo.SelectedItem = frmGiris.depoNumarasi;
            listeDoldur(cmbBolgeKodu, "SELECT BOLGEKODU AS KOD FROM ZZZ_BOLGELER WHERE SEZON=@sezon ORDER BY BOLGEKODU",
                        new SqlParameter("@sezon", frmGiris.parametreAktifSezon));
            // Only HAMMADDE and 2.KALITE get a preset stock code from the active parameters; the
            // other types leave txtStokKodu as it is.
            if (isemriTipi == "HAMMADDE")
                txtStokKodu.Text = frmGiris.parametreAktifStokKoduHammadde;
            else if (isemriTipi == "2.KALITE")
                txtStokKodu.Text = frmGiris.parametreAktifStokKoduKalite2;
            // The name is looked up only when a code was preset, which avoids a query for an empty
            // code.
            if (txtStokKodu.Text != "")
                txtStokAdi.Text = stokAdiBul(txtStokKodu.Text);
            btnEtiketSec.Enabled = isemriTipiReworkIslemimi;
            // Serial reading starts only after the connection test returns true; when it fails,
            // the screen still loads without scale data.
            if (terazibaglantiTesti())
                SeriPorttanVeriOku();
            isEmirleriListele();
        }

        private void listeDoldur(ComboBox cmb, string sorgu, params SqlParameter[] parametreler)
        {
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand(sorgu, con);
                // The lists are filled from the column aliased KOD. With no parameters the params
                // array is empty, AddRange adds nothing, and unparameterised queries run as they
                // are.
                cmd.Parameters.AddRange(parametreler);
                SqlDataReader dr = cmd.ExecuteReader();
                // The items are cleared only after the reader opens, so a query that fails before
                // this point keeps the previous items.
                cmb.Items.Clear();
                while (dr.Read())
                {
                    cmb.Items.Add(dr["KOD"].ToString());
                }
                dr.Close();
                con.Close();
            }
            catch { con.Close(); }
        }

        /// <summary>
        /// Lists the active work orders. Sub-item 1 is the work order, 2 the stock code and 3 its
        /// name, as lvDetay_Click reads them.
        /// </summary>
        private void isEmirleriListele()
        {
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                // Only orders with AKTIF='1' are listed. The inner join with TBLSTSABIT drops
                // orders whose stock code has no stock card.
                SqlCommand cmd = new SqlCommand("SELECT IE.*,dbo.TRK(S.STOK_ADI) AS STOK_ADI FROM ZZZ_ISEMIRLERI IE,TBLSTSABIT S WHERE IE.STOKKODU=S.STOK_KODU AND IE.AKTIF='1' ORDER BY IE.ISEMRINO", con);
                SqlDataReader dr = cmd.ExecuteReader();
                lvDetay.Items.Clear();
                while (dr.Read())
                {
                    // The first column is the order number passed through sifirAt. Sub-items
                    // follow in this order: work order, stock code, name, quantity, produced
                    // quantity and net weight.
                    ListViewItem item = lvDetay.Items.Add(sifirAt(dr["SIPARISNUMARASI"].ToString()));
                    item.SubItems.Add(dr["ISEMRINO"].ToString());
                    item.SubItems.Add(dr["STOKKODU"].ToString());
                    item.SubItems.Add(dr["STOK_ADI"].ToString());
                    item.SubItems.Add(dr["MIKTAR"].ToString());
                    item.SubItems.Add(dr["URETILENMIKTAR"].ToString());
                    item.SubItems.Add(dr["NETAGIRLIK"].ToString());
                }
                dr.Close();
                con.Close();
            }
            catch { con.Close(); }
        }

        /// <summary>The name of the stock card, or "" when there is none.</summary>
        private string stokAdiBul(string stokKodu)
        {
            string stokAdi = "";
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("SELECT dbo.TRK(STOK_ADI) AS STOK_ADI FROM TBLSTSABIT WHERE STOK_KODU=@stokkodu", con);
                cmd.Parameters.AddWithValue("@stokkodu", stokKodu);
                object sonuc = cmd.ExecuteScalar();
                // ExecuteScalar gives null when no row matches, which keeps "". A DBNull name also
                // becomes "" through ToString.
                if (sonuc != null)
                    stokAdi = sonuc.ToString();
                con.Close();
            }
            catch { con.Close(); }
            return stokAdi;
        }

        /// <summary>
        /// The warehouse that this work order's production already went to (its production
        /// records), or "" when it has none yet.
        /// </summary>
        private string isEmriHangiDepoyaKayitEdilmis(string isemriNo)
        {
            string depo = "";
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                // TOP 1 has no ORDER BY, so when the records span several warehouses, any one of
                // them may be returned.
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 URETSON_DEPO FROM TBLSTOKURS WHERE URETSON_SIPNO=@isemrino", con);
                cmd.Parameters.AddWithValue("@isemrino", isemriNo);
                object sonuc = cmd.ExecuteScalar();
                if (sonuc != null)
                    depo = sonuc.ToString();
                con.Close();
            }
            catch { con.Close(); }
            return depo;
        }

        /// <summary>
        /// The stock card has a barcode for the unit (BARKOD1..BARKOD3 for units 1..3).
        /// </summary>
        private bool birimBarkoduBulundumu(string stokKodu, string birimNo)
        {
            bool varmi = false;
            // The unit number is concatenated into the column name, so only 1, 2 or 3 get through.
            // Any other value returns false without a query.
            if (birimNo != "1" && birimNo != "2" && birimNo != "3")
                return varmi;
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("SELECT BARKOD" + birimNo + " AS BARKOD FROM TBLSTSABIT WHERE STOK_KODU=@stokkodu", con);
                cmd.Parameters.AddWithValue("@stokkodu", stokKodu ?? "");
                object barkod = cmd.ExecuteScalar();
                // A missing row, a DBNull value or a whitespace-only barcode all count as no
                // barcode.
                varmi = barkod != null && barkod.ToString().Trim() != "";
                con.Close();
            }
            catch { con.Close(); }
            return varmi;
        }

        /// <summary>
        /// Rework: picks the old label typed in txtEtiketNumarasi. The new label keeps the old
        /// one's production time.
        /// </summary>
        private void btnEtiketSec_Click(object sender, EventArgs e)
        {
            // The selection and the production time are reset first, so a lookup that fails or
            // finds nothing leaves no earlier label selected.
            etiketSecButonunaBastimi = false;
            txtSecilenEtiketNumarasi.Text = "";
            isemriEtiketUretimTarihi = "GETDATE()";
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("SELECT ETIKETNUMARASI,TARIH FROM ZZZ_TABLOURETIM WHERE ETIKETNUMARASI=@etiket", con);
                cmd.Parameters.AddWithValue("@etiket", txtEtiketNumarasi.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    txtSecilenEtiketNumarasi.Text = dr["ETIKETNUMARASI"].ToString();
                    // The time is stored as SQL literal text, quoted and formatted yyyy-MM-dd
                    // HH:mm:ss, so it can replace the GETDATE() default inside a query string.
                    isemriEtiketUretimTarihi = "'" + String.Format("{0:yyyy-MM-dd HH:mm:ss}", Convert.ToDateTime(dr["TARIH"])) + "'";
                    etiketSecButonunaBastimi = true;
                    lblDepoMesaj.Text = "";
                }
                else
                    lblDepoMesaj.Text = "Etiket Bulunamadı.";
                dr.Close();
                con.Close();
            }
            catch { con.Close(); }
        }

        private void txtMusteriKodu_Leave(object sender, EventArgs e)
        {
            musteriAdiBul(txtMusteriKodu.Text);
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            // Cancel is the default button, so pressing Enter does not close the screen.
            DialogResult iptal = MessageBox.Show("Üretim ekranından Çıkıyorsunuz eminmisiniz?", "dikkat", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (iptal == DialogResult.OK)
            {
                this.Close();
            }
            else
            {
                // Staying on the screen returns focus to the barcode box for the next scan.
                txtBarkod.Focus();
            }

        }

        private string uretimFisNoAl()
        {
            //Son Fiş Numarasını Alıyorum
            string fisNo = "000000000000001";
            try
            {
                // Unlike the other helpers, this uses the shared conn field and shows the error
                // message instead of hiding it.
                conn.Open();
                // This reads the highest numeric FISNO among U-type movements and returns it
                // without adding one. When no such rows exist, MAX yields NULL, whose ToString is
                // "", so "" is returned. The default is kept only when an exception occurs.
                string sxSon = "SELECT MAX(DBO.fn_nvarcharToInt(FISNO)) AS SONUC FROM TBLSTHAR WHERE STHAR_BGTIP='U'";
                SqlCommand cmdSon = new SqlCommand(sxSon, conn);
                SqlDataReader dtrSon = cmdSon.ExecuteReader();
                if (dtrSon.Read())
                {
                    fisNo = dtrSon["SONUC"].ToString();
                }
                dtrSon.Close();
                conn.Close();
            }
            catch (Exception hata) { conn.Close(); MessageBox.Show(hata.Message); }

            return fisNo ;
        }

        private int sonKaldigiSira()
        {
            int sira = 0;
            // This local connection hides the conn field inside this method.
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // The next label number is the current maximum plus one; for example, a maximum of
                // 1520 gives 1521. ISNULL makes an empty table give 1.
                SqlCommand cmdSon = new SqlCommand("SELECT (ISNULL(MAX(ETIKETNUMARASI),0)+1) AS SONUC FROM ZZZ_TABLOURETIM", conn);
                SqlDataReader dtrSon = cmdSon.ExecuteReader();
                if (dtrSon.Read())
                {
                    // If the query or the parse throws, the catch leaves sira at 0, which callers
                    // receive instead of a valid label number.
                    sira = int.Parse( dtrSon["SONUC"].ToString());
                }
                conn.Close();
            }
            catch { conn.Close(); }

            return sira;
        }

    }
}

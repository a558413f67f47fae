/*
 * Runs one report query for the selected tab of the report screen and shows its rows in that tab's
 * grid. The click handler first checks that both date pickers hold a value. It then builds
 * reusable SQL fragments: per-label lookups into ZZZ_ADRESYERLESIM, and loaded and remaining
 * amounts. Each tab index picks its own SELECT, into which the date range and the start and end
 * time boxes are spliced as text. The query runs on a fresh connection from frmGiris.connString
 * and fills a DataSet whose first table becomes the grid's DataSource; any error is shown in a
 * message box instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenlaTo
{
    public partial class frmRaporlar : Form
    {
        /// <summary>
        /// Only the block whose index equals tabControl1.SelectedIndex runs, so one click issues
        /// one query and refreshes one grid; the other grids keep whatever they showed before.
        /// </summary>
        private void btnListele_Click(object sender, EventArgs e)
        {
            // A missing start date turns its picker red, gives it focus and returns before any
            // query runs; the end date is checked only once the start date is present, so one
            // click marks at most one picker.
            if (dtBaslangicTarihi.EditValue == null)
            {
                dtBaslangicTarihi.BackColor = System.Drawing.Color.Red;
                dtBaslangicTarihi.Focus();
                return;
            }
            if (dtBitisTarihi.EditValue == null)
            {
                dtBitisTarihi.BackColor = System.Drawing.Color.Red;
                dtBitisTarihi.Focus();
                return;
            }
            // Both pickers are present here, so any red left by an earlier failed click is cleared
            // before the query runs.
            dtBaslangicTarihi.BackColor = System.Drawing.Color.White;
            dtBitisTarihi.BackColor = System.Drawing.Color.White;

            // Appended inside every lookup below, so only ZZZ_ADRESYERLESIM rows with SILINDIMI=0
            // can feed a column. It starts with " AND", so it must follow an existing WHERE
            // condition.
            string sqlWheres = " AND AY.SILINDIMI=0";
            // Each of these fragments is a correlated scalar subquery that starts with a comma, so
            // it can be appended straight after a select list that uses the aliases URT and S. It
            // takes one entry ('G') ADRESLEME row with the same label number and stock code and
            // yields NULL when none matches; the inner alias AY hides any outer AY for the
            // duration of the subquery.
            string sqlCesit = ",(SELECT TOP 1 AY.CESIT FROM ZZZ_ADRESYERLESIM AY WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.STOKKODU=URT.STOK_KODU AND S.STOK_KODU=AY.STOKKODU AND AY.GIRISCIKISTIPI='G' AND AY.TIPI='ADRESLEME'" + sqlWheres + ") AS CESIT";
            string sqlRenk = ",(SELECT TOP 1 AY.RENK FROM ZZZ_ADRESYERLESIM AY WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.STOKKODU=URT.STOK_KODU AND S.STOK_KODU=AY.STOKKODU AND AY.GIRISCIKISTIPI='G' AND AY.TIPI='ADRESLEME'" + sqlWheres + ") AS RENK";
            string sqlUretim = ",(SELECT TOP 1 AY.URETIM FROM ZZZ_ADRESYERLESIM AY WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.STOKKODU=URT.STOK_KODU AND S.STOK_KODU=AY.STOKKODU AND AY.GIRISCIKISTIPI='G' AND AY.TIPI='ADRESLEME'" + sqlWheres + ") AS URETIM";
            string sqlKalite = ",(SELECT TOP 1 AY.KALITE FROM ZZZ_ADRESYERLESIM AY WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.STOKKODU=URT.STOK_KODU AND S.STOK_KODU=AY.STOKKODU AND AY.GIRISCIKISTIPI='G' AND AY.TIPI='ADRESLEME'" + sqlWheres + ") AS KALITE";
            string sqlVardiya = ",(SELECT TOP 1 AY.VARDIYA FROM ZZZ_ADRESYERLESIM AY WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.STOKKODU=URT.STOK_KODU AND S.STOK_KODU=AY.STOKKODU AND AY.GIRISCIKISTIPI='G' AND AY.TIPI='ADRESLEME'" + sqlWheres + ") AS VARDIYA";
            string sqlBolgeKodu = ",(SELECT TOP 1 AY.BOLGEKODU FROM ZZZ_ADRESYERLESIM AY WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.STOKKODU=URT.STOK_KODU AND S.STOK_KODU=AY.STOKKODU AND AY.GIRISCIKISTIPI='G' AND AY.TIPI='ADRESLEME'" + sqlWheres + ") AS BOLGEKODU";
            string sqlPlaka = ",(SELECT TOP 1 AY.PLAKA FROM ZZZ_ADRESYERLESIM AY WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.STOKKODU=URT.STOK_KODU AND S.STOK_KODU=AY.STOKKODU AND AY.GIRISCIKISTIPI='G' AND AY.TIPI='ADRESLEME'" + sqlWheres + ") AS PLAKA";
            string sqlSeleMiktari = ",(SELECT TOP 1 AY.SELEMIKTARI FROM ZZZ_ADRESYERLESIM AY WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.STOKKODU=URT.STOK_KODU AND S.STOK_KODU=AY.STOKKODU AND AY.GIRISCIKISTIPI='G' AND AY.TIPI='ADRESLEME'" + sqlWheres + ") AS SELEMIKTARI";
            string sqlSeleSayisi = ",(SELECT TOP 1 AY.SELESAYISI FROM ZZZ_ADRESYERLESIM AY WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.STOKKODU=URT.STOK_KODU AND S.STOK_KODU=AY.STOKKODU AND AY.GIRISCIKISTIPI='G' AND AY.TIPI='ADRESLEME'" + sqlWheres + ") AS SELESAYISI";
            // ISNULL sits inside the subquery, so a matching row whose TURSAYISI is null yields 1,
            // but a label with no matching row still yields NULL.
            string sqlTurSayisi = ",(SELECT TOP 1 ISNULL(AY.TURSAYISI,1) FROM ZZZ_ADRESYERLESIM AY WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.STOKKODU=URT.STOK_KODU AND S.STOK_KODU=AY.STOKKODU AND AY.GIRISCIKISTIPI='G' AND AY.TIPI='ADRESLEME'" + sqlWheres + ") AS TURSAYISI";
            // Adds up the quantity converted by PAY/PAYDA over exit ('C') IRSALIYE rows for the
            // same order and label. For example, rows of 10×2/1 and 5×2/1 give 30. ISNULL turns
            // "no such rows" into 0 rather than NULL.
            string sqlYuklenen = ",ISNULL((SELECT SUM(AY.MIKTAR*AY.PAY/AY.PAYDA) FROM ZZZ_ADRESYERLESIM AY WHERE AY.TIPI='IRSALIYE' AND AY.GIRISCIKISTIPI='C' AND AY.SIPARISNUMARASI=URT.SIPARISNUMARASI AND AY.ETIKETNUMARASI=URT.ETIKETNUMARASI " + sqlWheres + "),0) AS YUKLENEN";
            // CEVRIM minus the same loaded sum: with CEVRIM 50 and 30 loaded, KALAN is 50-30 = 20.
            // Because the sum defaults to 0, a label with nothing loaded shows its full CEVRIM.
            string sqlKalan = ",(URT.CEVRIM-ISNULL((SELECT SUM(AY.MIKTAR*AY.PAY/AY.PAYDA) FROM ZZZ_ADRESYERLESIM AY WHERE AY.TIPI='IRSALIYE' AND AY.GIRISCIKISTIPI='C' AND AY.SIPARISNUMARASI=URT.SIPARISNUMARASI AND AY.ETIKETNUMARASI=URT.ETIKETNUMARASI " + sqlWheres + "),0)) AS KALAN";
            // The same difference used as a filter that keeps only rows with something left.
            // CEVRIM 50 with 20 loaded passes as 30>0, while CEVRIM 50 with 50 loaded gives 0 and
            // is dropped.
            string kalanSqlWhere = " AND (URT.CEVRIM-ISNULL((SELECT SUM(AY.MIKTAR*AY.PAY/AY.PAYDA) FROM ZZZ_ADRESYERLESIM AY WHERE AY.TIPI='IRSALIYE' AND AY.GIRISCIKISTIPI='C' AND AY.SIPARISNUMARASI=URT.SIPARISNUMARASI AND AY.ETIKETNUMARASI=URT.ETIKETNUMARASI " + sqlWheres + "),0))>0";


            ///ADRES YERLESIM
            if (tabControl1.SelectedIndex == 0)
            {

                // Every tab block opens its own connection, so a failure in one tab's query leaves
                // nothing open for the next click to depend on.
                SqlConnection baglanti = new SqlConnection(frmGiris.connString);
                try
                {
                    // The WHERE clause joins stock data by STOKKODU, and the LEFT OUTER JOIN keeps
                    // rows whose ASILCARI has no TBLCASABIT match, giving them a NULL UNVAN. Rows
                    // are filtered on URETIMTARIHI, limited to SILINDIMI=0 and listed newest
                    // first. The date literal is the picker's value formatted as yyyy-MM-dd
                    // HH:mm:ss; a midnight value loses its "00:00:00" and trailing space, and the
                    // time box text is then appended after a space, giving "<day> 08:00" when the
                    // box holds 08:00. Single quotes typed into the time boxes are doubled so they
                    // cannot end the literal.
                    baglanti.Open();
                    sqlSorgu = "SELECT AY.*,dbo.TRK(S.STOK_ADI) AS STOKADI,dbo.TRK(M.CARI_ISIM) AS UNVAN "
                        + "FROM ZZZ_ADRESYERLESIM AY LEFT OUTER JOIN TBLCASABIT M ON M.CARI_KOD=AY.ASILCARI,TBLSTSABIT S "
                        + "WHERE S.STOK_KODU=AY.STOKKODU"
                        + " AND AY.URETIMTARIHI BETWEEN '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBaslangicTarihi.EditValue).Replace("00:00:00", "").Trim() + 
                        " " + txtBaslangicSaati.Text.Replace("'", "''") + "' AND '" + 
                        string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBitisTarihi.EditValue).Replace("00:00:00", "").Trim() + " " + txtBitisSaati.Text.Replace("'", "''") + "'" + sqlWheres+ " ORDER BY AY.URETIMTARIHI DESC";
                    DataSet ds = new DataSet();
                    ds.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(sqlSorgu, baglanti);
                    // A CommandTimeout of 0 lets the command wait without a time limit, so a long
                    // report query is not cut off by the default timeout.
                    da.SelectCommand.CommandTimeout = 0;
                    da.Fill(ds);
                    // The adapter's single SELECT fills one table, and index 0 is that result; the
                    // grid is rebound to a new table on every click.
                    gridControl1.DataSource = ds.Tables[0];
                    baglanti.Dispose();
                    baglanti.Close();
                }
                catch (Exception hata)
                {
                    // On any failure the connection is closed and the exception text is shown; the
                    // grid keeps its previous DataSource.
                    baglanti.Close();
                    MessageBox.Show(hata.Message);
                }
            }

                ///HAMMADDE
                if (tabControl1.SelectedIndex == 1)
                {

                    SqlConnection baglanti = new SqlConnection(frmGiris.connString);
                    try
                    {
                        // Because ZZZ_ADRESYERLESIM is also joined in FROM, a production row
                        // appears once for each matching entry ('G') HAMMADDE row with
                        // SILINDIMI=0. The sqlWheres appended after the date range applies to this
                        // outer AY. The stock code must equal
                        // frmGiris.parametreAktifStokKoduHammadde or start with 'H', and the range
                        // is applied to URT.TARIH.
                        baglanti.Open();
                        sqlSorgu ="SELECT dbo.TRK(S.STOK_ADI) AS STOK_ADI,URT.*"
                            + sqlCesit + sqlRenk + sqlPlaka + sqlSeleMiktari + sqlSeleSayisi + sqlBolgeKodu + sqlUretim + sqlTurSayisi
                            + " FROM ZZZ_TABLOURETIM URT,TBLSTSABIT S,ZZZ_ADRESYERLESIM AY "
                            + "WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.ISEMRITIPI='HAMMADDE' AND URT.STOK_KODU=S.STOK_KODU AND URT.TIPI='HAMMADDE' "
                            + " AND URT.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBaslangicTarihi.EditValue).Replace("00:00:00", "").Trim() +
                            " " + txtBaslangicSaati.Text.Replace("'", "''") + "' AND '" +
                            string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBitisTarihi.EditValue).Replace("00:00:00", "").Trim() + " " + txtBitisSaati.Text.Replace("'", "''") + "'"
                            + " AND (URT.STOK_KODU='" + frmGiris.parametreAktifStokKoduHammadde + "' or URT.STOK_KODU LIKE 'H%')" + sqlWheres
                            + " AND AY.GIRISCIKISTIPI='G'  ORDER BY URT.TARIH DESC";
                        DataSet ds = new DataSet();
                        ds.Clear();
                        SqlDataAdapter da = new SqlDataAdapter(sqlSorgu, baglanti);
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds);
                        // The raw-material result goes to the second grid, matching tab index 1.
                        gridControl2.DataSource = ds.Tables[0];
                        baglanti.Dispose();
                        baglanti.Close();
                    }
                    catch (Exception hata)
                    {
                        baglanti.Close();
                        MessageBox.Show(hata.Message);
                    }
                }

                ///2.KALİTE
                if (tabControl1.SelectedIndex == 2)
                {


                    SqlConnection baglanti = new SqlConnection(frmGiris.connString);
                    try
                    {
                        // This query selects 2.KALITE production rows only while both
                        // HAMMADDEDOKUMUYAPILDIMI and HAMMADDEDOKUMZAMANI are null. It also adds
                        // the account name of the first matching ADRESLEME entry, plus the lookup
                        // columns for type, plate, crate amounts, shift, quality, region and
                        // production. The stock code must be one of four frmGiris parameters or
                        // start with 'K'. As on the raw-material tab, the joined AY rows multiply
                        // output rows and receive the outer sqlWheres.
                        baglanti.Open();
                        sqlSorgu = "SELECT dbo.TRK(S.STOK_ADI) AS STOK_ADI,URT.*,dbo.TRK((SELECT TOP 1 C.CARI_ISIM FROM ZZZ_ADRESYERLESIM AY,TBLCASABIT C WHERE AY.ASILCARI=C.CARI_KOD AND AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.STOKKODU=URT.STOK_KODU AND S.STOK_KODU=AY.STOKKODU AND AY.GIRISCIKISTIPI='G' AND AY.TIPI='ADRESLEME')) AS CARI_ISIM"
                            + sqlCesit + sqlPlaka + sqlSeleMiktari + sqlSeleSayisi + sqlVardiya + sqlKalite + sqlBolgeKodu + sqlUretim
                                             + " FROM ZZZ_TABLOURETIM URT,TBLSTSABIT S,ZZZ_ADRESYERLESIM AY "
                            + "WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.ISEMRITIPI='2.KALITE' AND URT.STOK_KODU=S.STOK_KODU AND URT.TIPI='2.KALITE' AND (HAMMADDEDOKUMUYAPILDIMI IS NULL AND HAMMADDEDOKUMZAMANI IS NULL)"
                            + " AND URT.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBaslangicTarihi.EditValue).Replace("00:00:00", "").Trim() +
                            " " + txtBaslangicSaati.Text.Replace("'", "''") + "' AND '" +
                            string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBitisTarihi.EditValue).Replace("00:00:00", "").Trim() + " " + txtBitisSaati.Text.Replace("'", "''") + "'"
                            + " AND (URT.STOK_KODU IN('" + frmGiris.parametreAktifStokKoduKalite2 + "','" + frmGiris.parametreAktifStokKoduKalite2Diger1 + "','" + frmGiris.parametreAktifStokKoduKalite2Diger2 + "','" + frmGiris.parametreAktifStokKoduKalite2Diger3 + "') OR URT.STOK_KODU LIKE 'K%')" + sqlWheres
                            + " AND AY.GIRISCIKISTIPI='G' ORDER BY URT.TARIH DESC";
                        DataSet ds = new DataSet();
                        ds.Clear();
                        SqlDataAdapter da = new SqlDataAdapter(sqlSorgu, baglanti);
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds);
                        gridControl3.DataSource = ds.Tables[0];
                        baglanti.Dispose();
                        baglanti.Close();
                    }
                    catch (Exception hata)
                    {
                        baglanti.Close();
                        MessageBox.Show(hata.Message);
                    }

                }

                ///SEVERİMİZ
                if (tabControl1.SelectedIndex == 3)
                {


                    SqlConnection baglanti = new SqlConnection(frmGiris.connString);
                    try
                    {
                        // PLANLI production rows need no joined AY table, so each row appears
                        // once. ORTALAMA is NETAGIRLIK/CEVRIM cast to DECIMAL(10,2): 1000/40 gives
                        // 25.00. No SILINDIMI filter is added outside the subqueries here, because
                        // the outer query has no AY alias.
                        baglanti.Open();
                        sqlSorgu = "SELECT dbo.TRK(S.STOK_ADI) AS STOK_ADI,CAST(URT.NETAGIRLIK/URT.CEVRIM AS DECIMAL(10,2)) AS ORTALAMA,URT.*"
                            + sqlKalite + sqlVardiya + sqlUretim + sqlCesit + sqlBolgeKodu
                            + " FROM ZZZ_TABLOURETIM URT,TBLSTSABIT S WHERE URT.STOK_KODU=S.STOK_KODU AND URT.TIPI='PLANLI'"
                            + " AND URT.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBaslangicTarihi.EditValue).Replace("00:00:00", "").Trim() +
                            " " + txtBaslangicSaati.Text.Replace("'", "''") + "' AND '" +
                            string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBitisTarihi.EditValue).Replace("00:00:00", "").Trim() + " " + txtBitisSaati.Text.Replace("'", "''") + "'" + " ORDER BY URT.TARIH DESC";
                        DataSet ds = new DataSet();
                        ds.Clear();
                        SqlDataAdapter da = new SqlDataAdapter(sqlSorgu, baglanti);
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds);
                        gridControl4.DataSource = ds.Tables[0];
                        baglanti.Dispose();
                        baglanti.Close();
                    }
                    catch (Exception hata)
                    {
                        baglanti.Close();
                        MessageBox.Show(hata.Message);
                    }

                }

                ///İRSALİYE
                if (tabControl1.SelectedIndex == 4)
                {


                    SqlConnection baglanti = new SqlConnection(frmGiris.connString);
                    try
                    {
                        // Both forms read closed (KAPATILMIS='S') order lines with their stock
                        // card and the value of the 'txtTirNo' column from ZZZ_EVRAKKAYITLARI, so
                        // a document with no such record is left out. MIKTAR2 is
                        // GCMIK/PAYDA_1*PAY_1, so 100/4*1 gives 25, and MIKTAR3 divides by PAY2
                        // and multiplies by PAYDA2. Neither form has an ORDER BY.
                        baglanti.Open();

                        // Unchecked, only BEYANNAME records supply the truck code. Checked,
                        // ARACYUKLEME and SEVKIYATONAY records are accepted too, and a document
                        // with several such records repeats each of its lines once per record.
                        if (!chkTirIzleme.Checked)
                        {
                            sqlSorgu = "SELECT FM.FATIRS_NO,FM.TARIH,FM.CARI_KODU,dbo.TRK((SELECT TOP 1 C.CARI_ISIM FROM TBLCASABIT C WHERE FM.CARI_KODu=C.CARI_KOD)) AS CARI_ISIM,S.STOK_KODU,dbo.TRK(S.STOK_ADI) AS STOK_ADI,SH.STHAR_GCMIK AS MIKTAR1,(SH.STHAR_GCMIK/PAYDA_1*PAY_1) AS MIKTAR2,(SH.STHAR_GCMIK/PAY2*PAYDA2) AS MIKTAR3,S.PAY_1,S.PAYDA_1,OLCU_BR1,OLCU_BR2,OLCU_BR3,S.PAY2,S.PAYDA2,EA.KOLONBILGI AS TIRKODU FROM TBLSIPATRA SH,TBLSIPAMAS FM,TBLSTSABIT S,ZZZ_EVRAKKAYITLARI EA WHERE EA.EVRAKNUMARASI=FM.FATIRS_NO AND EA.EVRAKTIPI='BEYANNAME' AND EA.KOLONADI='txtTirNo' AND SH.STOK_KODU=S.STOK_KODU AND FM.FATIRS_NO=SH.FISNO AND FM.KAPATILMIS='S' " + " AND FM.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBaslangicTarihi.EditValue).Replace("00:00:00", "").Trim() +
                            " " + txtBaslangicSaati.Text.Replace("'", "''") + "' AND '" +
                            string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBitisTarihi.EditValue).Replace("00:00:00", "").Trim() + " " + txtBitisSaati.Text.Replace("'", "''") + "'";
                        }
                        else sqlSorgu = "SELECT FM.FATIRS_NO,FM.TARIH,FM.CARI_KODU,dbo.TRK((SELECT TOP 1 C.CARI_ISIM FROM TBLCASABIT C WHERE FM.CARI_KODu=C.CARI_KOD)) AS CARI_ISIM,S.STOK_KODU,dbo.TRK(S.STOK_ADI) AS STOK_ADI,SH.STHAR_GCMIK AS MIKTAR1,(SH.STHAR_GCMIK/PAYDA_1*PAY_1) AS MIKTAR2,(SH.STHAR_GCMIK/PAY2*PAYDA2) AS MIKTAR3,S.PAY_1,S.PAYDA_1,OLCU_BR1,OLCU_BR2,OLCU_BR3,S.PAY2,S.PAYDA2,EA.KOLONBILGI AS TIRKODU FROM TBLSIPATRA SH,TBLSIPAMAS FM,TBLSTSABIT S,ZZZ_EVRAKKAYITLARI EA WHERE EA.EVRAKNUMARASI=FM.FATIRS_NO AND EA.EVRAKTIPI IN ('BEYANNAME','ARACYUKLEME','SEVKIYATONAY') AND EA.KOLONADI='txtTirNo' AND SH.STOK_KODU=S.STOK_KODU AND FM.FATIRS_NO=SH.FISNO AND FM.KAPATILMIS='S' " + " AND FM.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBaslangicTarihi.EditValue).Replace("00:00:00", "").Trim() +
                            " " + txtBaslangicSaati.Text.Replace("'", "''") + "' AND '" +
                            string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBitisTarihi.EditValue).Replace("00:00:00", "").Trim() + " " + txtBitisSaati.Text.Replace("'", "''") + "'";
                        DataSet ds = new DataSet();
                        ds.Clear();
                        SqlDataAdapter da = new SqlDataAdapter(sqlSorgu, baglanti);
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds);
                        gridControl5.DataSource = ds.Tables[0];
                        baglanti.Dispose();
                        baglanti.Close();
                    }
                    catch (Exception hata)
                    {
                        baglanti.Close();
                        MessageBox.Show(hata.Message);
                    }
                }

                ///HAMMADDE DÖKÜM
                if (tabControl1.SelectedIndex == 5)
                {


                    SqlConnection baglanti = new SqlConnection(frmGiris.connString);
                    try
                    {
                        // This tab filters on HAMMADDEDOKUMZAMANI instead of the production date,
                        // so it lists labels by when the raw-material operation happened. URT
                        // accepts the parameter stock code or any code starting with 'H', but the
                        // joined AY row must carry exactly the parameter code and be a non-deleted
                        // entry ('G'). The tables are named in full rather than aliased, so the
                        // sqlWheres fragments are not used.
                        baglanti.Open();
                        sqlSorgu = "SELECT dbo.ZZZ_TABLOURETIM.BOLGEKODU,dbo.ZZZ_ADRESYERLESIM.VARDIYA,dbo.ZZZ_TABLOURETIM.ETIKETNUMARASI, " +
                                         "dbo.ZZZ_TABLOURETIM.STOK_KODU, dbo.TRK(dbo.ZZZ_TABLOURETIM.STOK_ADI) AS STOK_ADI, " +
                                         "dbo.ZZZ_TABLOURETIM.TARIH,dbo.ZZZ_TABLOURETIM.HAMMADDEDOKUMUYAPILDIMI, " +
                                         "dbo.ZZZ_TABLOURETIM.HAMMADDEDOKUMZAMANI, " +
                                         "dbo.ZZZ_TABLOURETIM.NETAGIRLIK,dbo.ZZZ_TABLOURETIM.BRUTAGIRLIK, " +
                                         "dbo.ZZZ_ADRESYERLESIM.SELESAYISI, dbo.ZZZ_ADRESYERLESIM.URETIM,dbo.ZZZ_ADRESYERLESIM.CESIT,dbo.ZZZ_ADRESYERLESIM.RENK " +
                                         "FROM dbo.ZZZ_TABLOURETIM,dbo.ZZZ_ADRESYERLESIM WHERE dbo.ZZZ_TABLOURETIM.ETIKETNUMARASI = " +
                                         "dbo.ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND (dbo.ZZZ_TABLOURETIM.STOK_KODU='" + frmGiris.parametreAktifStokKoduHammadde + "' OR dbo.ZZZ_TABLOURETIM.STOK_KODU LIKE 'H%') AND  dbo.ZZZ_ADRESYERLESIM.SILINDIMI=0 AND dbo.ZZZ_ADRESYERLESIM.GIRISCIKISTIPI='G' "
                                         + "AND dbo.ZZZ_ADRESYERLESIM.STOKKODU='" + frmGiris.parametreAktifStokKoduHammadde + "'"
                                         + " AND dbo.ZZZ_TABLOURETIM.HAMMADDEDOKUMZAMANI BETWEEN '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBaslangicTarihi.EditValue).Replace("00:00:00", "").Trim() +
                            " " + txtBaslangicSaati.Text.Replace("'", "''") + "' AND '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBitisTarihi.EditValue).Replace("00:00:00", "").Trim() + " " + txtBitisSaati.Text.Replace("'", "''") + "'";
                        DataSet ds = new DataSet();
                        ds.Clear();
                        SqlDataAdapter da = new SqlDataAdapter(sqlSorgu, baglanti);
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds);
                        gridControl6.DataSource = ds.Tables[0];
                        baglanti.Dispose();
                        baglanti.Close();
                    }
                    catch (Exception hata)
                    {
                        baglanti.Close();
                        MessageBox.Show(hata.Message);
                    }

                }

                ///2.KALİTE-MARKET STOKLARI
                if (tabControl1.SelectedIndex == 6)
                {

                    SqlConnection baglanti = new SqlConnection(frmGiris.connString);
                    try
                    {
                        // This query takes 2.KALITEMARKET rows with both HAMMADDEDOKUM fields
                        // still null. KASAMIKTARI is NETAGIRLIK/PAY_1 from the stock card, so
                        // 200/20 gives 10. With no AY table in FROM, each production row appears
                        // once and all per-label values come from the subqueries.
                        baglanti.Open();

                        sqlSorgu = "SELECT dbo.TRK(S.STOK_ADI) AS STOK_ADI,(URT.NETAGIRLIK/S.PAY_1) AS KASAMIKTARI,URT.*,dbo.TRK((SELECT TOP 1 C.CARI_ISIM FROM ZZZ_ADRESYERLESIM AY,TBLCASABIT C WHERE AY.ASILCARI=C.CARI_KOD AND AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.STOKKODU=URT.STOK_KODU AND S.STOK_KODU=AY.STOKKODU AND AY.GIRISCIKISTIPI='G' AND AY.TIPI='ADRESLEME')) AS CARI_ISIM"
                            + sqlCesit + sqlPlaka + sqlSeleMiktari + sqlSeleSayisi + sqlVardiya + sqlKalite + sqlBolgeKodu + sqlUretim
                            + " FROM ZZZ_TABLOURETIM URT,TBLSTSABIT S WHERE URT.STOK_KODU=S.STOK_KODU AND URT.TIPI='2.KALITEMARKET' AND (HAMMADDEDOKUMUYAPILDIMI IS NULL AND HAMMADDEDOKUMZAMANI IS NULL)"
                            + " AND URT.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBaslangicTarihi.EditValue).Replace("00:00:00", "").Trim() +
                            " " + txtBaslangicSaati.Text.Replace("'", "''") + "' AND '" +
                            string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBitisTarihi.EditValue).Replace("00:00:00", "").Trim() + " " + txtBitisSaati.Text.Replace("'", "''") + "'" + " ORDER BY URT.TARIH DESC";

                        DataSet ds = new DataSet();
                        ds.Clear();
                        SqlDataAdapter da = new SqlDataAdapter(sqlSorgu, baglanti);
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds);
                        gridControl7.DataSource = ds.Tables[0];
                        baglanti.Dispose();
                        baglanti.Close();
                    }
                    catch (Exception hata)
                    {
                        baglanti.Close();
                        MessageBox.Show(hata.Message);
                    }

                }


            ///SATIŞ ÜRÜNLERİ
            if (tabControl1.SelectedIndex == 7)
            {


                SqlConnection baglanti = new SqlConnection(frmGiris.connString);
                try
                {
                    // This query is the same PLANLI selection as the earlier PLANLI tab, plus
                    // YUKLENEN and KALAN. kalanSqlWhere, added after the date range and before
                    // ORDER BY, hides rows whose CEVRIM has been fully loaded. A row with CEVRIM
                    // 40 and 40 loaded is dropped, while one with 10 loaded stays and shows KALAN
                    // 30.
                    baglanti.Open();
                    sqlSorgu = "SELECT dbo.TRK(S.STOK_ADI) AS STOK_ADI,CAST(URT.NETAGIRLIK/URT.CEVRIM AS DECIMAL(10,2)) AS ORTALAMA,URT.*"
                        + sqlKalite + sqlVardiya + sqlUretim + sqlCesit + sqlBolgeKodu
                        + sqlYuklenen
                        + sqlKalan
                        + " FROM ZZZ_TABLOURETIM URT,TBLSTSABIT S WHERE URT.STOK_KODU=S.STOK_KODU AND URT.TIPI='PLANLI'"
                        + " AND URT.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBaslangicTarihi.EditValue).Replace("00:00:00", "").Trim() +
                        " " + txtBaslangicSaati.Text.Replace("'", "''") + "' AND '" +
                        string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBitisTarihi.EditValue).Replace("00:00:00", "").Trim() + " " + txtBitisSaati.Text.Replace("'", "''") + "'" + " "
                        + kalanSqlWhere + " ORDER BY URT.TARIH DESC";
                    DataSet ds = new DataSet();
                    ds.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(sqlSorgu, baglanti);
                    da.SelectCommand.CommandTimeout = 0;
                    da.Fill(ds);
                    gridControl8.DataSource = ds.Tables[0];
                    baglanti.Dispose();
                    baglanti.Close();
                }
                catch (Exception hata)
                {
                    baglanti.Close();
                    MessageBox.Show(hata.Message);
                }

            }

            ///STOK TAKİP
            if (tabControl1.SelectedIndex == 8)
            {


                SqlConnection baglanti = new SqlConnection(frmGiris.connString);
                try
                {
                    // Two branches are combined in a derived table T1 so one date filter and
                    // ordering apply to both. HAMMADDE entry rows are shown under a fixed stock
                    // code and name literal, with SELESAYISI as MIKTAR. KASAHAREKET rows keep
                    // their own stock code and MIKTAR. UNVAN falls back to 'KASA G/C' when
                    // ASILCARI has no account. UNION drops rows that are identical across all
                    // selected columns.
                    baglanti.Open();
                    sqlSorgu = "SELECT * FROM (\r\n" +
                    "SELECT AY.ETIKETNUMARASI, AY.FISNO,AY.ISEMRITIPI,AY.URETIMTARIHI,AY.GIRISCIKISTIPI,STOKKODU='A10-000-00',STOKADI=dbo.TRK('40X60 BEYAZ KİRAZ SELESI'),MIKTAR=SELESAYISI,AY.ASILCARI,UNVAN=ISNULL((SELECT dbo.TRK(M.CARI_ISIM) FROM TBLCASABIT M WHERE M.CARI_KOD=AY.ASILCARI),'KASA G/C') ,AY.PLAKA,AY.BOLGEKODU from ZZZ_ADRESYERLESIM AY,TBLSTSABIT S WHERE AY.STOKKODU=S.STOK_KODU AND ISEMRITIPI='HAMMADDE' AND AY.GIRISCIKISTIPI='G'\r\n" +
                    "UNION\r\n" +
                    "SELECT AY.ETIKETNUMARASI, AY.FISNO,AY.ISEMRITIPI,AY.URETIMTARIHI,AY.GIRISCIKISTIPI,AY.STOKKODU,STOKADI=dbo.TRK(S.STOK_ADI),AY.MIKTAR,AY.ASILCARI,UNVAN=ISNULL((SELECT dbo.TRK(M.CARI_ISIM) FROM TBLCASABIT M WHERE M.CARI_KOD=AY.ASILCARI),'KASA G/C') ,AY.PLAKA,AY.BOLGEKODU from ZZZ_ADRESYERLESIM AY,TBLSTSABIT S WHERE AY.STOKKODU=S.STOK_KODU AND ISEMRITIPI ='KASAHAREKET'\r\n" +
                    ") T1\r\n"
                        + " WHERE T1.URETIMTARIHI BETWEEN '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBaslangicTarihi.EditValue).Replace("00:00:00", "").Trim() +
                        " " + txtBaslangicSaati.Text.Replace("'", "''") + "' AND '" +
                        string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBitisTarihi.EditValue).Replace("00:00:00", "").Trim() + " " + txtBitisSaati.Text.Replace("'", "''") + "'" + " ORDER BY T1.URETIMTARIHI DESC";
                    DataSet ds = new DataSet();
                    ds.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(sqlSorgu, baglanti);
                    da.SelectCommand.CommandTimeout = 0;
                    da.Fill(ds);
                    gridControl9.DataSource = ds.Tables[0];
                    baglanti.Dispose();
                    baglanti.Close();
                }
                catch (Exception hata)
                {
                    baglanti.Close();
                    MessageBox.Show(hata.Message);
                }

            }

            ///STOK TAKİP-2KALITE
            if (tabControl1.SelectedIndex == 9)
            {


                SqlConnection baglanti = new SqlConnection(frmGiris.connString);
                try
                {
                    // Unsold entry rows (SATILDI=0, 'G') and sold exit rows from IRSALIYE
                    // (SATILDI=1, 'C') of any ISEMRITIPI containing "2.KALITE" are merged in T1. A
                    // missing account reads 'CARİ YOK' in the first branch and 'SATIS İŞLEMİ' in
                    // the second, which tells the two kinds apart when ASILCARI is empty. The
                    // URETIMTARIHI range and newest-first order apply to the merged set.
                    baglanti.Open();
                    sqlSorgu = "SELECT * FROM (\r\n" +
                    "SELECT AY.ETIKETNUMARASI, AY.FISNO,AY.ISEMRITIPI,AY.URETIMTARIHI,AY.GIRISCIKISTIPI,AY.STOKKODU,STOKADI=dbo.TRK(S.STOK_ADI),AY.MIKTAR,AY.ASILCARI,UNVAN=ISNULL((SELECT dbo.TRK(M.CARI_ISIM) FROM TBLCASABIT M WHERE M.CARI_KOD=AY.ASILCARI),'CARİ YOK') ,AY.PLAKA,AY.BOLGEKODU from ZZZ_ADRESYERLESIM AY,TBLSTSABIT S WHERE AY.STOKKODU=S.STOK_KODU AND ISEMRITIPI LIKE '%2.KALITE%' AND AY.GIRISCIKISTIPI='G' AND AY.SATILDI=0\r\n" +
                    "UNION\r\n" +
                    "SELECT AY.ETIKETNUMARASI, AY.FISNO,AY.ISEMRITIPI,AY.URETIMTARIHI,AY.GIRISCIKISTIPI,AY.STOKKODU,STOKADI=dbo.TRK(S.STOK_ADI),AY.MIKTAR,AY.ASILCARI,UNVAN=ISNULL((SELECT dbo.TRK(M.CARI_ISIM) FROM TBLCASABIT M WHERE M.CARI_KOD=AY.ASILCARI),'SATIS İŞLEMİ') ,AY.PLAKA,AY.BOLGEKODU from ZZZ_ADRESYERLESIM AY,TBLSTSABIT S WHERE AY.STOKKODU=S.STOK_KODU AND ISEMRITIPI LIKE '%2.KALITE%' AND AY.TIPI='IRSALIYE' AND AY.GIRISCIKISTIPI='C' AND AY.SATILDI=1\r\n" +
                    ") T1\r\n"
                        + " WHERE T1.URETIMTARIHI BETWEEN '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBaslangicTarihi.EditValue).Replace("00:00:00", "").Trim() +
                        " " + txtBaslangicSaati.Text.Replace("'", "''") + "' AND '" +
                        string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBitisTarihi.EditValue).Replace("00:00:00", "").Trim() + " " + txtBitisSaati.Text.Replace("'", "''") + "'" + " ORDER BY T1.URETIMTARIHI DESC";
                    DataSet ds = new DataSet();
                    ds.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(sqlSorgu, baglanti);
                    da.SelectCommand.CommandTimeout = 0;
                    da.Fill(ds);
                    // The last tab's result goes to the tenth grid; indexes above 9 match no
                    // block, so a click on such a tab runs only the date check.
                    gridControl10.DataSource = ds.Tables[0];
                    baglanti.Dispose();
                    baglanti.Close();
                }
                catch (Exception hata)
                {
                    baglanti.Close();
                    MessageBox.Show(hata.Message);
                }

            }

        }






    }
}

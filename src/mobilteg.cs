using System;
using System.Data.SqlClient;

namespace RenlaTo
{
    /// <summary>
    /// The screens' database and text helpers.
    /// </summary>
    public class mobilteg
    {
        /// <summary>
        /// The first value of "SELECT kolon FROM tablo" followed by the caller's where text, or "" when
        /// there is no row or the query fails.
        /// </summary>
        public string tablodanVeriOku(string tablo, string kolon, string where)
        {
            try
            {
                using (SqlConnection baglanti = new SqlConnection(frmGiris.connString))
                {
                    baglanti.Open();
                    object deger = new SqlCommand("SELECT " + kolon + " FROM " + tablo + where, baglanti).ExecuteScalar();
                    return deger == null ? "" : deger.ToString();
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Brings the work order's produced count and net and gross weights up to date from its
        /// production rows that were not taken back for rework.
        /// </summary>
        public void IsEmriMiktarGuncelle(string isEmriNo)
        {
            string uretim = " FROM ZZZ_TABLOURETIM U WHERE U.ISEMRINO=ZZZ_ISEMIRLERI.ISEMRINO AND U.STOK_KODU=ZZZ_ISEMIRLERI.STOKKODU AND ISNULL(U.REWORK,0)=0)";
            using (SqlConnection baglanti = new SqlConnection(frmGiris.connString))
            {
                baglanti.Open();
                SqlCommand komut = new SqlCommand("UPDATE ZZZ_ISEMIRLERI SET URETILENMIKTAR=(SELECT COUNT(*)" + uretim
                    + ",NETAGIRLIK=(SELECT ISNULL(SUM(U.NETAGIRLIK),0)" + uretim
                    + ",BRUTAGIRLIK=(SELECT ISNULL(SUM(U.BRUTAGIRLIK),0)" + uretim
                    + " WHERE ISEMRINO=@isEmriNo", baglanti);
                komut.Parameters.AddWithValue("@isEmriNo", isEmriNo);
                komut.ExecuteNonQuery();
            }
        }

        /// <summary>True when the text parses as a number.</summary>
        public bool sayimi(string p)
        {
            double sayi;
            return double.TryParse(p, out sayi);
        }

        /// <summary>
        /// The label has a live entry row of a second-quality (or market) work order.
        /// </summary>
        public bool ikinciKaliteEtiketVarmi(string etiket)
        {
            return kayitVarmi("SELECT COUNT(*) FROM ZZZ_ADRESYERLESIM WHERE ETIKETNUMARASI=@deger AND GIRISCIKISTIPI='G' AND SILINDIMI=0 AND ISEMRITIPI LIKE '%2.KALITE%'", etiket);
        }

        /// <summary>The label already has a live exit row on a dispatch note.</summary>
        public bool ikinciKaliteEtiketiCikisiVarmi(string etiket)
        {
            return kayitVarmi("SELECT COUNT(*) FROM ZZZ_ADRESYERLESIM WHERE ETIKETNUMARASI=@deger AND GIRISCIKISTIPI='C' AND TIPI='IRSALIYE' AND SILINDIMI=0", etiket);
        }

        /// <summary>The table or view exists.</summary>
        public bool tabloVarmi(string tabloAdi)
        {
            return kayitVarmi("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@deger", tabloAdi);
        }

        bool kayitVarmi(string sorgu, string deger)
        {
            using (SqlConnection baglanti = new SqlConnection(frmGiris.connString))
            {
                baglanti.Open();
                SqlCommand komut = new SqlCommand(sorgu, baglanti);
                komut.Parameters.AddWithValue("@deger", deger);
                return Convert.ToInt32(komut.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Runs one statement. zamanAsimi is the command time-out in seconds; 0 waits without limit.
        /// </summary>
        public void SQLCalistir(string sql, float zamanAsimi)
        {
            using (SqlConnection baglanti = new SqlConnection(frmGiris.connString))
            {
                baglanti.Open();
                SqlCommand komut = new SqlCommand(sql, baglanti);
                komut.CommandTimeout = (int)zamanAsimi;
                komut.ExecuteNonQuery();
            }
        }

        /// <summary>Writes one row of the change log: the table, the statement, the time and the slip.</summary>
        public static void Netsislogkaydet(string tablo, string sorgu, string zaman, string fisNo)
        {
            try
            {
                using (SqlConnection baglanti = new SqlConnection(frmGiris.connString))
                {
                    baglanti.Open();
                    SqlCommand komut = new SqlCommand("INSERT INTO ZZZ_LOG (TABLO,SORGU,ZAMAN,FISNO,KULLANICI) VALUES (@tablo,@sorgu,@zaman,@fisNo,@kullanici)", baglanti);
                    komut.Parameters.AddWithValue("@tablo", tablo);
                    komut.Parameters.AddWithValue("@sorgu", sorgu);
                    komut.Parameters.AddWithValue("@zaman", zaman);
                    komut.Parameters.AddWithValue("@fisNo", fisNo);
                    komut.Parameters.AddWithValue("@kullanici", frmGiris.girisYapanKullanici);
                    komut.ExecuteNonQuery();
                }
            }
            catch
            {
                // A log row that cannot be written does not stop the work it records.
            }
        }

        /// <summary>
        /// The right-most n characters; a shorter text is padded on the left with '*'.
        /// </summary>
        public static string sagdanOkuSagaDayali(string metin, int n)
        {
            return metin.Length >= n ? metin.Substring(metin.Length - n) : metin.PadLeft(n, '*');
        }

        /// <summary>The default when the value is empty.</summary>
        public static string DegerBosIse(string deger, string varsayilan)
        {
            return string.IsNullOrEmpty(deger) ? varsayilan : deger;
        }
    }
}

/*
 * Writes, checks and deletes rows of the ZZZ_MUSTAHSILKASA table through static methods, each of
 * which opens its own connection from frmGiris.connString and closes it before returning. In
 * practice a row is keyed by the tracking id and barcode pair. MustahsilKasaKaydet inserts a row
 * with the server time and a zero AKTARILDI flag, MustahsilKasaKaydiVarmi reports whether such a
 * pair exists, and MustahsilKasaKaydiSil removes every row with it. The instance properties mirror
 * the table's columns, and an empty string in a key argument short-circuits to false without
 * touching the database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace RenlaTo
{
    public class MUSTAHSILKASA
    {
        #region PROPERTY
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        private int id;


        public string TAKIPGUD
        {
            get
            {
                return takipguid;
            }
            set
            {
                takipguid = value;
            }
        }
        private string takipguid;


        public string BARKOD
        {
            get
            {
                return barkod;
            }
            set
            {
                barkod = value;
            }
        }
        private string barkod;


        public string ISEMRINO
        {
            get
            {
                return isemrino;
            }
            set
            {
                isemrino = value;
            }
        }
        private string isemrino;


        public DateTime ZAMAN
        {
            get
            {
                return zaman;
            }
            set
            {
                zaman = value;
            }
        }
        private DateTime zaman;

        public int AKTARILDI
        {
            get
            {
                return aktarildi;
            }
            set
            {
                aktarildi = value;
            }
        }
        private int aktarildi;
        #endregion

        /// <summary>
        /// Inserts one row and returns true when the database reports at least one affected row.
        /// ISEMRINO must not be null, because Contains runs on it before the empty-string check.
        /// </summary>
        public static Boolean MustahsilKasaKaydet(string TAKIPGUD, string BARKOD, string ISEMRINO)
        {
            #region ISEMRINO FORMATI KONTROLÜ
            string isemrino = ISEMRINO;

            // Only the part before the first semicolon is stored, so "A12;B7" becomes "A12". The
            // value ";B7" becomes an empty string, and the method then returns false at the check
            // below.
            if (ISEMRINO.Contains(";"))
            {
                string[] ayrac = isemrino.Split(';');
                isemrino = ayrac[0];
                ISEMRINO = isemrino;
            }
            #endregion

            Boolean sonuc = false;
            if (TAKIPGUD == "" || BARKOD == "" || ISEMRINO == "") return false;
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            try
            {
                baglanti.Open();
                // ZAMAN comes from the server's GETDATE() rather than the client clock, and
                // AKTARILDI always starts at 0.
                string SORGU = "INSERT INTO ZZZ_MUSTAHSILKASA (TAKIPGUID, BARKOD , ZAMAN,AKTARILDI,ISEMRINO) VALUES ( @TAKIPGUID,  @BARKOD,GETDATE(),0,@ISEMRINO)";
                SqlCommand KOMUTSATIRI = new SqlCommand(SORGU, baglanti);
                KOMUTSATIRI.Parameters.Add("@TAKIPGUID", SqlDbType.NVarChar);
                KOMUTSATIRI.Parameters.Add("@BARKOD", SqlDbType.NVarChar);
                KOMUTSATIRI.Parameters.Add("@ISEMRINO", SqlDbType.NVarChar);
                KOMUTSATIRI.Parameters["@TAKIPGUID"].Value = TAKIPGUD;
                KOMUTSATIRI.Parameters["@BARKOD"].Value = BARKOD;
                KOMUTSATIRI.Parameters["@ISEMRINO"].Value = ISEMRINO;
                int Kayitsayisi = KOMUTSATIRI.ExecuteNonQuery();
                baglanti.Close();
                if (Kayitsayisi > 0) sonuc = true;
                else sonuc = false;
            }
            catch (SqlException)
            {
                // Only SqlException is turned into false here; other exception types propagate to
                // the caller.
                baglanti.Close();
                sonuc = false;
            }
            return sonuc;
        }

        /// <summary>
        /// Returns true when at least one row has this tracking id and barcode. A database error is
        /// passed on to the caller after the connection is closed.
        /// </summary>
        public static Boolean MustahsilKasaKaydiVarmi(string TAKIPGUD, string BARKOD)
        {
            Boolean sonuc = false;
            if (TAKIPGUD == "" || BARKOD == "") return false;
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            try
            {
                baglanti.Open();
                SqlCommand KOMUTSATIRI = new SqlCommand("SELECT * FROM ZZZ_MUSTAHSILKASA WHERE TAKIPGUID=@TAKIPGUID AND BARKOD=@BARKOD", baglanti);
                // Null arguments pass the empty-string check above and are sent as empty strings
                // here, so they query for rows with empty key values.
                KOMUTSATIRI.Parameters.AddWithValue("@TAKIPGUID", TAKIPGUD ?? "");
                KOMUTSATIRI.Parameters.AddWithValue("@BARKOD", BARKOD ?? "");
                SqlDataReader READER = KOMUTSATIRI.ExecuteReader();
                // One row is enough, and further matches are never read.
                if (READER.Read())
                {
                    sonuc = true;
                }
                READER.Close();
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
                throw;
            }
            return sonuc;
        }

        /// <summary>
        /// Deletes every row with this tracking id and barcode, so duplicates from repeated inserts
        /// all go at once. Returns true when at least one row was removed.
        /// </summary>
        public static Boolean MustahsilKasaKaydiSil(string TAKIPGUD, string BARKOD)
        {
            Boolean sonuc = false;
            if (TAKIPGUD == "" || BARKOD == "") return false;
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            try
            {
                baglanti.Open();
                SqlCommand KOMUTSATIRI = new SqlCommand("DELETE FROM ZZZ_MUSTAHSILKASA WHERE TAKIPGUID=@TAKIPGUID AND BARKOD=@BARKOD", baglanti);
                KOMUTSATIRI.Parameters.AddWithValue("@TAKIPGUID", TAKIPGUD ?? "");
                KOMUTSATIRI.Parameters.AddWithValue("@BARKOD", BARKOD ?? "");
                sonuc = KOMUTSATIRI.ExecuteNonQuery() > 0;
                baglanti.Close();
            }
            catch
            {
                // Every exception is swallowed, so a failed delete and a missing row both return
                // false.
                baglanti.Close();
            }
            return sonuc;
        }
    }//CLASS BİTİŞ
}

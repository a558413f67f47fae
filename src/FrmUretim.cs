using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using MessagingToolkit.QRCode.Codec;
//////(Print Button)////

namespace RenlaTo
{
    public partial class frmUretim : Form
    {
        private void btnCikis_Click(object sender, EventArgs e)
        {
            // Cancel is the default button, so pressing Enter keeps the screen open.
            DialogResult iptal = MessageBox.Show("Üretim ekranından Çıkıyorsunuz eminmisiniz?", "dikkat", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (iptal == DialogResult.OK)
            {
                this.Close();
            }
            else
            {
                txtBarkod.Focus();
            }

        }

        /// <summary>
        /// Returns the highest production slip number as text, not the next one. The fixed
        /// fifteen-digit default is kept only if the query fails before any row is read.
        /// </summary>
        private string uretimFisNoAl()
        {
            //Son Fiş Numarasını Alıyorum
            string fisNo = "000000000000001";
            try
            {
                conn.Open();
                string sxSon = "SELECT MAX(DBO.fn_nvarcharToInt(FISNO)) AS SONUC FROM TBLSTHAR WHERE STHAR_BGTIP='U'";
                SqlCommand cmdSon = new SqlCommand(sxSon, conn);
                SqlDataReader dtrSon = cmdSon.ExecuteReader();
                if (dtrSon.Read())
                {
                    // MAX over no matching rows yields NULL, and ToString of DBNull gives an empty
                    // string, which then replaces the default.
                    fisNo = dtrSon["SONUC"].ToString();
                }
                dtrSon.Close();
                conn.Close();
            }
            catch { conn.Close(); }

            return fisNo ;
        }

        /// <summary>
        /// Returns the next label number, one above the stored maximum, or 1 when the table is
        /// empty. Any failure returns 0.
        /// </summary>
        private int sonKaldigiSira()
        {
            int sira = 0;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // ISNULL turns an empty table into 0+1, so sira starts at 1.
                SqlCommand cmdSon = new SqlCommand("SELECT (ISNULL(MAX(ETIKETNUMARASI),0)+1) AS SONUC FROM ZZZ_TABLOURETIM", conn);
                SqlDataReader dtrSon = cmdSon.ExecuteReader();
                if (dtrSon.Read())
                {
                    sira = int.Parse( dtrSon["SONUC"].ToString());
                }
                conn.Close();
            }
            catch { conn.Close(); }

            return sira;
        }

    }
}

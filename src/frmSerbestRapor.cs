/*
 * Runs whatever SQL text is typed into the box against frmGiris.connString and shows the returned
 * rows in a read-only grid, reporting any error in a message box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenlaTo
{
    /// <summary>
    /// Free report: runs the SELECT that the user writes and shows its rows.
    /// </summary>
    public class frmSerbestRapor : Form
    {
        private System.Windows.Forms.TextBox txtSorgu;
        private System.Windows.Forms.Button btnCalistir;
        private System.Windows.Forms.DataGridView dgvSonuc;

        public frmSerbestRapor()
        {
            InitializeComponent();
        }

        private void btnCalistir_Click(object sender, EventArgs e)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            try
            {
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(txtSorgu.Text, baglanti);
                // Fill opens and closes the connection itself, so no explicit Open is needed.
                da.Fill(dt);
                // If the query fails, this line is skipped and the grid keeps its previous rows.
                dgvSonuc.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on both success and failure, so the connection is always released.
                baglanti.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.txtSorgu = new System.Windows.Forms.TextBox();
            this.btnCalistir = new System.Windows.Forms.Button();
            this.dgvSonuc = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSonuc)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSorgu
            // 
            this.txtSorgu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSorgu.Location = new System.Drawing.Point(12, 12);
            this.txtSorgu.Multiline = true;
            this.txtSorgu.Name = "txtSorgu";
            this.txtSorgu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSorgu.Size = new System.Drawing.Size(860, 100);
            this.txtSorgu.TabIndex = 0;
            // 
            // btnCalistir
            // 
            this.btnCalistir.Location = new System.Drawing.Point(12, 118);
            this.btnCalistir.Name = "btnCalistir";
            this.btnCalistir.Size = new System.Drawing.Size(100, 25);
            this.btnCalistir.TabIndex = 1;
            this.btnCalistir.Text = "Çalıştır";
            this.btnCalistir.UseVisualStyleBackColor = true;
            this.btnCalistir.Click += new System.EventHandler(this.btnCalistir_Click);
            // 
            // dgvSonuc
            // 
            this.dgvSonuc.AllowUserToAddRows = false;
            this.dgvSonuc.AllowUserToDeleteRows = false;
            this.dgvSonuc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSonuc.Location = new System.Drawing.Point(12, 149);
            this.dgvSonuc.Name = "dgvSonuc";
            this.dgvSonuc.ReadOnly = true;
            this.dgvSonuc.Size = new System.Drawing.Size(860, 400);
            this.dgvSonuc.TabIndex = 2;
            // 
            // frmSerbestRapor
            // 
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.dgvSonuc);
            this.Controls.Add(this.btnCalistir);
            this.Controls.Add(this.txtSorgu);
            this.Name = "frmSerbestRapor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Serbest Rapor";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSonuc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

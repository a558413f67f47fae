/*
 * Shows a customer picker that lists CARI_KOD and a TRK-converted CARI_ISIM from TBLCASABIT, then
 * writes the chosen code into a text box passed in by the calling form. Every search runs through
 * musterileriDoldur, which binds the same four parameters from the form's fields and refills the
 * list view. Typing in the code or name box re-queries on each change, and Enter re-queries and
 * moves focus to the first result. The radio buttons switch between prefix and contains matching.
 * The static kisitKullan flag, toggled by the checkbox, decides whether the Enter searches and
 * name typing also filter on RAPOR_KODU2.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaTo
{
	/// <summary>
	/// Summary description for frmRehberMusteriler.
	/// </summary>
	public class frmRehberMusteriler : Form
	{
		public Form frmKim;
		public TextBox txtKod;
		private GroupBox groupBox1;
		private Label label2;
		private TextBox txtAdi;
		private Label label1;
		private TextBox txtKodu;
		private ListView lvListeMusteriler;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private RadioButton rbileBaslayan;
		private RadioButton rbicindeGecen;
		private Button btnCikis;
		private CheckBox chkCariFiltreKaldir;
		/// <summary>
		/// Static, so the checkbox choice is shared by every instance of the form and carries over
		/// to the next time it is opened in the same process.
		/// </summary>
		public static bool kisitKullan = true;

		public string musteriRaporKodu2 = "";
		/// <summary>
		/// One connection per form, opened and closed around each musterileriDoldur call.
		/// </summary>
		private System.Data.SqlClient.SqlConnection Baglanti = new System.Data.SqlClient.SqlConnection(frmGiris.connString);

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmRehberMusteriler(Form frm, TextBox txt, string rapor_Kodu2)
		{
			frmKim = frm;
			txtKod = txt;
			musteriRaporKodu2 = rapor_Kodu2;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		private void frmRehberMusteriler_Load(object sender, System.EventArgs e)
		{
			// The initial list matches RAPOR_KODU2 against the passed code as a LIKE pattern
			// without added wildcards, and it ignores kisitKullan.
			musterileriDoldur("SELECT CARI_KOD,dbo.TRK(CARI_ISIM) AS CARI_ISIM FROM TBLCASABIT WHERE RAPOR_KODU2 LIKE @rapor ORDER BY CARI_KOD ASC");
		}
		/// <summary>
		/// KeyPreview is set in InitializeComponent, so Esc closes the form even while a text box
		/// has focus.
		/// </summary>
		private void frmRehberMusteriler_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				// Eğer tuş ESC ise pencereyi kapat.
				Close();
			}

		}

		private void musterileriDoldur(string sql, string tarz = "")
		{
			try
			{
				Baglanti.Open();
				string rapor = " AND RAPOR_KODU2 LIKE @rapor";
				if (!kisitKullan)
				{
					rapor = "";
				}

				if (sql == "")
				{
					sql = "SELECT CARI_KOD,CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD LIKE @kod + '%' " + rapor + " ORDER BY CARI_KOD ASC";
				}
				System.Data.SqlClient.SqlCommand komut = new System.Data.SqlClient.SqlCommand(sql, Baglanti);
				komut.Parameters.AddWithValue("@rapor", musteriRaporKodu2 ?? "");
				komut.Parameters.AddWithValue("@tarz", tarz);
				komut.Parameters.AddWithValue("@kod", txtKodu.Text);
				komut.Parameters.AddWithValue("@adi", txtAdi.Text);
				System.Data.SqlClient.SqlDataReader okuyucu = komut.ExecuteReader();
				// The list is cleared only after the reader opens, so a failing query leaves the
				// previous results on screen.
				lvListeMusteriler.Items.Clear();
				while (okuyucu.Read())
				{
					ListViewItem item = lvListeMusteriler.Items.Add(okuyucu["CARI_KOD"].ToString());
					item.SubItems.Add(okuyucu["CARI_ISIM"].ToString());
				}

				okuyucu.Close();
				Baglanti.Close();
			}
			catch (System.Data.SqlClient.SqlException hata)
			{
				Baglanti.Close();
				MessageBox.Show(hata.Message);
			}
		}

		private void txtKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				try
				{
					string tarz = "";
					if (rbicindeGecen.Checked)
					{
						// A leading % turns the prefix search into a contains search, so code 12
						// gives the pattern %12% instead of 12%.
						tarz = "%";
					}

					// Unlike the load query, this one lets the report code appear anywhere in
					// RAPOR_KODU2.
					string rapor = " AND RAPOR_KODU2 LIKE '%' + @rapor + '%'";
					if (!kisitKullan)
					{
						rapor = "";
					}


					musterileriDoldur("SELECT CARI_KOD,dbo.TRK(CARI_ISIM) AS CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD LIKE @tarz + @kod + '%'" + rapor + " ORDER BY CARI_KOD ASC", tarz);
					lvListeMusteriler.Focus();
					// On an empty result Items[0] throws, and the catch below reports that no
					// record was found.
					if (lvListeMusteriler.Items[0].Text != "") { lvListeMusteriler.Items[0].Selected = true; };
				}
				catch
				{
					MessageBox.Show("Kayıt Bulunamadı!!!", "..:::Bilgilendirme:::...");
				}

			}
		}

		private void txtAdi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				try
				{
					string tarz = "";
					if (rbicindeGecen.Checked)
					{
						tarz = "%";
					}

					string rapor = " AND RAPOR_KODU2 LIKE '%' + @rapor + '%'";
					if (!kisitKullan)
					{
						rapor = "";
					}


					musterileriDoldur("SELECT CARI_KOD,dbo.TRK(CARI_ISIM) AS CARI_ISIM FROM TBLCASABIT WHERE dbo.TRK(CARI_ISIM) LIKE @tarz + @adi + '%'" + rapor + " ORDER BY CARI_KOD ASC", tarz);
					lvListeMusteriler.Focus();
					if (lvListeMusteriler.Items[0].Text != "") { lvListeMusteriler.Items[0].Selected = true; };
				}
				catch
				{
					MessageBox.Show("Kayıt Bulunamadı!!!", "..:::Bilgilendirme:::...");
					txtAdi.SelectAll();
					txtAdi.Focus();
				}

			}
		}
		/// <summary>
		/// Shared by Click, DoubleClick and Enter on the list. The loop keeps running after Close,
		/// so with several rows selected the last non-empty code ends up in the caller's text box.
		/// </summary>
		private void detay(object sender, System.EventArgs e)
		{

			string cariKodu = "";
			for (int i = 0; i < lvListeMusteriler.Items.Count; i++)
			{
				if (lvListeMusteriler.Items[i].Selected == true)
				{
					cariKodu = lvListeMusteriler.Items[i].SubItems[0].Text;
					if (cariKodu != "")
					{
						txtKod.Text = cariKodu;
						Close();

					}

				}
			}
		}

		private void lvListeMusteriler_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				detay(sender, e);
			}

		}

		private void btnMusteriAc_Click(object sender, System.EventArgs e)
		{


		}

		private void txtAdi_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				string tarz = "";
				if (rbicindeGecen.Checked)
				{
					tarz = "%";
				}

				string rapor = " AND RAPOR_KODU2 LIKE '%' + @rapor + '%'";
				if (!kisitKullan)
				{
					rapor = "";
				}

				musterileriDoldur("SELECT CARI_KOD,dbo.TRK(CARI_ISIM) AS CARI_ISIM FROM TBLCASABIT WHERE dbo.TRK(CARI_ISIM) LIKE @tarz + @adi + '%'" + rapor + " ORDER BY CARI_KOD ASC", tarz);
			}
			catch
			{
				MessageBox.Show("Kayıt Bulunamadı!!!", "..:::Bilgilendirme:::...");
				txtAdi.SelectAll();
				txtAdi.Focus();
			}
		}

		private void txtKodu_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				string tarz = "";
				if (rbicindeGecen.Checked)
				{
					tarz = "%";
				}
				// This per-keystroke code search always filters on RAPOR_KODU2 LIKE @rapor without
				// wildcards, whatever kisitKullan says.
				musterileriDoldur("SELECT CARI_KOD,dbo.TRK(CARI_ISIM) AS CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD LIKE @tarz + @kod + '%' AND RAPOR_KODU2 LIKE @rapor ORDER BY CARI_KOD ASC", tarz);
			}
			catch
			{
				MessageBox.Show("Kayıt Bulunamadı!!!", "..:::Bilgilendirme:::...");
			}
		}

		private void btnCikis_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void chkCariFiltreKaldir_CheckedChanged(object sender, EventArgs e)
		{
			// Only the flag changes here; the list refreshes on the next search.
			if (chkCariFiltreKaldir.Checked)
				kisitKullan = false;
			else
				kisitKullan = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRehberMusteriler));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkCariFiltreKaldir = new System.Windows.Forms.CheckBox();
			this.rbileBaslayan = new System.Windows.Forms.RadioButton();
			this.rbicindeGecen = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.txtAdi = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtKodu = new System.Windows.Forms.TextBox();
			this.lvListeMusteriler = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.btnCikis = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.chkCariFiltreKaldir);
			this.groupBox1.Controls.Add(this.rbileBaslayan);
			this.groupBox1.Controls.Add(this.rbicindeGecen);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtAdi);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtKodu);
			this.groupBox1.Location = new System.Drawing.Point(3, 5);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox1.Size = new System.Drawing.Size(911, 130);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// chkCariFiltreKaldir
			// 
			this.chkCariFiltreKaldir.AutoSize = true;
			this.chkCariFiltreKaldir.Location = new System.Drawing.Point(657, 72);
			this.chkCariFiltreKaldir.Name = "chkCariFiltreKaldir";
			this.chkCariFiltreKaldir.Size = new System.Drawing.Size(138, 24);
			this.chkCariFiltreKaldir.TabIndex = 14;
			this.chkCariFiltreKaldir.Text = "Cari Filtre Kaldır";
			this.chkCariFiltreKaldir.UseVisualStyleBackColor = true;
			this.chkCariFiltreKaldir.CheckedChanged += new System.EventHandler(this.chkCariFiltreKaldir_CheckedChanged);
			// 
			// rbileBaslayan
			// 
			this.rbileBaslayan.AutoSize = true;
			this.rbileBaslayan.Location = new System.Drawing.Point(657, 30);
			this.rbileBaslayan.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.rbileBaslayan.Name = "rbileBaslayan";
			this.rbileBaslayan.Size = new System.Drawing.Size(92, 24);
			this.rbileBaslayan.TabIndex = 13;
			this.rbileBaslayan.Text = "Başlayan";
			this.rbileBaslayan.UseVisualStyleBackColor = true;
			// 
			// rbicindeGecen
			// 
			this.rbicindeGecen.AutoSize = true;
			this.rbicindeGecen.Checked = true;
			this.rbicindeGecen.Location = new System.Drawing.Point(516, 30);
			this.rbicindeGecen.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.rbicindeGecen.Name = "rbicindeGecen";
			this.rbicindeGecen.Size = new System.Drawing.Size(120, 24);
			this.rbicindeGecen.TabIndex = 12;
			this.rbicindeGecen.TabStop = true;
			this.rbicindeGecen.Text = "içinde Geçen";
			this.rbicindeGecen.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(21, 74);
			this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 20);
			this.label2.TabIndex = 3;
			this.label2.Text = "Adı";
			// 
			// txtAdi
			// 
			this.txtAdi.Location = new System.Drawing.Point(82, 70);
			this.txtAdi.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.txtAdi.Name = "txtAdi";
			this.txtAdi.Size = new System.Drawing.Size(562, 26);
			this.txtAdi.TabIndex = 2;
			this.txtAdi.TextChanged += new System.EventHandler(this.txtAdi_TextChanged);
			this.txtAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdi_KeyDown);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(21, 34);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 20);
			this.label1.TabIndex = 1;
			this.label1.Text = "Kodu";
			// 
			// txtKodu
			// 
			this.txtKodu.Location = new System.Drawing.Point(82, 30);
			this.txtKodu.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.txtKodu.Name = "txtKodu";
			this.txtKodu.Size = new System.Drawing.Size(336, 26);
			this.txtKodu.TabIndex = 0;
			this.txtKodu.TextChanged += new System.EventHandler(this.txtKodu_TextChanged);
			this.txtKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKodu_KeyDown);
			// 
			// lvListeMusteriler
			// 
			this.lvListeMusteriler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lvListeMusteriler.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.lvListeMusteriler.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lvListeMusteriler.FullRowSelect = true;
			this.lvListeMusteriler.GridLines = true;
			this.lvListeMusteriler.Location = new System.Drawing.Point(3, 143);
			this.lvListeMusteriler.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.lvListeMusteriler.Name = "lvListeMusteriler";
			this.lvListeMusteriler.Size = new System.Drawing.Size(993, 443);
			this.lvListeMusteriler.TabIndex = 1;
			this.lvListeMusteriler.UseCompatibleStateImageBehavior = false;
			this.lvListeMusteriler.View = System.Windows.Forms.View.Details;
			this.lvListeMusteriler.Click += new System.EventHandler(this.detay);
			this.lvListeMusteriler.DoubleClick += new System.EventHandler(this.detay);
			this.lvListeMusteriler.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvListeMusteriler_KeyDown);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Kodu ";
			this.columnHeader1.Width = 321;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Adı";
			this.columnHeader2.Width = 688;
			// 
			// btnCikis
			// 
			this.btnCikis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCikis.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCikis.BackgroundImage")));
			this.btnCikis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnCikis.Location = new System.Drawing.Point(921, 12);
			this.btnCikis.Name = "btnCikis";
			this.btnCikis.Size = new System.Drawing.Size(75, 73);
			this.btnCikis.TabIndex = 63;
			this.btnCikis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnCikis.UseVisualStyleBackColor = true;
			this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
			// 
			// frmRehberMusteriler
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1008, 600);
			this.Controls.Add(this.btnCikis);
			this.Controls.Add(this.lvListeMusteriler);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "frmRehberMusteriler";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MÜŞTERİ SEÇ";
			this.Load += new System.EventHandler(this.frmRehberMusteriler_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRehberMusteriler_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}

namespace RenlaTo
{
    partial class frmIsEmriOlustur
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIsEmriOlustur));
            this.buttonAcikSiparisListele = new System.Windows.Forms.Button();
            this.dtpFisTarihiBitis = new System.Windows.Forms.DateTimePicker();
            this.dtpFisTarihiBaslangic = new System.Windows.Forms.DateTimePicker();
            this.lvUstSiparis = new System.Windows.Forms.ListView();
            this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader18 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader19 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lvDetay = new System.Windows.Forms.ListView();
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader15 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader16 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader17 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader20 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.btnIsEmriOlustur = new System.Windows.Forms.Button();
            this.txtSecilenSiparisNumarasi = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCikis = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonAcikSiparisListele
            // 
            this.buttonAcikSiparisListele.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAcikSiparisListele.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.buttonAcikSiparisListele.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonAcikSiparisListele.BackgroundImage")));
            this.buttonAcikSiparisListele.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAcikSiparisListele.FlatAppearance.BorderSize = 0;
            this.buttonAcikSiparisListele.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAcikSiparisListele.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.buttonAcikSiparisListele.ForeColor = System.Drawing.Color.White;
            this.buttonAcikSiparisListele.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAcikSiparisListele.Location = new System.Drawing.Point(556, 9);
            this.buttonAcikSiparisListele.Name = "buttonAcikSiparisListele";
            this.buttonAcikSiparisListele.Size = new System.Drawing.Size(352, 46);
            this.buttonAcikSiparisListele.TabIndex = 31;
            this.buttonAcikSiparisListele.Text = "ONAYLANMIŞ SİPARİŞ  LİSTELE";
            this.buttonAcikSiparisListele.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAcikSiparisListele.UseVisualStyleBackColor = false;
            this.buttonAcikSiparisListele.Click += new System.EventHandler(this.buttonAcikSiparisListele_Click);
            // 
            // dtpFisTarihiBitis
            // 
            this.dtpFisTarihiBitis.CalendarFont = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.dtpFisTarihiBitis.CustomFormat = "dd.MM.yyyy";
            this.dtpFisTarihiBitis.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.dtpFisTarihiBitis.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFisTarihiBitis.Location = new System.Drawing.Point(234, 56);
            this.dtpFisTarihiBitis.MaxDate = new System.DateTime(2016, 12, 31, 0, 0, 0, 0);
            this.dtpFisTarihiBitis.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dtpFisTarihiBitis.Name = "dtpFisTarihiBitis";
            this.dtpFisTarihiBitis.Size = new System.Drawing.Size(200, 38);
            this.dtpFisTarihiBitis.TabIndex = 28;
            this.dtpFisTarihiBitis.Value = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            // 
            // dtpFisTarihiBaslangic
            // 
            this.dtpFisTarihiBaslangic.CalendarFont = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.dtpFisTarihiBaslangic.CustomFormat = "dd.MM.yyyy";
            this.dtpFisTarihiBaslangic.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.dtpFisTarihiBaslangic.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFisTarihiBaslangic.Location = new System.Drawing.Point(234, 11);
            this.dtpFisTarihiBaslangic.MaxDate = new System.DateTime(2016, 12, 31, 0, 0, 0, 0);
            this.dtpFisTarihiBaslangic.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dtpFisTarihiBaslangic.Name = "dtpFisTarihiBaslangic";
            this.dtpFisTarihiBaslangic.Size = new System.Drawing.Size(200, 38);
            this.dtpFisTarihiBaslangic.TabIndex = 27;
            this.dtpFisTarihiBaslangic.Value = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            // 
            // lvUstSiparis
            // 
            this.lvUstSiparis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvUstSiparis.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader13,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader4});
            this.lvUstSiparis.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lvUstSiparis.FullRowSelect = true;
            this.lvUstSiparis.GridLines = true;
            this.lvUstSiparis.Location = new System.Drawing.Point(21, 148);
            this.lvUstSiparis.Name = "lvUstSiparis";
            this.lvUstSiparis.Size = new System.Drawing.Size(974, 213);
            this.lvUstSiparis.TabIndex = 33;
            this.lvUstSiparis.UseCompatibleStateImageBehavior = false;
            this.lvUstSiparis.View = System.Windows.Forms.View.Details;
            this.lvUstSiparis.Click += new System.EventHandler(this.lvUstSiparis_Click);
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Sipariş No";
            this.columnHeader13.Width = 177;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 134;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Stok Adı";
            this.columnHeader2.Width = 472;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Miktar";
            this.columnHeader3.Width = 90;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Birim";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Cari Kodu";
            this.columnHeader7.Width = 0;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Teslim Tarihi";
            this.columnHeader8.Width = 0;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Pay";
            this.columnHeader18.Width = 0;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Payda";
            this.columnHeader19.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "SiparişNoGizli";
            this.columnHeader4.Width = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(14, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(183, 42);
            this.label1.TabIndex = 29;
            this.label1.Text = "Baş.Tarihi:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(14, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 42);
            this.label2.TabIndex = 30;
            this.label2.Text = "Bit. Tarihi:";
            // 
            // lvDetay
            // 
            this.lvDetay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDetay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader20});
            this.lvDetay.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lvDetay.FullRowSelect = true;
            this.lvDetay.GridLines = true;
            this.lvDetay.Location = new System.Drawing.Point(21, 367);
            this.lvDetay.Name = "lvDetay";
            this.lvDetay.Size = new System.Drawing.Size(975, 313);
            this.lvDetay.TabIndex = 34;
            this.lvDetay.UseCompatibleStateImageBehavior = false;
            this.lvDetay.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "İş Emri";
            this.columnHeader5.Width = 192;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Stok Kodu";
            this.columnHeader9.Width = 140;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Stok Adı";
            this.columnHeader10.Width = 290;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Miktar";
            this.columnHeader11.Width = 90;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Birim";
            this.columnHeader12.Width = 80;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Kiosk";
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Teslim Tarihi";
            this.columnHeader15.Width = 0;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Pay";
            this.columnHeader16.Width = 0;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Payda";
            this.columnHeader17.Width = 0;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Sipariş Numarası";
            this.columnHeader20.Width = 120;
            // 
            // btnIsEmriOlustur
            // 
            this.btnIsEmriOlustur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIsEmriOlustur.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnIsEmriOlustur.FlatAppearance.BorderSize = 0;
            this.btnIsEmriOlustur.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIsEmriOlustur.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnIsEmriOlustur.ForeColor = System.Drawing.Color.White;
            this.btnIsEmriOlustur.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIsEmriOlustur.Location = new System.Drawing.Point(556, 58);
            this.btnIsEmriOlustur.Name = "btnIsEmriOlustur";
            this.btnIsEmriOlustur.Size = new System.Drawing.Size(352, 48);
            this.btnIsEmriOlustur.TabIndex = 35;
            this.btnIsEmriOlustur.Text = "SEÇİLİ SİPARİŞE İŞ EMRİ OLUŞTUR";
            this.btnIsEmriOlustur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIsEmriOlustur.UseVisualStyleBackColor = false;
            this.btnIsEmriOlustur.Click += new System.EventHandler(this.btnIsEmriOlustur_Click);
            // 
            // txtSecilenSiparisNumarasi
            // 
            this.txtSecilenSiparisNumarasi.BackColor = System.Drawing.Color.White;
            this.txtSecilenSiparisNumarasi.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtSecilenSiparisNumarasi.Location = new System.Drawing.Point(234, 100);
            this.txtSecilenSiparisNumarasi.Name = "txtSecilenSiparisNumarasi";
            this.txtSecilenSiparisNumarasi.ReadOnly = true;
            this.txtSecilenSiparisNumarasi.Size = new System.Drawing.Size(200, 30);
            this.txtSecilenSiparisNumarasi.TabIndex = 39;
            this.txtSecilenSiparisNumarasi.Text = "1";
            this.txtSecilenSiparisNumarasi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(22, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 25);
            this.label3.TabIndex = 38;
            this.label3.Text = "SİP NO:";
            // 
            // btnCikis
            // 
            this.btnCikis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCikis.BackColor = System.Drawing.SystemColors.Control;
            this.btnCikis.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCikis.BackgroundImage")));
            this.btnCikis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCikis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCikis.Location = new System.Drawing.Point(914, 9);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(82, 97);
            this.btnCikis.TabIndex = 32;
            this.btnCikis.UseVisualStyleBackColor = false;
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // frmIsEmriOlustur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 692);
            this.Controls.Add(this.txtSecilenSiparisNumarasi);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnIsEmriOlustur);
            this.Controls.Add(this.lvDetay);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.buttonAcikSiparisListele);
            this.Controls.Add(this.dtpFisTarihiBitis);
            this.Controls.Add(this.dtpFisTarihiBaslangic);
            this.Controls.Add(this.lvUstSiparis);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "frmIsEmriOlustur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İŞ EMRİ OLUŞTURMA";
            this.Load += new System.EventHandler(this.frmIsEmriOlustur_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCikis;
        private System.Windows.Forms.Button buttonAcikSiparisListele;
        private System.Windows.Forms.DateTimePicker dtpFisTarihiBitis;
        private System.Windows.Forms.DateTimePicker dtpFisTarihiBaslangic;
        private System.Windows.Forms.ListView lvUstSiparis;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView lvDetay;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.Button btnIsEmriOlustur;
        private System.Windows.Forms.TextBox txtSecilenSiparisNumarasi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColumnHeader columnHeader20;
    }
}

namespace RenlaTo
{
    partial class frmBarcode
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
            this.lblEtiketNumarasi = new System.Windows.Forms.Label();
            this.lblEtiket = new System.Windows.Forms.Label();
            this.picKareKod = new System.Windows.Forms.PictureBox();
            this.btnYazdir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picKareKod)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEtiketNumarasi
            // 
            this.lblEtiketNumarasi.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.lblEtiketNumarasi.Location = new System.Drawing.Point(12, 9);
            this.lblEtiketNumarasi.Name = "lblEtiketNumarasi";
            this.lblEtiketNumarasi.Size = new System.Drawing.Size(440, 36);
            // 
            // lblEtiket
            // 
            this.lblEtiket.Location = new System.Drawing.Point(12, 50);
            this.lblEtiket.Name = "lblEtiket";
            this.lblEtiket.Size = new System.Drawing.Size(440, 300);
            // 
            // picKareKod
            // 
            this.picKareKod.Location = new System.Drawing.Point(460, 12);
            this.picKareKod.Name = "picKareKod";
            this.picKareKod.Size = new System.Drawing.Size(250, 250);
            this.picKareKod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picKareKod.TabIndex = 0;
            this.picKareKod.TabStop = false;
            // 
            // btnYazdir
            // 
            this.btnYazdir.Location = new System.Drawing.Point(460, 300);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(250, 40);
            this.btnYazdir.TabIndex = 1;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // frmBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 360);
            this.Controls.Add(this.btnYazdir);
            this.Controls.Add(this.picKareKod);
            this.Controls.Add(this.lblEtiket);
            this.Controls.Add(this.lblEtiketNumarasi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmBarcode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Etiket";
            this.Load += new System.EventHandler(this.frmBarcode_Load);
            this.Shown += new System.EventHandler(this.frmBarcode_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picKareKod)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblEtiketNumarasi;
        private System.Windows.Forms.Label lblEtiket;
        private System.Windows.Forms.PictureBox picKareKod;
        private System.Windows.Forms.Button btnYazdir;
    }
}

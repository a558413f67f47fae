/*
 * Displays the static sorgu, which must be set before the form loads. Load copies it into a
 * docked, multiline, read-only text box with both scroll bars.
 */
using System;
using System.Windows.Forms;

namespace RenlaTo
{
    /// <summary>
    /// Shows the query of the last listing of the report screen, read-only.
    /// </summary>
    public class frmMesajGoster : Form
    {
        public static string sorgu = "";
        private System.Windows.Forms.TextBox txtSorgu;

        public frmMesajGoster()
        {
            InitializeComponent();
        }

        private void frmMesajGoster_Load(object sender, EventArgs e)
        {
            txtSorgu.Text = sorgu;
        }

        private void InitializeComponent()
        {
            this.txtSorgu = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtSorgu
            // 
            this.txtSorgu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSorgu.Multiline = true;
            this.txtSorgu.Name = "txtSorgu";
            this.txtSorgu.ReadOnly = true;
            this.txtSorgu.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSorgu.TabIndex = 0;
            // 
            // frmMesajGoster
            // 
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Controls.Add(this.txtSorgu);
            this.Name = "frmMesajGoster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sorgu";
            this.Load += new System.EventHandler(this.frmMesajGoster_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

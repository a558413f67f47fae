/*
 * Lets the user view report grids on a tab control, see a shared SQL query text, open a free-form
 * report window and export the grid on the current tab to PDF, CSV, RTF, XLS, XLSX, HTML or plain
 * text. Each export handler follows the same steps: it asks for a file name, skips the export on
 * cancel or an empty name, then picks one of ten grids by the selected tab index. The start and
 * end time text boxes are checked when focus leaves them. Whether the tirIzleme check box is
 * visible depends on which tab is selected. The static sqlSorgu string is the only state passed to
 * another form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaTo
{
    public partial class frmRaporlar : Form
    {
        /// <summary>
        /// Static, so one value is shared by every frmRaporlar instance and can be read without an
        /// instance. It starts empty and is not assigned anywhere in this file.
        /// btnSorguGoster_Click shows whatever other code last stored here, or an empty query if
        /// nothing was stored.
        /// </summary>
        public static string sqlSorgu = "";
        /// <summary>
        /// Creates a new modeless frmSerbestRapor on each click, so repeated clicks open several
        /// independent windows. Its body is the same as btnSerbestRapor_Click_1.
        /// </summary>
        private void btnSerbestRapor_Click(object sender, EventArgs e)
        {
            frmSerbestRapor frm = new frmSerbestRapor();
            frm.Show();
        }

        /// <summary>
        /// DateTime.Today has a midnight time of day, so both pickers start on the same date with
        /// no time part. The default range is therefore the current day only.
        /// </summary>
        private void frmRaporlar_Load(object sender, EventArgs e)
        {
            dtBaslangicTarihi.EditValue = DateTime.Today;
            dtBitisTarihi.EditValue = DateTime.Today;
        }

        /// <summary>
        /// sorgu is assigned before the form is created and shown, so the value is already set when
        /// frmMesajGoster runs its constructor or load code. Because sorgu is static, every open
        /// frmMesajGoster instance sees this same latest value.
        /// </summary>
        private void btnSorguGoster_Click(object sender, EventArgs e)
        {
            frmMesajGoster.sorgu = sqlSorgu;
            frmMesajGoster frm = new frmMesajGoster();
            frm.Show();
        }

        /// <summary>
        /// Validates the end time when focus leaves the box. The parsed value is thrown away, and
        /// only the back colour reports the result. DateTime.Parse uses the current culture. For
        /// example, "14:30" parses as today's date at 14:30 and turns the box white, while "25:00"
        /// or an empty box throws and turns it red. The bare catch treats any exception as invalid.
        /// </summary>
        private void txtBitisSaati_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime dt = DateTime.Parse(txtBitisSaati.Text);
                txtBitisSaati.BackColor = Color.White;
            }
            catch
            {
                txtBitisSaati.BackColor = Color.Red;
                // Pulls focus back into the box so the user is returned to the invalid entry.
                // Focus stays there until the text parses or focus is moved again.
                txtBitisSaati.Focus();
            }
        }

        /// <summary>
        /// Same check as txtBitisSaati_Leave, applied to the start time box: white when
        /// DateTime.Parse succeeds, red plus refocus when it throws.
        /// </summary>
        private void txtBaslangicSaati_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime dt = DateTime.Parse(txtBaslangicSaati.Text);
                txtBaslangicSaati.BackColor = Color.White;
            }
            catch
            {
                txtBaslangicSaati.BackColor = Color.Red;
                txtBaslangicSaati.Focus();
            }
        }

        /// <summary>
        /// Exports the current tab's grid as PDF. A new SaveFileDialog is built on each click. The
        /// filter string pairs a display label with the *.pdf pattern, and the dialog's default
        /// AddExtension behaviour appends ".pdf" when the user types a bare name.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "PDF Dosyası (*.pdf)|*.pdf";

            // Cancel or close returns something other than OK, so nothing is written and no
            // message is shown.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Guards against an empty name, so the export method is never called with an empty
                // path.
                if (dialog.FileName != "")
                {
                    // Tab index selects the grid: tab 0 exports gridControl1 through tab 9
                    // exporting gridControl10. A tab added or reordered must keep this mapping in
                    // every export handler, or the wrong grid is written.
                    if (tabControl1.SelectedIndex == 0)
                    {
                        gridControl1.ExportToPdf(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 1)
                    {
                        gridControl2.ExportToPdf(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 2)
                    {
                        gridControl3.ExportToPdf(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl4.ExportToPdf(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl5.ExportToPdf(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 5)
                    {
                        gridControl6.ExportToPdf(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 6)
                    {
                        gridControl7.ExportToPdf(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 7) gridControl8.ExportToPdf(dialog.FileName);
                    else if (tabControl1.SelectedIndex == 8) gridControl9.ExportToPdf(dialog.FileName);
                    else if (tabControl1.SelectedIndex == 9) gridControl10.ExportToPdf(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// CSV variant of the same export flow. It uses the identical index-to-grid mapping, so a
        /// selected index outside 0 to 9 writes no file and reports nothing.
        /// </summary>
        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "CSV Dosyası (*.csv)|*.csv";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    // Tab index 0 maps to gridControl1, continuing in order to index 9 and
                    // gridControl10.
                    if (tabControl1.SelectedIndex == 0)
                    {
                        gridControl1.ExportToCsv(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 1)
                    {
                        gridControl2.ExportToCsv(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 2)
                    {
                        gridControl3.ExportToCsv(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl4.ExportToCsv(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl5.ExportToCsv(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 5)
                    {
                        gridControl6.ExportToCsv(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 6)
                    {
                        gridControl7.ExportToCsv(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 7) gridControl8.ExportToCsv(dialog.FileName);
                    else if (tabControl1.SelectedIndex == 8) gridControl9.ExportToCsv(dialog.FileName);
                    else if (tabControl1.SelectedIndex == 9) gridControl10.ExportToCsv(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// RTF variant of the export flow. Only the filter and the grid's ExportToRtf call differ
        /// from the PDF handler.
        /// </summary>
        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "RTF Dosyası (*.rtf)|*.rtf";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 0)
                    {
                        gridControl1.ExportToRtf(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 1)
                    {
                        gridControl2.ExportToRtf(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 2)
                    {
                        gridControl3.ExportToRtf(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl4.ExportToRtf(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl5.ExportToRtf(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 5)
                    {
                        gridControl6.ExportToRtf(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 6)
                    {
                        gridControl7.ExportToRtf(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 7) gridControl8.ExportToRtf(dialog.FileName);
                    else if (tabControl1.SelectedIndex == 8) gridControl9.ExportToRtf(dialog.FileName);
                    else if (tabControl1.SelectedIndex == 9) gridControl10.ExportToRtf(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Exports to the .xls format named in the filter through ExportToXls. It is kept separate
        /// from the .xlsx handler below, which uses ExportToXlsx and its own filter.
        /// </summary>
        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel Dosyası (*.xls)|*.xls";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 0)
                    {
                        gridControl1.ExportToXls(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 1)
                    {
                        gridControl2.ExportToXls(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 2)
                    {
                        gridControl3.ExportToXls(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl4.ExportToXls(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl5.ExportToXls(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 5)
                    {
                        gridControl6.ExportToXls(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 6)
                    {
                        gridControl7.ExportToXls(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 7) gridControl8.ExportToXls(dialog.FileName);
                    else if (tabControl1.SelectedIndex == 8) gridControl9.ExportToXls(dialog.FileName);
                    else if (tabControl1.SelectedIndex == 9) gridControl10.ExportToXls(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// XLSX variant of the export flow. Each branch writes to the path chosen in the dialog,
        /// and the dialog's own prompt handles a file that already exists.
        /// </summary>
        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 0)
                    {
                        gridControl1.ExportToXlsx(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 1)
                    {
                        gridControl2.ExportToXlsx(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 2)
                    {
                        gridControl3.ExportToXlsx(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl4.ExportToXlsx(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl5.ExportToXlsx(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 5)
                    {
                        gridControl6.ExportToXlsx(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 6)
                    {
                        gridControl7.ExportToXlsx(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 7) gridControl8.ExportToXlsx(dialog.FileName);
                    else if (tabControl1.SelectedIndex == 8) gridControl9.ExportToXlsx(dialog.FileName);
                    else if (tabControl1.SelectedIndex == 9) gridControl10.ExportToXlsx(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Same body as btnSerbestRapor_Click: each call opens another modeless frmSerbestRapor
        /// window without closing earlier ones.
        /// </summary>
        private void btnSerbestRapor_Click_1(object sender, EventArgs e)
        {
            frmSerbestRapor frm = new frmSerbestRapor();
            frm.Show();
        }
        
        /// <summary>
        /// HTML variant of the export flow. The choice of grid follows the selected tab index
        /// exactly as in the PDF handler.
        /// </summary>
        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "HTML Dosyası (*.html)|*.html";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 0)
                    {
                        gridControl1.ExportToHtml(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 1)
                    {
                        gridControl2.ExportToHtml(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 2)
                    {
                        gridControl3.ExportToHtml(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl4.ExportToHtml(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl5.ExportToHtml(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 5)
                    {
                        gridControl6.ExportToHtml(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 6)
                    {
                        gridControl7.ExportToHtml(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 7) gridControl8.ExportToHtml(dialog.FileName);
                    else if (tabControl1.SelectedIndex == 8) gridControl9.ExportToHtml(dialog.FileName);
                    else if (tabControl1.SelectedIndex == 9) gridControl10.ExportToHtml(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Plain-text variant of the export flow, using ExportToText with a *.txt filter. Other
        /// than that it follows the same steps as the handlers above.
        /// </summary>
        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "TXT Dosyası (*.txt)|*.txt";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    if (tabControl1.SelectedIndex == 0)
                    {
                        gridControl1.ExportToText(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 1)
                    {
                        gridControl2.ExportToText(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 2)
                    {
                        gridControl3.ExportToText(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 3)
                    {
                        gridControl4.ExportToText(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 4)
                    {
                        gridControl5.ExportToText(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 5)
                    {
                        gridControl6.ExportToText(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 6)
                    {
                        gridControl7.ExportToText(dialog.FileName);
                    }
                    else if (tabControl1.SelectedIndex == 7) gridControl8.ExportToText(dialog.FileName);
                    else if (tabControl1.SelectedIndex == 8) gridControl9.ExportToText(dialog.FileName);
                    else if (tabControl1.SelectedIndex == 9) gridControl10.ExportToText(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Shows chkTirIzleme only while the tab at index 4 is selected; by the export mapping that
        /// tab's grid is gridControl5. Any other index, including -1 when no tab is selected, hides
        /// it. The check box's visibility therefore depends on the tab order, so it must be updated
        /// together with the export mapping when tabs move.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 4)
            {
                chkTirIzleme.Visible = true;
            }
            else
            {
                chkTirIzleme.Visible = false;
            }
        }
    }
}

/*
 * Fills a ten-column list with one row per line from a database view and refreshes it every
 * minute. Loading the form starts the timer and runs a first refresh, and each tick repeats it.
 * Each refresh clears the list, rebuilds it from the query in line-number order and paints a cell
 * red with white text when its value crosses a threshold. Closing the form stops the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaTo
{
    public partial class frmProjeksiyonRapor2 : Form
    {
        public frmProjeksiyonRapor2()
        {
            InitializeComponent();
        }

        private void frmProjeksiyonRapor2_Load(object sender, EventArgs e)
        {
            // 60000 ms is one minute between refreshes; the direct call below fills the list at
            // once instead of after the first tick.
            timerRAPOR.Interval = 60000;
            timerRAPOR.Enabled = true;
            Raporla();
        }

        private void timerRAPOR_Tick(object sender, EventArgs e)
        {
            Raporla();
        }

        /// <summary>
        /// Opens its own connection on each call, so nothing is held open between ticks.
        /// </summary>
        private void Raporla()
        {
            System.Data.SqlClient.SqlConnection Baglanti = new System.Data.SqlClient.SqlConnection(frmGiris.connString);
            try
            {
                Baglanti.Open();
                String SQLSTRING = "SELECT * FROM [SalesMaxPerla].dbo.TUMHATRAPORUVIEW Order By [LineNo] ASC";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(SQLSTRING, Baglanti);
                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
                // Clearing before the loop lets the counter i below equal the index of the item
                // just added, since the first row lands at index 0.
                lvListe.Items.Clear();
                int i = 0;
                while (dr.Read())
                {
                    ListViewItem item = new ListViewItem();
                    // Without this, the item's own colours would apply to every cell and the
                    // per-cell red highlights below would not show.
                    item.UseItemStyleForSubItems = false;
                    // The item text is sub-item 0, so the values added next sit at sub-items 1 to
                    // 9 in column order: Code at 1, Fissure at 2, up to OverSize at 9.
                    item.Text = dr["LineNo"].ToString();
                    item.SubItems.Add(dr["Code"].ToString());
                    item.SubItems.Add(dr["Fissure"].ToString());
                    item.SubItems.Add(dr["Decay"].ToString());
                    item.SubItems.Add(dr["BrownStain"].ToString());
                    item.SubItems.Add(dr["ExtremeMatureSoftRatio"].ToString());
                    item.SubItems.Add(dr["Collapse"].ToString());
                    item.SubItems.Add(dr["TotalError"].ToString());
                    item.SubItems.Add(dr["UnderSize"].ToString());
                    item.SubItems.Add(dr["OverSize"].ToString());
                    lvListe.Items.Add(item);

                    // Each defect percentage is flagged as soon as it is above zero, so 0.1 turns
                    // red and 0 does not.
                    if (double.Parse(mobilteg.DegerBosIse(dr["Fissure"].ToString(), "0")) > 0)
                    {
                        lvListe.Items[i].SubItems[2].BackColor = Color.Red;
                        lvListe.Items[i].SubItems[2].ForeColor = Color.White;
                    }

                    if (double.Parse(mobilteg.DegerBosIse(dr["Decay"].ToString(), "0")) > 0)
                    {
                        lvListe.Items[i].SubItems[3].BackColor = Color.Red;
                        lvListe.Items[i].SubItems[3].ForeColor = Color.White;
                    }

                    if (double.Parse(mobilteg.DegerBosIse(dr["BrownStain"].ToString(), "0")) > 0)
                    {
                        lvListe.Items[i].SubItems[4].BackColor = Color.Red;
                        lvListe.Items[i].SubItems[4].ForeColor = Color.White;
                    }

                    if (double.Parse(mobilteg.DegerBosIse(dr["ExtremeMatureSoftRatio"].ToString(), "0")) > 0)
                    {
                        lvListe.Items[i].SubItems[5].BackColor = Color.Red;
                        lvListe.Items[i].SubItems[5].ForeColor = Color.White;
                    }

                    if (double.Parse(mobilteg.DegerBosIse(dr["Collapse"].ToString(), "0")) > 0)
                    {
                        lvListe.Items[i].SubItems[6].BackColor = Color.Red;
                        lvListe.Items[i].SubItems[6].ForeColor = Color.White;
                    }

                    if (double.Parse(mobilteg.DegerBosIse(dr["TotalError"].ToString(), "0")) > 0)
                    {
                        lvListe.Items[i].SubItems[7].BackColor = Color.Red;
                        lvListe.Items[i].SubItems[7].ForeColor = Color.White;
                    }

                    // The two size columns use a looser limit: they turn red only above 10, so 10
                    // stays plain and 10.5 turns red.
                    if (double.Parse(mobilteg.DegerBosIse(dr["UnderSize"].ToString(), "0")) > 10)
                    {
                        lvListe.Items[i].SubItems[8].BackColor = Color.Red;
                        lvListe.Items[i].SubItems[8].ForeColor = Color.White;
                    }

                    if (double.Parse(mobilteg.DegerBosIse(dr["OverSize"].ToString(), "0")) > 10)
                    {
                        lvListe.Items[i].SubItems[9].BackColor = Color.Red;
                        lvListe.Items[i].SubItems[9].ForeColor = Color.White;
                    }

                    i = i + 1;
                }
                dr.Close();
                Baglanti.Close();
            }
            catch
            {
                // Any failure while opening, reading or parsing a value ends this refresh quietly;
                // rows added before the failure stay in the list, and the next tick tries again.
                Baglanti.Close();
            }
        }

        private void frmProjeksiyonRapor2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopping the timer keeps ticks from starting refreshes after the form has closed.
            timerRAPOR.Enabled = false;
        }
    }
}

using System.ComponentModel;
using System.Windows.Forms;
using RenlaTo.DataSet1TableAdapters;
using CrystalDecisions.CrystalReports.Engine;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
namespace RenlaTo
{
    public partial class frmRaporlar : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmRaporlar()
        {
            // Builds the window's controls, so it must run before touching any of them.
            InitializeComponent();
        }
    }
}

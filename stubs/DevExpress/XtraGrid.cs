// Stand-in for DevExpress's controls (not DevExpress's code), written from the project's callers:
// a GridControl that shows the visible columns of its GridView in a DataGridView and exports them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView tablo = new DataGridView();
        private object dataSource;
        private GridView mainView;

        public GridControl()
        {
            tablo.Dock = DockStyle.Fill;
            // Cells are read-only here, while a DevExpress grid view lets cells be edited by
            // default.
            tablo.ReadOnly = true;
            tablo.AllowUserToAddRows = false;
            tablo.AllowUserToDeleteRows = false;
            tablo.AutoGenerateColumns = false;
            Controls.Add(tablo);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                KolonlariKur();
                tablo.DataSource = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridView MainView
        {
            get { return mainView; }
            // Setting the view does not rebuild the columns. They are built only when DataSource
            // is set or EndInit runs, so columns changed later do not show, unlike DevExpress.
            set { mainView = value; }
        }

        public void BeginInit() { }

        public void EndInit() { KolonlariKur(); }

        /// <summary>The view's visible columns in their visible order.</summary>
        internal List<GridColumn> GorunenKolonlar()
        {
            if (mainView == null) return new List<GridColumn>();
            return mainView.Columns.Where(k => k.Visible).OrderBy(k => k.VisibleIndex).ToList();
        }

        private void KolonlariKur()
        {
            tablo.Columns.Clear();
            foreach (GridColumn kolon in GorunenKolonlar())
            {
                tablo.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = kolon.Name,
                    HeaderText = kolon.Caption,
                    DataPropertyName = kolon.FieldName,
                    SortMode = DataGridViewColumnSortMode.Automatic
                });
            }
        }

        /// <summary>The shown rows (in the order shown), each as the shown columns' values.</summary>
        internal List<object[]> GorunenSatirlar()
        {
            List<object[]> satirlar = new List<object[]>();
            DataTable dt = dataSource as DataTable;
            // Only a DataTable source yields rows; with any other source the exports write the
            // headers alone.
            if (dt == null) return satirlar;
            List<GridColumn> kolonlar = GorunenKolonlar();
            foreach (DataRowView satir in dt.DefaultView)
            {
                satirlar.Add(kolonlar.Select(k => dt.Columns.Contains(k.FieldName) ? satir[k.FieldName] : null).ToArray());
            }
            return satirlar;
        }

        internal static string Yazi(object deger)
        {
            if (deger == null || deger == DBNull.Value) return "";
            return Convert.ToString(deger, CultureInfo.CurrentCulture);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : Component
    {
        public string Name { get; set; }
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
    }
}

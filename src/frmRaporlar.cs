/*
 * Declares a Windows Forms window built from one standard TabControl, ten TabPage fields and ten
 * DevExpress GridControl and GridView pairs, each pair with its own set of GridColumn fields.
 * Around the grids sit DateEdit and TextEdit inputs, a list button, seven export buttons named for
 * file formats, a splitter, a check box and one plain WinForms Button. The class is partial, so
 * this part holds only the constructor, the disposal override and the private fields. Every field
 * starts out null until the single InitializeComponent call in the constructor fills the form.
 * Disposal releases the components container first and then lets the base Form do its own cleanup.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenlaTo
{
    public partial class frmRaporlar : Form
    {
        public frmRaporlar()
        {
            // This must stay the first statement. Any code added to the constructor that reads a
            // control field has to come after this call, because before it the field is still null
            // and member access throws NullReferenceException.
            InitializeComponent();
        }

        /// <summary>
        /// Standard dispose-pattern override: disposing is true on an explicit Dispose call and
        /// false when the finalizer runs, and in the finalizer case other managed objects must not
        /// be touched because they may already be finalized.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Both tests are needed. components stays null when the form holds no
            // container-managed component, so the null check avoids a NullReferenceException, and
            // a false disposing skips the branch so finalization never reaches into managed
            // objects.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Called on both paths, outside the if, so the Form base class always runs its own
            // cleanup even when components is null or disposing is false; moving it inside the if
            // would skip that cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form's only TabControl. The ten tabPage fields declared below are the TabPage
        /// objects it can host, and the fields are grouped in that order: one TabPage, then a
        /// GridControl, its GridView and the view's columns.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        /// <summary>
        /// First group: tabPage1 with btnListele, two LabelControls, gridControl1, gridView1 and
        /// the camel-cased columns from adresKodu to satildi. A column's place in a view is set by
        /// that view's Columns collection, not by where its field is declared, so reordering these
        /// declarations changes nothing on screen.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn adresKodu;
        private DevExpress.XtraGrid.Columns.GridColumn stokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn stokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn musteriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn unvan;
        private DevExpress.XtraGrid.Columns.GridColumn etiketNo;
        private DevExpress.XtraGrid.Columns.GridColumn uretimTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn miktar;
        private DevExpress.XtraGrid.Columns.GridColumn birim;
        private DevExpress.XtraGrid.Columns.GridColumn pay;
        private DevExpress.XtraGrid.Columns.GridColumn payda;
        private DevExpress.XtraGrid.Columns.GridColumn gc;
        private DevExpress.XtraGrid.Columns.GridColumn tipi;
        private DevExpress.XtraGrid.Columns.GridColumn depoKodu;
        private DevExpress.XtraGrid.Columns.GridColumn fisNo;
        /// <summary>
        /// The capital first letter differs from its neighbours in this group. Code must use the
        /// field name exactly as written, whatever caption the column shows to the user.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn SiparisNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn bolgeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn kalite;
        private DevExpress.XtraGrid.Columns.GridColumn uretim;
        private DevExpress.XtraGrid.Columns.GridColumn vardiya;
        private DevExpress.XtraGrid.Columns.GridColumn seleSayisi;
        private DevExpress.XtraGrid.Columns.GridColumn seleMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn plaka;
        private DevExpress.XtraGrid.Columns.GridColumn cesit;
        private DevExpress.XtraGrid.Columns.GridColumn isEmriTipi;
        private DevExpress.XtraGrid.Columns.GridColumn satildi;
        /// <summary>
        /// Every later group repeats the TabPage, GridControl, GridView and columns pattern. Column
        /// names switch between descriptive suffixes and bare numbers, so the number in a field
        /// name says nothing about the tab or the position.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEtiketNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUretimTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCesit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlaka;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSeleSayisi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSeleMiktari;
        private System.Windows.Forms.TabPage tabPage3;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        /// <summary>
        /// Underscore names such as gridColumn_miktar and gridColumn_sele_sayisi sit among numbered
        /// ones in the same group. The gridColumn4 prefix recurs across groups as part of distinct
        /// identifiers (gridColumn4Vardiya, gridColumn4uretim, gridColumn4MIKTAR1), while
        /// gridColumn4 on its own is a separate field declared further down.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_miktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_sele_sayisi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_sele_miktari;
        private System.Windows.Forms.TabPage tabPage4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokAdi;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9EtiketNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_cevrim;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKalite;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVardiya;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUretim;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMusteri;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4Vardiya;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7Kalite;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8Bolge;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4uretim;
        private System.Windows.Forms.TabPage tabPage5;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFatirsNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTarih;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8CariKod;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13CariUnvan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15StokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16StokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17MIKTAR3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19PAYDA2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20PAY2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21MIKTAR2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22BIRIM2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23PAYDA1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24PAY_1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4MIKTAR1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4OLCUBR1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4TIRKODU;
        private System.Windows.Forms.TabPage tabPage6;
        private DevExpress.XtraGrid.GridControl gridControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4ETIKETNUMARASI;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17NETAGIRLIK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19BRUTAGIRLIK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20SELESAYISI;
        /// <summary>
        /// gridColumn4BolgeKodu and gridColumn4bolgekdou are two separate fields with different
        /// spellings. C# treats them as distinct identifiers, so renaming one to match the other
        /// would produce a duplicate declaration and fail to compile.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4BolgeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4bolgekdou;
        /// <summary>
        /// dtBitisTarihi here and dtBaslangicTarihi below are DevExpress DateEdit editors, while
        /// txtBaslangicSaati and txtBitisSaati are plain TextEdit boxes. A value typed into the
        /// TextEdits therefore comes back as a string, not a DateTime, unlike the two DateEdits.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtBitisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4_Vardiya;
        private DevExpress.XtraEditors.TextEdit txtBaslangicSaati;
        private DevExpress.XtraEditors.TextEdit txtBitisSaati;
        private DevExpress.XtraEditors.DateEdit dtBaslangicTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4SiparisNumarasi;
        /// <summary>
        /// btnXLSX, btnPDF, btnCSV, btnRTF, btnXLS, btnTXT and btnHTML are seven DevExpress
        /// SimpleButtons named for file formats. btnSerbestRapor, declared among them, is a
        /// standard WinForms Button, so its look and property set differ from its neighbours.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnXLSX;
        private DevExpress.XtraEditors.SimpleButton btnPDF;
        private DevExpress.XtraEditors.SimpleButton btnCSV;
        private DevExpress.XtraEditors.SimpleButton btnRTF;
        private DevExpress.XtraEditors.SimpleButton btnXLS;
        private System.Windows.Forms.Button btnSerbestRapor;
        private DevExpress.XtraEditors.SimpleButton btnTXT;
        private DevExpress.XtraEditors.SimpleButton btnHTML;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNETAGIRLIK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBRUTAGIRLIK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnORTALAMA;
        /// <summary>
        /// A standard WinForms CheckBox. Its Checked property is a plain bool, and CheckState only
        /// takes the indeterminate value when ThreeState is enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox chkTirIzleme;
        private System.Windows.Forms.TabPage tabPage7;
        private DevExpress.XtraGrid.GridControl gridControl7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUretimHammadde;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHMuretim;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMarketAgirlik;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTurSayisi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBolgeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHDCesit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGGNLotNo;
        /// <summary>
        /// Most column fields in this group carry the Stok prefix, but gridColumnSokCesit,
        /// gridColumnRENK and gridColumnRenkKodu do not, so any code that picks out this group's
        /// columns by name prefix would miss those three.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage8;
        private DevExpress.XtraGrid.GridControl gridControl8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokSiparisNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokEtiketNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokUretimTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokTirYuklenenMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokKalan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokNetAgirlik;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokNetKg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokBrutAgirlik;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSokCesit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokKalite;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokVardiya;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokUretim;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokBolgeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokGGNLOT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRENK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRenkKodu;
        /// <summary>
        /// The column fields of this group are declared out of numeric order, running 42, 41, 33,
        /// 35 and so on. Twelve columns are declared here in all, from gridColumn31 to
        /// gridColumn42.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage9;
        private DevExpress.XtraGrid.GridControl gridControl9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        /// <summary>
        /// The last group declares gridColumn43 through gridColumn54 in order. That is twelve
        /// columns, the same count as the previous group, though the shared count alone does not
        /// make the two grids show the same fields.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage10;
        private DevExpress.XtraGrid.GridControl gridControl10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        /// <summary>
        /// Container for designer-created components that are not controls. It is the only object
        /// the Dispose override releases directly, and it may stay null, which is why Dispose
        /// checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}

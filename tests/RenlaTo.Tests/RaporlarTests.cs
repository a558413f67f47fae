/*
 * Tests the report screen frmRaporlar. Each test seeds its own rows, opens the screen through Ac
 * on a chosen tab with one fixed day and an 08:00:00–18:00:00 window, and calls the list button
 * handler through Liste. It then reads the DataTable bound to that tab's grid. Export tests go
 * through DisariAktar, which answers the save dialog with a temp path. The written file is then
 * opened with NPOI or PdfSharpCore to check headers, row order and page count. Hazirla must run
 * before Etiket, because it passes the same table to Db.Temizle and would drop rows seeded
 * earlier.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using NPOI.SS.UserModel;
using PdfSharpCore.Pdf.IO;
using Xunit;

namespace RenlaTo.Tests
{
    public class RaporlarTests
    {
        /// <summary>
        /// Ac puts this single day into both date pickers, so the range is only the time window on
        /// it. Seeded times are offsets from it: AddHours(9) is 09:00 inside the window, and
        /// AddHours(7) is 07:00 before it.
        /// </summary>
        static readonly DateTime gun = new DateTime(2024, 5, 10);

        /// <summary>Opens the screen with the range 10.05.2024 08:00:00 - 18:00:00 on the given tab.</summary>
        static Form Ac(int sekme)
        {
            Form ekran = Ui.Ac("frmRaporlar");
            Ui.Calistir(() =>
            {
                Ui.Alan<DateEdit>(ekran, "dtBaslangicTarihi").EditValue = gun;
                Ui.Alan<DateEdit>(ekran, "dtBitisTarihi").EditValue = gun;
                Ui.Alan<TextEdit>(ekran, "txtBaslangicSaati").Text = "08:00:00";
                Ui.Alan<TextEdit>(ekran, "txtBitisSaati").Text = "18:00:00";
                // Ac itself does not click the list button. The shown tests pair each tab with the
                // grid numbered one higher: tab 0 with gridControl1, tab 4 with gridControl5, tab
                // 8 with gridControl9.
                Ui.Alan<TabControl>(ekran, "tabControl1").SelectedIndex = sekme;
            });
            return ekran;
        }

        static void Etiket(int etiket, string isEmriTipi, DateTime tarih)
        {
            // Every seeded label is stock 'ELMA1', quantity 5, type 'G', not deleted. Only the
            // label number, time and ISEMRITIPI vary, and each test picks the ISEMRITIPI value
            // used for its tab.
            Db.Calistir("INSERT INTO ZZZ_ADRESYERLESIM (ETIKETNUMARASI,STOKKODU,URETIMTARIHI,MIKTAR,GIRISCIKISTIPI,TIPI,ISEMRITIPI,SILINDIMI,FISNO)"
                + " VALUES (@p0,'ELMA1',@p1,5,'G','KASAHAREKET',@p2,0,'F1')", etiket, tarih, isEmriTipi);
        }

        static void Hazirla()
        {
            Db.Temizle("ZZZ_ADRESYERLESIM", "TBLSTSABIT", "TBLCASABIT");
            // The stock name 'ELMA ŞEKER' is what the report and export assertions expect to see
            // joined onto the label rows.
            Db.Calistir("INSERT INTO TBLSTSABIT (STOK_KODU,STOK_ADI) VALUES ('ELMA1','ELMA ŞEKER')");
        }

        static DataTable Liste(Form ekran, int grid)
        {
            Ui.Cagir(ekran, "btnListele_Click");
            // A direct cast of a null DataSource yields null, which the empty-start-date test
            // relies on to show that nothing was listed.
            return (DataTable)Ui.Alan<GridControl>(ekran, "gridControl" + grid).DataSource;
        }

        /// <summary>Runs an export handler and answers its save dialog with the path.</summary>
        static string DisariAktar(Form ekran, string isleyici, string uzanti)
        {
            // A fresh Guid name per call keeps exports from different tests apart. The caller
            // deletes the file after reading it.
            string dosyaYolu = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + uzanti);
            var zamanlayici = Ui.Calistir(() =>
            {
                // This is a WinForms timer, so Tick still fires while the export handler blocks
                // inside the modal save dialog's own message loop. Polling every 50 ms finds the
                // dialog once it is shown.
                var z = new Timer { Interval = 50 };
                z.Tick += (s, e) =>
                {
                    // ToList snapshots the open forms, because clicking the save button closes the
                    // dialog and changes Application.OpenForms while it is being walked.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm" && f.Visible).ToList())
                    {
                        object dialog = Ui.Alan<object>(f, "owner");
                        // The path goes into the "fileNameComboBox" of the object held in the
                        // dialog form's "owner" field, and "openSaveButton" accepts it.
                        Ui.Alan<ComboBox>(dialog, "fileNameComboBox").Text = dosyaYolu;
                        Ui.Alan<Button>(dialog, "openSaveButton").PerformClick();
                    }
                };
                z.Start();
                return z;
            });
            try { Ui.Cagir(ekran, isleyici); }
            finally { Ui.Calistir(() => zamanlayici.Dispose()); }
            return dosyaYolu;
        }



        [Fact]
        public void Adres_sekmesi_yalniz_tarih_ve_saat_araligindaki_etiketleri_listeler()
        {
            Hazirla();
            // Label 1 at 09:00 is inside the window, label 2 at 07:00 is too early, and label 3 at
            // 09:00 falls on the next day. So only "1" is listed.
            Etiket(1, "2.KALITE", gun.AddHours(9));
            Etiket(2, "2.KALITE", gun.AddHours(7));
            Etiket(3, "2.KALITE", gun.AddDays(1).AddHours(9));
            Form ekran = Ac(0);
            DataTable liste = Liste(ekran, 1);
            Assert.Equal(new[] { "1" }, liste.Rows.Cast<DataRow>().Select(r => r["ETIKETNUMARASI"].ToString()));
            Assert.Equal("ELMA ŞEKER", liste.Rows[0]["STOKADI"].ToString());
            // The query text is read from the static frmRaporlar.sqlSorgu after listing.
            Assert.Contains("ZZZ_ADRESYERLESIM", frmRaporlar.sqlSorgu);
            Ui.Kapat(ekran);
        }

        [Fact]
        public void Bos_baslangic_tarihi_kirmiziyla_isaretlenir_ve_listelenmez()
        {
            Form ekran = Ac(0);
            Ui.Calistir(() => Ui.Alan<DateEdit>(ekran, "dtBaslangicTarihi").EditValue = null);
            // Nothing is seeded here. The assertions only check that an empty start date binds no
            // table and turns the picker red.
            Assert.Null(Liste(ekran, 1));
            Assert.Equal(Color.Red, Ui.Calistir(() => Ui.Alan<DateEdit>(ekran, "dtBaslangicTarihi").BackColor));
            Ui.Kapat(ekran);
        }

        [Fact]
        public void Gecersiz_saat_kutudan_cikista_kirmiziyla_isaretlenir()
        {
            Form ekran = Ac(0);
            Ui.Calistir(() => Ui.Alan<TextEdit>(ekran, "txtBitisSaati").Text = "25:61");
            // Setting Text does not raise Leave, so the handler is called directly. "25:61" is
            // neither a valid hour nor a valid minute.
            Ui.Cagir(ekran, "txtBitisSaati_Leave");
            Assert.Equal(Color.Red, Ui.Calistir(() => Ui.Alan<TextEdit>(ekran, "txtBitisSaati").BackColor));
            Ui.Kapat(ekran);
        }

        [Fact]
        public void TIR_secenegi_yalniz_irsaliye_sekmesinde_gorunur_ve_TIR_kodunu_listeler()
        {
            Db.Temizle("TBLSIPAMAS", "TBLSIPATRA", "TBLSTSABIT", "ZZZ_EVRAKKAYITLARI");
            Db.Calistir("INSERT INTO TBLSTSABIT (STOK_KODU,STOK_ADI,PAY_1,PAYDA_1,PAY2,PAYDA2) VALUES ('ELMA1','ELMA',1,1,1,1)");
            Db.Calistir("INSERT INTO TBLSIPAMAS (FATIRS_NO,TARIH,CARI_KODU,KAPATILMIS) VALUES ('IRS1',@p0,'M001','S')", gun.AddHours(9));
            Db.Calistir("INSERT INTO TBLSIPATRA (FISNO,STOK_KODU,STHAR_GCMIK) VALUES ('IRS1','ELMA1',10)");
            string evrak = "INSERT INTO ZZZ_EVRAKKAYITLARI (EVRAKNUMARASI,EVRAKTIPI,KOLONADI,KOLONBILGI) VALUES ('IRS1','ARACYUKLEME',@p0,@p1)";
            // Two document rows are seeded for delivery note 'IRS1'. The "txtTirNo" row carries
            // 'TIR7', which must appear as TIRKODU.
            Db.Calistir(evrak, "txtTirNo", "TIR7");
            Db.Calistir(evrak, "txtSofor", "ALİ");
            Form ekran = Ac(4);
            Assert.True(Ui.Calistir(() => Ui.Alan<CheckBox>(ekran, "chkTirIzleme").Visible));
            Ui.Calistir(() => Ui.Alan<CheckBox>(ekran, "chkTirIzleme").Checked = true);
            Assert.Equal(new[] { "TIR7" }, Liste(ekran, 5).Rows.Cast<DataRow>().Select(r => r["TIRKODU"].ToString()));
            // Moving from tab 4 to tab 5 must hide the checkbox again.
            Ui.Calistir(() => Ui.Alan<TabControl>(ekran, "tabControl1").SelectedIndex = 5);
            Assert.False(Ui.Calistir(() => Ui.Alan<CheckBox>(ekran, "chkTirIzleme").Visible));
            Ui.Kapat(ekran);
        }

        static void KitabaAktarilir(string isleyici, string uzanti)
        {
            Hazirla();
            Etiket(7, "KASAHAREKET", gun.AddHours(10));
            Etiket(8, "KASAHAREKET", gun.AddHours(11));
            Form ekran = Ac(8);
            // Labels 7 (10:00) and 8 (11:00) both fall in the window, so the grid has 2 rows
            // before export.
            Assert.Equal(2, Liste(ekran, 9).Rows.Count);
            string dosyaYolu = DisariAktar(ekran, isleyici, uzanti);
            Ui.Kapat(ekran);
            ISheet sayfa;
            // WorkbookFactory.Create detects xls or xlsx from the content, so one helper checks
            // both formats.
            using (FileStream fs = File.OpenRead(dosyaYolu)) sayfa = WorkbookFactory.Create(fs).GetSheetAt(0);
            // The file is deleted before the assertions, so a failing check leaves no temp file
            // behind.
            File.Delete(dosyaYolu);
            Assert.Equal("Etiket No", sayfa.GetRow(0).GetCell(0).StringCellValue);
            Assert.Equal("Stok Adı", sayfa.GetRow(0).GetCell(6).StringCellValue);
            // Row 0 is the header, and the data rows come 8 then 7. PhysicalNumberOfRows of 3
            // means the header plus the two labels and nothing more.
            Assert.Equal(new[] { "8", "7" }, new[] { 1, 2 }.Select(i => sayfa.GetRow(i).GetCell(0).ToString()));
            Assert.Equal("ELMA ŞEKER", sayfa.GetRow(1).GetCell(6).StringCellValue);
            Assert.Equal(3, sayfa.PhysicalNumberOfRows);
        }

        [Fact]
        public void Stok_takip_sekmesi_xls_olarak_disari_aktarilir() { KitabaAktarilir("btnXLS_Click", ".xls"); }

        [Fact]
        public void Stok_takip_sekmesi_xlsx_olarak_disari_aktarilir() { KitabaAktarilir("btnXLSX_Click", ".xlsx"); }

        [Fact]
        public void Pdf_her_satiri_yazar_ve_sigmayanlari_yeni_sayfaya_tasir()
        {
            Hazirla();
            // The 50 labels fall at 09:01 through 09:50, all inside the window.
            for (int i = 1; i <= 50; i++) Etiket(i, "KASAHAREKET", gun.AddHours(9).AddMinutes(i));
            Form ekran = Ac(8);
            Assert.Equal(50, Liste(ekran, 9).Rows.Count);
            string dosyaYolu = DisariAktar(ekran, "btnPDF_Click", ".pdf");
            Ui.Kapat(ekran);
            // Exactly two pages: the 50 rows do not fit on the first page, and the overflow takes
            // just one more.
            Assert.Equal(2, PdfReader.Open(dosyaYolu, PdfDocumentOpenMode.ReadOnly).PageCount);
            File.Delete(dosyaYolu);
        }
    }
}

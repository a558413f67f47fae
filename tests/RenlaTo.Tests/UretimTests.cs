/*
 * Tests the production screen frmUretim in its "HAMMADDE", "PLANLI" and "2.KALITEMARKET" modes,
 * and rework through an extra argument. The constructor resets the tables and seeds warehouses 1
 * and 2, region B1 and customer M001. xUnit builds a new instance for every test, so each one
 * starts from that seed, and Dispose closes every screen recorded in ekranlar. A test typically
 * calls IsEmri for a stock card and work order 77, opens the screen and picks the order through
 * IsEmriSec, and fills fields with Yaz or one of the field-set helpers. It then calls the
 * scale-read and label handlers and checks the on-screen weights and the rows counted by Say. The
 * printer test queries lpstat itself and asserts differently depending on whether the label
 * printer queue exists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace RenlaTo.Tests
{
    /// <summary>
    /// The production screen (frmUretim) and its label dialog (frmBarcode), in TEST mode: the
    /// scale reads 516 kg.
    /// </summary>
    public class UretimTests : IDisposable
    {
        /// <summary>
        /// Screens are recorded here so Dispose closes them even when an assertion fails midway.
        /// IsEmriSec adds its screen itself; tests that open a screen directly add it by hand.
        /// </summary>
        readonly List<Form> ekranlar = new List<Form>();

        public UretimTests()
        {
            Db.Temizle("ZZZ_TABLOURETIM", "ZZZ_ADRESYERLESIM", "TBLSTHAR", "TBLSTOKURS", "ZZZ_ISEMIRLERI", "TBLISEMRI",
                       "TBLCASABIT", "TBLSTSABIT", "TBLSTOKDP", "ZZZ_BOLGELER", "TBLFATUEK");
            Db.Calistir("INSERT INTO TBLSTOKDP (DEPO_KODU,DEPO_ISMI) VALUES (1,'MERKEZ')");
            // Warehouse 2's name 'SOGUK HAVA' is what the QR code test expects once the work
            // order's earlier production points there.
            Db.Calistir("INSERT INTO TBLSTOKDP (DEPO_KODU,DEPO_ISMI) VALUES (2,'SOGUK HAVA')");
            // Region B1 is seeded with the active season value read from frmGiris, and the field
            // helpers type B1 into cmbBolgeKodu.
            Db.Calistir("INSERT INTO ZZZ_BOLGELER (BOLGEKODU,SEZON) VALUES ('B1',@p0)", frmGiris.parametreAktifSezon);
            Db.Calistir("INSERT INTO TBLCASABIT (CARI_KOD,CARI_ISIM) VALUES ('M001','ACME GIDA')");
        }

        public void Dispose()
        {
            foreach (Form ekran in ekranlar) Ui.Kapat(ekran);
        }

        /// <summary>A stock card with a unit-1 barcode and an active work order of order 123 for it.</summary>
        static void IsEmri(string stokKodu, double pay1, double pay2)
        {
            // PAY_1 and PAY2 come from the arguments, and both denominators start at 1. With (5,
            // 1) the market test expects 40 crates × 5 = 200. With (1, 12) the conversion shows as
            // 12.
            Db.Calistir("INSERT INTO TBLSTSABIT (STOK_KODU,STOK_ADI,PAY_1,PAYDA_1,PAY2,PAYDA2,BIRIM_AGIRLIK,BARKOD1) VALUES (@p0,'INCIR',@p1,1,@p2,1,0,'869000')",
                        stokKodu, pay1, pay2);
            Db.Calistir("INSERT INTO TBLISEMRI (ISEMRINO,STOK_KODU,SIPARIS_NO) VALUES ('000000000000077',@p0,'000000000000123')", stokKodu);
            // Work order 77 is active with nothing produced yet, so after one label the tests
            // expect URETILENMIKTAR 1 and both weights 500.
            Db.Calistir("INSERT INTO ZZZ_ISEMIRLERI (ISEMRINO,STOKKODU,MIKTAR,AKTIF,URETILENMIKTAR,NETAGIRLIK,BRUTAGIRLIK,SIPARISNUMARASI,MUSTERIKODU)"
                        + " VALUES ('000000000000077',@p0,10,1,0,0,0,'000000000000123','M001')", stokKodu);
        }

        /// <summary>Opens the screen as the start does and picks the listed work order.</summary>
        Form IsEmriSec(params string[] args)
        {
            Form ekran = Ui.Ac(args);
            ekranlar.Add(ekran);
            // Selecting the item does not raise Click, so lvDetay_Click is called next. Items[0]
            // needs at least one listed work order.
            Ui.Calistir(() => Ui.Alan<ListView>(ekran, "lvDetay").Items[0].Selected = true);
            Ui.Cagir(ekran, "lvDetay_Click");
            return ekran;
        }

        static void Yaz(Form ekran, params string[] alanDeger)
        {
            Ui.Calistir(() =>
            {
                // Arguments are name, value pairs. An odd count makes alanDeger[i + 1] go out of
                // range. An empty value is allowed and is used to blank a required field.
                for (int i = 0; i < alanDeger.Length; i += 2)
                    Ui.Alan<Control>(ekran, alanDeger[i]).Text = alanDeger[i + 1];
            });
        }

        static string Metin(Form ekran, string alan)
        {
            return Ui.Calistir(() => Ui.Alan<Control>(ekran, alan).Text);
        }

        static void HammaddeAlanlari(Form ekran)
        {
            // Only these values enter the raw-material weights: transpallet 16, pallet 20, crate
            // weight "1,5" with a comma decimal, and crate count 40.
            Yaz(ekran, "cmbDepo", "1", "cmbBolgeKodu", "B1", "cmbTranspalet", "16", "cmbPalet", "20", "cmbSele", "1,5",
                "txtSeleMiktari", "40", "cmbPlaka", "35 ABC 35", "cmbRenk", "SARI", "cmbCesit", "SARILOP", "txtAdresKodu", "A1",
                "txtGGNNo", "GGN1", "cmbKamyonTurSayisi", "2");
        }

        static void PlanliAlanlari(Form ekran)
        {
            // There are no crate fields here. The label test still expects net and gross both 500,
            // so only the 16 comes off the 516 in this mode.
            Yaz(ekran, "cmbDepo", "1", "cmbBolgeKodu", "B1", "cmbTranspalet", "16", "cmbPalet", "20", "txtGGNNo", "GGN1",
                "txtUretici", "URETICI 1", "txtTraceNumber", "TR1", "txtLotNoTraceNumber", "LOT1", "cmbVardiya", "1", "cmbUretim", "1");
        }

        [Fact]
        public void HammaddeEtiketi_OkunandanTranspaletSeleVePaletDusulur_RenkTurVeStokAdiKaydedilir()
        {
            // The stock code comes from the frmGiris setting for raw material.
            IsEmri(frmGiris.parametreAktifStokKoduHammadde, 1, 1);
            // Raw material needs no work order: the settings' stock and its name are on the screen.
            Form ekran = Ui.Ac("frmUretim", "HAMMADDE");
            ekranlar.Add(ekran);
            Assert.Equal("INCIR", Metin(ekran, "txtStokAdi"));
            HammaddeAlanlari(ekran);

            Ui.Cagir(ekran, "btnTerazidenOku_Click");

            // 516 - 16 = 500 gross; 500 - 40 x 1,5 - 20 = 420 net.
            Assert.Equal("500", Metin(ekran, "txtBrutAgirlik"));
            Assert.Equal("420", Metin(ekran, "txtNetAgirlik"));
            Assert.True(Ui.Calistir(() => Ui.Alan<Button>(ekran, "btnBarkodOlustur").Enabled));

            Ui.Cagir(ekran, "btnBarkodOlustur_Click");

            // On cleared tables the first label is number 1. Colour and tour count reach
            // ZZZ_ADRESYERLESIM from cmbRenk and cmbKamyonTurSayisi.
            Assert.Equal(1, Say("SELECT COUNT(*) FROM ZZZ_TABLOURETIM WHERE ETIKETNUMARASI=1 AND TIPI='HAMMADDE' AND STOK_ADI='INCIR' AND NETAGIRLIK=420"));
            Assert.Equal(1, Say("SELECT COUNT(*) FROM ZZZ_ADRESYERLESIM WHERE ETIKETNUMARASI=1 AND GIRISCIKISTIPI='G' AND RENK='SARI' AND TURSAYISI=2"));
        }

        [Fact]
        public void IkinciKaliteMarketTartimi_KasaSayisiCarpiCevrim_EtiketSelesizOlusur()
        {
            IsEmri("K2MARKET", 5, 1);
            Form ekran = IsEmriSec("frmUretim", "2.KALITEMARKET");
            // "kırk" is not a number, so the first scale read must leave the label button
            // disabled.
            Yaz(ekran, "cmbDepo", "1", "cmbBolgeKodu", "B1", "cmbTranspalet", "16", "cmbPalet", "20", "cmbUretim", "1", "txtKasaSayisi", "kırk");

            // A crate count that is not a number leaves no weights to make a label from.
            Ui.Cagir(ekran, "btnTerazidenOku_Click");
            Assert.False(Ui.Calistir(() => Ui.Alan<Button>(ekran, "btnBarkodOlustur").Enabled));

            Yaz(ekran, "txtKasaSayisi", "40");
            Ui.Cagir(ekran, "btnTerazidenOku_Click");

            // 200 is the crate count times PAY_1 (40 × 5), not a scale weight.
            Assert.Equal("200", Metin(ekran, "txtNetAgirlik"));
            Assert.True(Ui.Calistir(() => Ui.Alan<Button>(ekran, "btnBarkodOlustur").Enabled));

            // The market label asks for no crate count.
            Ui.Cagir(ekran, "btnBarkodOlustur_Click");
            Assert.Equal(1, Say("SELECT COUNT(*) FROM ZZZ_TABLOURETIM WHERE ETIKETNUMARASI=1 AND NETAGIRLIK=200"));
        }

        [Fact]
        public void SifirPaydaliBirimCevrimi_BirOlur()
        {
            IsEmri("STK1", 1, 12);
            // Only PAYDA2 is zeroed. With it at 1 the conversion would be 12 / 1 = 12, but with 0
            // the screen must show 1 rather than divide.
            Db.Calistir("UPDATE TBLSTSABIT SET PAYDA2=0");
            Form ekran = IsEmriSec("frmUretim", "PLANLI");
            PlanliAlanlari(ekran);

            Ui.Cagir(ekran, "btnTerazidenOku_Click");

            Assert.Equal("1", Metin(ekran, "txtBirimCevrimi"));
        }

        [Fact]
        public void ZorunluAlanEksikse_MesajGosterilirEtiketKapaliKalir()
        {
            IsEmri(frmGiris.parametreAktifStokKoduHammadde, 1, 1);
            Form ekran = IsEmriSec("frmUretim", "HAMMADDE");
            HammaddeAlanlari(ekran);
            // Blanking the plate after the other fields are filled makes it the only missing
            // required field.
            Yaz(ekran, "cmbPlaka", "");

            Ui.Cagir(ekran, "btnTerazidenOku_Click");

            // The warning appears in lblDepoMesaj, and the label button stays disabled.
            Assert.Equal("Plaka Giriniz", Metin(ekran, "lblDepoMesaj"));
            Assert.False(Ui.Calistir(() => Ui.Alan<Button>(ekran, "btnBarkodOlustur").Enabled));
        }

        [Fact]
        public void IsEmriSecilince_KareKodMusteriSiparisStokCevrimVeIsEmrininDeposunuTasir()
        {
            IsEmri("STK1", 1, 12);
            // The work order's production already went to warehouse 2.
            Db.Calistir("INSERT INTO TBLSTOKURS (URETSON_FISNO,URETSON_MAMUL,URETSON_DEPO,URETSON_SIPNO) VALUES ('000000000000001','STK1',2,'000000000000077')");

            Form ekran = IsEmriSec("frmUretim", "PLANLI");

            // The QR text is split on ';'. Fields 0–3 are customer, order, stock and conversion,
            // and fields 6–7 are warehouse code and name; fields 4 and 5 are not checked.
            string[] kareKod = Ui.Alan<string>(ekran, "kareKodBarkod").Split(';');
            Assert.Equal(new[] { "M001", "000000000000123", "STK1", "12" }, new[] { kareKod[0], kareKod[1], kareKod[2], kareKod[3] });
            Assert.Equal(new[] { "2", "SOGUK HAVA" }, new[] { kareKod[6], kareKod[7] });
            // The earlier production row for this work order carries warehouse 2, so the screen
            // takes that warehouse and locks cmbDepo.
            Assert.False(Ui.Calistir(() => Ui.Alan<ComboBox>(ekran, "cmbDepo").Enabled));
            Assert.NotNull(Ui.Calistir(() => Ui.Alan<PictureBox>(ekran, "KareKodResim").Image));
        }

        [Fact]
        public void EtiketOlusturulunca_UretimKaydedilir_ReworkEskiEtiketiGeriAlir()
        {
            IsEmri("STK1", 1, 12);
            Form ekran = IsEmriSec("frmUretim", "PLANLI");
            PlanliAlanlari(ekran);

            // No scale read is called first, yet the saved weights are 500, which is 516 − 16.
            Ui.Cagir(ekran, "btnBarkodOlustur_Click");

            string eski = Ui.Alan<string>(ekran, "etiketNumarasi");
            Assert.Equal("1", eski);
            Assert.Equal(1, Say("SELECT COUNT(*) FROM ZZZ_TABLOURETIM WHERE ETIKETNUMARASI=1 AND TIPI='PLANLI' AND ISEMRINO='000000000000077' AND NETAGIRLIK=500 AND BRUTAGIRLIK=500 AND CEVRIM=12"));
            Assert.Equal(1, Say("SELECT COUNT(*) FROM ZZZ_ADRESYERLESIM WHERE ETIKETNUMARASI=1 AND GIRISCIKISTIPI='G' AND TIPI='ADRESLEME' AND ISEMRITIPI='PLANLI' AND SILINDIMI=0 AND ASILCARI='M001' AND GGNLOTNO='GGN1' AND TRACENUMBER='TR1' AND URETICI='URETICI 1'"));
            // The stock movement and production rows for label 1 share receipt number
            // '000000000000001'.
            Assert.Equal(1, Say("SELECT COUNT(*) FROM TBLSTHAR H,TBLSTOKURS U WHERE H.ETIKETNUMARASI=1 AND H.STHAR_BGTIP='U' AND U.ETIKETNUMARASI=1 AND U.URETSON_FISNO=H.FISNO AND H.FISNO='000000000000001'"));
            Assert.Equal(1, Say("SELECT COUNT(*) FROM ZZZ_ISEMIRLERI WHERE URETILENMIKTAR=1 AND NETAGIRLIK=500 AND BRUTAGIRLIK=500"));

            // Rework: the old label is picked, a new one is made and the old one is taken back.
            Form rework = IsEmriSec("frmUretim", "PLANLI", "REWORK1");
            PlanliAlanlari(rework);
            Yaz(rework, "txtEtiketNumarasi", eski);
            // An earlier time than the save's, so the new label's rows can only carry it by keeping it.
            Db.Calistir("UPDATE ZZZ_TABLOURETIM SET TARIH='2026-01-02 03:04:05' WHERE ETIKETNUMARASI=1");
            // btnEtiketSec_Click loads the old label typed into txtEtiketNumarasi before the new
            // label is made.
            Ui.Cagir(rework, "btnEtiketSec_Click");
            Ui.Cagir(rework, "btnBarkodOlustur_Click");

            Assert.Equal("2", Ui.Alan<string>(rework, "etiketNumarasi"));
            // All four rows of label 2 must carry the old label's earlier time rather than the
            // save time.
            Assert.Equal(1, Say("SELECT COUNT(*) FROM ZZZ_TABLOURETIM T,ZZZ_ADRESYERLESIM A,TBLSTHAR H,TBLSTOKURS U WHERE T.ETIKETNUMARASI=2 AND A.ETIKETNUMARASI=2 AND H.ETIKETNUMARASI=2 AND U.ETIKETNUMARASI=2"
                + " AND T.TARIH='2026-01-02 03:04:05' AND A.URETIMTARIHI=T.TARIH AND H.STHAR_TARIH=T.TARIH AND U.URETSON_TARIH=T.TARIH"));
            // The new label gets the next receipt number, '000000000000002'.
            Assert.Equal(1, Say("SELECT COUNT(*) FROM TBLSTHAR WHERE ETIKETNUMARASI=2 AND FISNO='000000000000002'"));
            Assert.Equal(0, Say("SELECT COUNT(*) FROM ZZZ_TABLOURETIM WHERE ETIKETNUMARASI=1"));
            // Label 1's stock movement and production rows must both be gone, so the sum is 0.
            Assert.Equal(0, Say("SELECT (SELECT COUNT(*) FROM TBLSTHAR WHERE ETIKETNUMARASI=1)+(SELECT COUNT(*) FROM TBLSTOKURS WHERE ETIKETNUMARASI=1)"));
            // The work order still shows one label and 500 kg: the new label is added and the old
            // one is taken back.
            Assert.Equal(1, Say("SELECT COUNT(*) FROM ZZZ_ISEMIRLERI WHERE URETILENMIKTAR=1 AND NETAGIRLIK=500 AND BRUTAGIRLIK=500"));
        }

        [Fact]
        public void EtiketTekrarYazdirilinca_YaziciKuyrugunaGider()
        {
            Form ekran = Ui.Ac("frmUretim", "PLANLI");
            ekranlar.Add(ekran);
            // No work order is picked here; only the label number field is set to "5".
            Ui.AlanYaz(ekran, "etiketNumarasi", "5");
            // lpstat -p succeeds only when the named printer exists. That decides which branch the
            // test asserts.
            bool kuyrukVar = Lpstat("-p " + frmGiris.etiketYazici) != null;
            int onceki = kuyrukVar ? SonIs() : 0;

            // The handler is called with a null sender and a Space key event.
            List<string> mesajlar = Ui.Cagir(ekran, "etiketYazdir", null, new KeyEventArgs(Keys.Space));

            if (kuyrukVar)
            {
                Assert.Empty(mesajlar);
                // A higher newest job number than before the call shows that a job reached the
                // queue.
                Assert.True(SonIs() > onceki);
            }
            else
                Assert.Contains(mesajlar, m => m.StartsWith("Etiket Yazdırılamadı"));
        }

        static int Say(string sorgu)
        {
            return Convert.ToInt32(Db.Deger(sorgu));
        }

        /// <summary>The number of the label printer queue's newest job (0 when none).</summary>
        static int SonIs()
        {
            int son = 0;
            // Missing output becomes an empty string, so the result is 0.
            foreach (string satir in (Lpstat("-W all -o " + frmGiris.etiketYazici) ?? "").Split('\n'))
            {
                // Only the first space-separated token of a line is used, and its part after the
                // last '-' is parsed. A token "printer-42" gives 42, and a token without a number
                // is skipped. Taking the last part allows printer names that contain '-'.
                string[] parca = satir.Split(' ')[0].Split('-');
                int no;
                if (parca.Length > 1 && int.TryParse(parca[parca.Length - 1], out no) && no > son) son = no;
            }
            return son;
        }

        /// <summary>lpstat's output, or null when it fails or is missing.</summary>
        static string Lpstat(string args)
        {
            try
            {
                // A missing lpstat makes Process.Start throw, and the catch returns null.
                var p = Process.Start(new ProcessStartInfo("lpstat", args) { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false });
                // Standard output is read to the end before WaitForExit, so a full pipe cannot
                // block the child process.
                string cikti = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // A nonzero exit, such as an unknown printer, gives null.
                return p.ExitCode == 0 ? cikti : null;
            }
            catch
            {
                return null;
            }
        }
    }
}

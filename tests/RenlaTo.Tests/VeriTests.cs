/*
 * Exercises the database-backed kasa tracking helpers, the loading form record and the work-order
 * screen through the Db and Ui helpers. Each test first clears the tables it reads, seeds rows
 * with Db.Calistir, drives the code under test, and then checks the outcome by reading tables and
 * controls back. The work-order tests open the form by name, call its event handlers by name and
 * look up its ListView and TextBox controls by name, so those names must match the form exactly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenlaTo.Tests
{
    public class MustahsilKasaTests
    {
        [Fact]
        public void Kayit_yazilir_bulunur_ve_silinir_bos_degerler_reddedilir()
        {
            // Starts from an empty table so the final count of zero proves that the rejected calls
            // wrote nothing.
            Db.Temizle("ZZZ_MUSTAHSILKASA");
            Assert.True(MUSTAHSILKASA.MustahsilKasaKaydet("T1", "KASA-9", "000000000000007;PLANLI"));
            // Only the part before the semicolon of the third argument is stored as ISEMRINO.
            Assert.Equal("000000000000007", Db.Deger("SELECT ISEMRINO FROM ZZZ_MUSTAHSILKASA WHERE TAKIPGUID='T1'"));
            Assert.True(MUSTAHSILKASA.MustahsilKasaKaydiVarmi("T1", "KASA-9"));
            // Lookups match on both the tracking id and the kasa code, so another kasa under the
            // same id is not found.
            Assert.False(MUSTAHSILKASA.MustahsilKasaKaydiVarmi("T1", "KASA-8"));
            Assert.True(MUSTAHSILKASA.MustahsilKasaKaydiSil("T1", "KASA-9"));
            Assert.False(MUSTAHSILKASA.MustahsilKasaKaydiVarmi("T1", "KASA-9"));

            // An empty kasa, an empty third argument or an empty tracking id each make the call
            // return false.
            Assert.False(MUSTAHSILKASA.MustahsilKasaKaydet("T2", "", "1"));
            Assert.False(MUSTAHSILKASA.MustahsilKasaKaydet("T2", "KASA-9", ""));
            Assert.False(MUSTAHSILKASA.MustahsilKasaKaydiSil("", "KASA-9"));
            Assert.Equal(0L, Convert.ToInt64(Db.Deger("SELECT COUNT(*) FROM ZZZ_MUSTAHSILKASA")));
        }
    }

    public class YuklemeFormuTests
    {
        [Fact]
        public void Kayit_kendi_kayit_listesini_tasir()
        {
            var ust = new LoadingFormClass { IrsaliyeNumarasi = "IRS1" };
            ust.Lists.Add(new LoadingFormClass { PaletNumarasi = "P1", NetAgirlik = 250.5 });
            // Lists must hand back the very same list instance as _mlist, not a copy.
            Assert.Same(ust.Lists, ust._mlist);
            Assert.Equal("P1", ust.Lists.Single().PaletNumarasi);
            // A child record gets its own empty list rather than sharing its parent's list.
            Assert.Empty(ust.Lists.Single().Lists);
        }
    }

    public class IsEmriOlusturTests
    {
        [Fact]
        public void Onayli_acik_siparisler_listelenir_secilenlerden_is_emri_olusur()
        {
            Db.Temizle("TBLSIPAMAS", "TBLSIPATRA", "TBLSTSABIT", "TBLISEMRI", "ZZZ_ISEMIRLERI", "TBLFATUEK", "ZZZ_TABLOURETIM");
            // The second unit ratio PAY2/PAYDA2 = 4/1 drives the listed quantity, for example 100
            // / 4 = 25 for order 101.
            Db.Calistir("INSERT INTO TBLSTSABIT (STOK_KODU,STOK_ADI,PAY_1,PAYDA_1,PAY2,PAYDA2,OLCU_BR1,OLCU_BR2,OLCU_BR3) VALUES ('S1','KURU ÝNCÝR',1,1,4,1,'KG','AD','KOLI')");
            // SIPARIS_TEST and TARIH both take @p1, and TIPI 2 marks an approved order.
            string siparis = "INSERT INTO TBLSIPAMAS (FATIRS_NO,SIPARIS_TEST,CARI_KODU,KAPATILMIS,TIPI,TARIH) VALUES (@p0,@p1,'M001','S',@p2,@p1)";
            // Every row gets EKALAN1 = 10, and STHAR_TESMIK is the quantity already delivered.
            string satir = "INSERT INTO TBLSIPATRA (FISNO,STOK_KODU,STHAR_GCMIK,STHAR_GCKOD,STHAR_CARIKOD,EKALAN1,STHAR_TESMIK) VALUES (@p0,'S1',@p1,'C','M001',10,@p2)";
            DateTime bugun = DateTime.Today;
            Db.Calistir(siparis, "000000000000101", bugun, 2);
            Db.Calistir(satir, "000000000000101", 100.0, 0.0);
            Db.Calistir(siparis, "000000000000102", bugun, 2);      // AIR: shown as quantity / (quantity / EKALAN1)
            Db.Calistir(satir, "000000000000102", 120.0, 0.0);
            // The row with FKOD '6' and ACIK14 'AIR' switches order 102 to the AIR calculation,
            // 120 / (120 / 10) = 10.
            Db.Calistir("INSERT INTO TBLFATUEK (FATIRSNO,FKOD,ACIK14) VALUES ('000000000000102','6','AIR')");
            Db.Calistir(siparis, "000000000000103", bugun, 3);      // not approved
            Db.Calistir(satir, "000000000000103", 50.0, 0.0);
            Db.Calistir(siparis, "000000000000104", bugun, 2);      // delivered in full
            Db.Calistir(satir, "000000000000104", 50.0, 50.0);
            Db.Calistir(siparis, "000000000000105", bugun.AddDays(-400), 2); // outside the range
            Db.Calistir(satir, "000000000000105", 50.0, 0.0);

            Form ekran = Ui.Ac("frmIsEmriOlustur");
            ListView siparisler = Ui.Alan<ListView>(ekran, "lvUstSiparis");
            ListView isEmirleri = Ui.Alan<ListView>(ekran, "lvDetay");
            Assert.Equal(0, Ui.Calistir(() => isEmirleri.Items.Count));
            Ui.Cagir(ekran, "buttonAcikSiparisListele_Click");
            // Only orders 101 and 102 are listed, numbered without their leading zeros, with the
            // stock code, name and converted quantity.
            Assert.Equal(new[] { "101 S1 KURU İNCİR 25", "102 S1 KURU İNCİR 10" },
                Ui.Calistir(() => siparisler.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text + " " + i.SubItems[2].Text + " " + double.Parse(i.SubItems[3].Text)).ToArray()));

            Ui.Calistir(() => siparisler.Items[1].Selected = true);
            // The text box receives the full zero-padded order number, not the shortened text
            // shown in the list.
            Ui.Cagir(ekran, "lvUstSiparis_Click");
            Assert.Equal("000000000000102", Ui.Alan<TextBox>(ekran, "txtSecilenSiparisNumarasi").Text);

            // Item 1 stays selected, so both orders are selected when work orders are created.
            Ui.Calistir(() => siparisler.Items[0].Selected = true);
            Ui.Cagir(ekran, "btnIsEmriOlustur_Click");
            var isEmri = Db.Tablo("SELECT ISEMRINO,SIPARIS_NO,MIKTAR,KAPALI,ONAYTIPI FROM TBLISEMRI ORDER BY SIPARIS_NO").Rows.Cast<System.Data.DataRow>()
                .Select(r => r[0] + " " + r[1] + " " + Convert.ToDouble(r[2]) + " " + r[3] + r[4]).ToArray();
            // TBLISEMRI keeps the raw order quantity (100, 120), with KAPALI 'H' and ONAYTIPI 'A'.
            Assert.Equal(new[] { "000000000000001 000000000000101 100 HA", "2 000000000000102 120 HA" }, isEmri);
            var uretim = Db.Tablo("SELECT ISEMRINO,STOKKODU,MIKTAR,MUSTERIKODU,AKTIF FROM ZZZ_ISEMIRLERI ORDER BY SIPARISNUMARASI").Rows.Cast<System.Data.DataRow>()
                .Select(r => r[0] + " " + r[1] + " " + Convert.ToDouble(r[2]) + " " + r[3] + " " + r[4]).ToArray();
            // ZZZ_ISEMIRLERI keeps the converted quantities (25, 10) under the same work order
            // numbers.
            Assert.Equal(new[] { "000000000000001 S1 25 M001 1", "2 S1 10 M001 1" }, uretim);
            // Orders turned into work orders are removed from the order list and appear in the
            // detail list instead.
            Assert.Equal(0, Ui.Calistir(() => siparisler.Items.Count));
            Assert.Equal(new[] { "000000000000001", "2" }, Ui.Calistir(() => isEmirleri.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(x => x).ToArray()));
            Ui.Kapat(ekran);
        }

        [Fact]
        public void Uretim_satiri_yazilamazsa_mesaj_gosterilir()
        {
            Db.Temizle("TBLSIPAMAS", "TBLSIPATRA", "TBLSTSABIT", "TBLISEMRI", "ZZZ_ISEMIRLERI", "TBLFATUEK");
            // A stock card without its second unit ratio (PAY2, PAYDA2).
            Db.Calistir("INSERT INTO TBLSTSABIT (STOK_KODU,STOK_ADI,PAY2,PAYDA2) VALUES ('S2','ERIK',NULL,NULL)");
            // An approved, undelivered order dated today, so it still shows up in the list.
            Db.Calistir("INSERT INTO TBLSIPAMAS (FATIRS_NO,SIPARIS_TEST,CARI_KODU,KAPATILMIS,TIPI,TARIH) VALUES ('000000000000201',@p0,'M001','S',2,@p0)", DateTime.Today);
            Db.Calistir("INSERT INTO TBLSIPATRA (FISNO,STOK_KODU,STHAR_GCMIK,STHAR_GCKOD,STHAR_CARIKOD,STHAR_TESMIK) VALUES ('000000000000201','S2',100,'C','M001',0)");

            Form ekran = Ui.Ac("frmIsEmriOlustur");
            Ui.Cagir(ekran, "buttonAcikSiparisListele_Click");
            Ui.Calistir(() => Ui.Alan<ListView>(ekran, "lvUstSiparis").Items[0].Selected = true);
            // The handler call must yield exactly one item, the message shown when the production
            // row cannot be written.
            Assert.Single(Ui.Cagir(ekran, "btnIsEmriOlustur_Click"));
            // Nothing reaches ZZZ_ISEMIRLERI for the stock card that lacks its unit ratio.
            Assert.Equal(0L, Convert.ToInt64(Db.Deger("SELECT COUNT(*) FROM ZZZ_ISEMIRLERI")));
            Ui.Kapat(ekran);
        }
    }
}

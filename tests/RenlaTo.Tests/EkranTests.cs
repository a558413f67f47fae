/*
 * Drives the ERP's WinForms screens against a database. Each test seeds tables with literal or
 * parameterized INSERT statements, opens a screen by name with its start arguments, fills its
 * controls, calls named event handlers, and then checks both the rows written and what lists,
 * labels and text boxes show. The expected strings depend on the seeded values, such as seasons,
 * label types and slip counters, so setup rows and assertions must change together. Static form
 * fields that a test changes, such as the connection string and the picker's kisitKullan flag, are
 * set explicitly inside that test.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenlaTo.Tests
{
    public class BaslangicTests
    {
        [Fact]
        public void Baslangic_adi_verilen_ekrani_Turkce_kulturle_acar()
        {
            // Each array is one set of start arguments: the screen's class name first, then an
            // optional mode string for screens that take one.
            foreach (string[] args in new[] { new[] { "frmIsEmriOlustur" }, new[] { "frmKasaHareket", "TRANSFER" }, new[] { "frmStokSatis" },
                                               new[] { "frmRaporlar" }, new[] { "frmProjeksiyonRapor2" }, new[] { "frmUretim", "HAMMADDE" } })
            {
                Form ekran = Ui.Ac(args);
                // The opened form's type name must equal the first argument, so the name selects
                // the class exactly.
                Assert.Equal(args[0], ekran.GetType().Name);
                Assert.True(Ui.Calistir(() => ekran.Visible));
                Assert.Equal("tr-TR", Ui.Calistir(() => System.Threading.Thread.CurrentThread.CurrentCulture.Name));
                Ui.Kapat(ekran);
            }
            // Only the TRANSFER entry opened frmKasaHareket, and this static field still holds
            // that mode after the form was closed.
            Assert.Equal("TRANSFER", frmKasaHareket.kasaHareketIslemTipi);
            // A name with no matching screen gives null rather than an exception.
            Assert.Null(Program.EkranOlustur(new[] { "frmYok" }));
        }
    }

    public class KasaHareketTests
    {
        /// <summary>
        /// Seeds the tables the KasaHareket tests read: one stock row tagged KASA, one tagged
        /// MEYVE, customer M001 in season INCIR, regions B1 and B2 for INCIR, and K9 for KIRAZ.
        /// </summary>
        static void Hazirla()
        {
            Db.Temizle("ZZZ_ADRESYERLESIM", "TBLSTSABIT", "TBLCASABIT", "ZZZ_BOLGELER");
            // The ERP keeps Turkish letters as their Windows-1252 look-alikes: TRK turns Ý into İ.
            Db.Calistir("INSERT INTO TBLSTSABIT (STOK_KODU,STOK_ADI,KOD_5) VALUES ('KASA1','PLASTÝK KASA','KASA')");
            // Its KOD_5 is MEYVE, so cmbKasaKodu must leave it out and list only KASA1.
            Db.Calistir("INSERT INTO TBLSTSABIT (STOK_KODU,STOK_ADI,KOD_5) VALUES ('INCIR1','İNCİR','MEYVE')");
            Db.Calistir("INSERT INTO TBLCASABIT (CARI_KOD,CARI_ISIM,RAPOR_KODU2) VALUES ('M001','ALİ ÇİFTÇİ','INCIR')");
            Db.Calistir("INSERT INTO ZZZ_BOLGELER (BOLGEKODU,SEZON) VALUES ('B1','INCIR')");
            Db.Calistir("INSERT INTO ZZZ_BOLGELER (BOLGEKODU,SEZON) VALUES ('B2','INCIR')");
            // K9 is in season KIRAZ, which is why the region list holds only an empty first entry,
            // B1 and B2.
            Db.Calistir("INSERT INTO ZZZ_BOLGELER (BOLGEKODU,SEZON) VALUES ('K9','KIRAZ')");
        }

        /// <summary>
        /// Sets the fields every save reads. The quantity goes in as raw text, so a caller can pass
        /// a value that is not a number. SelectedIndex 0 picks the first and only stock entry.
        /// </summary>
        static void Doldur(Form ekran, string bolge, string hedef, string miktar)
        {
            Ui.Calistir(() =>
            {
                Ui.Alan<ComboBox>(ekran, "cmbKasaKodu").SelectedIndex = 0;
                Ui.Alan<ComboBox>(ekran, "cmbBolgeKodu").Text = bolge;
                Ui.Alan<ComboBox>(ekran, "cmbHedefBolge").Text = hedef;
                Ui.Alan<TextBox>(ekran, "txtCariKodu").Text = "M001";
                Ui.Alan<TextBox>(ekran, "txtPlaka").Text = "35 ABC 01";
                Ui.Alan<TextBox>(ekran, "txtMiktar").Text = miktar;
            });
        }

        [Fact]
        public void Normal_giris_kaydedilir_listelenir_ve_sagdan_menuyle_silinir()
        {
            Hazirla();
            Form ekran = Ui.Ac("frmKasaHareket", "NORMAL");
            // On a fresh table the slip number is the prefix KASA plus the counter 1, padded with
            // zeros to 15 characters in all (4 letters and 11 digits).
            Assert.Equal("KASA00000000001", Ui.Alan<TextBox>(ekran, "txtFisNo").Text);
            // Items join code and name with a semicolon, and PLASTÝK in the table comes back as
            // PLASTİK.
            Assert.Equal(new[] { "KASA1;PLASTİK KASA" }, Ui.Alan<ComboBox>(ekran, "cmbKasaKodu").Items.Cast<string>());
            Assert.Equal(new[] { "", "B1", "B2" }, Ui.Alan<ComboBox>(ekran, "cmbBolgeKodu").Items.Cast<string>());
            Doldur(ekran, "B1", "", "12");
            // Set after Doldur, so this row is saved as an entry (G) for region B1 with no target
            // region.
            Ui.Calistir(() => Ui.Alan<ComboBox>(ekran, "cmbGirisCikis").SelectedItem = "G");
            Ui.Cagir(ekran, "btnKaydet_Click");

            var satir = Db.Tablo("SELECT * FROM ZZZ_ADRESYERLESIM").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("G", satir["GIRISCIKISTIPI"].ToString());
            Assert.Equal("KASAHAREKET", satir["ISEMRITIPI"].ToString());
            Assert.Equal("B1", satir["BOLGEKODU"].ToString());
            // The quantity text 12 ends up in SELESAYISI and is read back as a double.
            Assert.Equal(12, Convert.ToDouble(satir["SELESAYISI"]));
            ListView liste = Ui.Alan<ListView>(ekran, "lvDetay");
            // The first seven cells of the new list row are stock code, name, quantity, customer
            // code and name, region and plate, in that order.
            Assert.Equal(new[] { "KASA1", "PLASTİK KASA", "12", "M001", "ALİ ÇİFTÇİ", "B1", "35 ABC 01" },
                         Ui.Calistir(() => liste.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(7).Select(s => s.Text).ToArray()));

            // The next slip takes the number after the highest one; leaving the box pads it to 15 digits.
            Form ikinci = Ui.Ac("frmKasaHareket", "NORMAL");
            Assert.Equal("2", Ui.Alan<TextBox>(ikinci, "txtFisNo").Text);
            Ui.Cagir(ikinci, "txtFisNo_Leave");
            // The padding uses zeros only, without the KASA prefix, so the same counter reads
            // differently here than on a fresh table.
            Assert.Equal("000000000000002", Ui.Alan<TextBox>(ikinci, "txtFisNo").Text);
            Ui.Kapat(ikinci);

            // The delete handler acts on the selected list row, so one must be selected first. It
            // removes both the table row and the list item.
            Ui.Calistir(() => liste.Items[0].Selected = true);
            Ui.Cagir(ekran, "silToolStripMenuItem_Click");
            Assert.Equal(0L, Convert.ToInt64(Db.Deger("SELECT COUNT(*) FROM ZZZ_ADRESYERLESIM")));
            Assert.Equal(0, Ui.Calistir(() => liste.Items.Count));
            Ui.Kapat(ekran);
        }

        [Fact]
        public void Transfer_ayni_fiste_kaynaktan_cikis_hedefe_giris_yazar()
        {
            Hazirla();
            Form ekran = Ui.Ac("frmKasaHareket", "TRANSFER");
            Doldur(ekran, "B1", "B2", "7");
            Ui.Cagir(ekran, "btnKaydet_Click");

            // Ordering by GIRISCIKISTIPI puts C before G, which fixes the expected pairs: the exit
            // from source B1, then the entry into target B2.
            var satirlar = Db.Tablo("SELECT GIRISCIKISTIPI,BOLGEKODU,FISNO,TAKIPNO FROM ZZZ_ADRESYERLESIM ORDER BY GIRISCIKISTIPI").Rows.Cast<System.Data.DataRow>().ToList();
            Assert.Equal(new[] { "C:B1", "G:B2" }, satirlar.Select(r => r["GIRISCIKISTIPI"] + ":" + r["BOLGEKODU"]));
            Assert.All(satirlar, r => Assert.Equal("KASA00000000001", r["FISNO"].ToString()));
            // Both halves of one transfer share a TAKIPNO as well as the slip number.
            Assert.Equal(satirlar[0]["TAKIPNO"], satirlar[1]["TAKIPNO"]);
            Assert.Equal(2, Ui.Calistir(() => Ui.Alan<ListView>(ekran, "lvDetay").Items.Count));
            Ui.Kapat(ekran);
        }

        [Fact]
        public void Eksik_veya_hatali_giris_kayit_yazmaz()
        {
            Hazirla();
            // Three invalid saves in turn: source and target both B1, a quantity of yedi that is
            // not a number, and no cmbKasaKodu item selected. None of them may write a row.
            Form ekran = Ui.Ac("frmKasaHareket", "TRANSFER");
            Doldur(ekran, "B1", "B1", "7");
            Ui.Cagir(ekran, "btnKaydet_Click");
            Doldur(ekran, "B1", "B2", "yedi");
            Ui.Cagir(ekran, "btnKaydet_Click");
            Doldur(ekran, "B1", "B2", "7");
            Ui.Calistir(() => Ui.Alan<ComboBox>(ekran, "cmbKasaKodu").SelectedIndex = -1);
            Ui.Cagir(ekran, "btnKaydet_Click");
            Assert.Equal(0L, Convert.ToInt64(Db.Deger("SELECT COUNT(*) FROM ZZZ_ADRESYERLESIM")));
            // A save that the database refuses says so.
            string baglanti = frmGiris.connString;
            // Port 1 on the local host with Connect Timeout=2 makes the save fail within seconds.
            // The finally block restores the real string, so the next save and the other tests
            // reach the database.
            frmGiris.connString = "Data Source=127.0.0.1,1;User ID=sa;Password=x;Connect Timeout=2";
            Doldur(ekran, "B1", "B2", "7");
            try { Assert.Single(Ui.Cagir(ekran, "btnKaydet_Click")); }
            finally { frmGiris.connString = baglanti; }
            // The same form filled in full does save.
            Ui.Cagir(ekran, "btnKaydet_Click");
            // The count is two because a TRANSFER save writes an exit and an entry, and the
            // refused save wrote nothing.
            Assert.Equal(2L, Convert.ToInt64(Db.Deger("SELECT COUNT(*) FROM ZZZ_ADRESYERLESIM")));
            Ui.Kapat(ekran);
        }

        [Fact]
        public void F10_musteri_rehberini_acar_secilen_musteri_kutuya_yazilir()
        {
            Hazirla();
            // M002 shares season INCIR with M001 while X003 has KIRAZ, so only X003 falls outside
            // the season filter. Þ comes back as Ş.
            Db.Calistir("INSERT INTO TBLCASABIT (CARI_KOD,CARI_ISIM,RAPOR_KODU2) VALUES ('M002','VELÝ ÖZ','INCIR')");
            Db.Calistir("INSERT INTO TBLCASABIT (CARI_KOD,CARI_ISIM,RAPOR_KODU2) VALUES ('X003','AYÞE KAYA','KIRAZ')");
            Form ekran = Ui.Ac("frmKasaHareket", "NORMAL");
            // The handler is called with a null sender and an F10 key, as a key press in
            // txtCariKodu would raise it.
            Ui.Cagir(ekran, "txtCariKodu_KeyDown", null, new KeyEventArgs(Keys.F10));
            // Single also proves that F10 opened exactly one picker.
            Form rehber = Ui.Calistir(() => Application.OpenForms.OfType<frmRehberMusteriler>().Single());
            ListView liste = Ui.Alan<ListView>(rehber, "lvListeMusteriler");
            Func<string[]> kodlar = () => Ui.Calistir(() => liste.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray());
            // The season's customers, names through TRK.
            Assert.Equal(new[] { "M001 ALİ ÇİFTÇİ", "M002 VELİ ÖZ" }, kodlar());

            // Name search: starts-with, then contains.
            TextBox adi = Ui.Alan<TextBox>(rehber, "txtAdi");
            Ui.Calistir(() => adi.Text = "VEL");
            // Changing the text is enough to refresh the list; no Return is pressed.
            Assert.Equal(new[] { "M002 VELİ ÖZ" }, kodlar());
            // The picker opens with the filter checkbox off, so the search keeps to the season.
            Ui.Calistir(() => { Ui.Alan<RadioButton>(rehber, "rbicindeGecen").Checked = true; adi.Text = "KAYA"; });
            // KAYA matches only X003, which is outside season INCIR, so the contains search still
            // finds nothing.
            Assert.Empty(kodlar());
            Assert.Equal(new[] { "Kayıt Bulunamadı!!!" }, Ui.Cagir(rehber, "txtAdi_KeyDown", null, new KeyEventArgs(Keys.Return)));
            // The checkbox on removes the filter.
            Ui.Calistir(() => { Ui.Alan<CheckBox>(rehber, "chkCariFiltreKaldir").Checked = true; adi.Text = "AYA"; });
            Assert.Equal(new[] { "X003 AYŞE KAYA" }, kodlar());
            // kisitKullan is static and outlives this picker, so it is set to false here before
            // the code search.
            Ui.Calistir(() => frmRehberMusteriler.kisitKullan = false);

            // Code search with Return, then the picked row fills the caller's box and closes the picker.
            Ui.Calistir(() => { Ui.Alan<RadioButton>(rehber, "rbileBaslayan").Checked = true; Ui.Alan<TextBox>(rehber, "txtKodu").Text = "X"; });
            Ui.Cagir(rehber, "txtKodu_KeyDown", null, new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "X003 AYŞE KAYA" }, kodlar());
            Ui.Cagir(rehber, "lvListeMusteriler_KeyDown", null, new KeyEventArgs(Keys.Return));
            Assert.Equal("X003", Ui.Alan<TextBox>(ekran, "txtCariKodu").Text);
            // Either disposed or hidden is accepted as closed.
            Assert.True(Ui.Calistir(() => rehber.IsDisposed || !rehber.Visible));

            // Escape closes the picker.
            Ui.Cagir(ekran, "txtCariKodu_KeyDown", null, new KeyEventArgs(Keys.F10));
            rehber = Ui.Calistir(() => Application.OpenForms.OfType<frmRehberMusteriler>().Single());
            Ui.Cagir(rehber, "frmRehberMusteriler_KeyDown", null, new KeyEventArgs(Keys.Escape));
            Assert.Empty(Ui.Calistir(() => Application.OpenForms.OfType<frmRehberMusteriler>().ToList()));
            Ui.Kapat(ekran);
        }
    }

    public class StokSatisTests
    {
        [Fact]
        public void Ikinci_kalite_etiket_bir_kez_cikar_digerleri_reddedilir_ve_silinir()
        {
            // This test seeds only stock K2INCIR and customer M001 instead of calling Hazirla.
            Db.Temizle("ZZZ_ADRESYERLESIM", "TBLSTSABIT", "TBLCASABIT");
            Db.Calistir("INSERT INTO TBLSTSABIT (STOK_KODU,STOK_ADI) VALUES ('K2INCIR','2. KALÝTE İNCİR')");
            Db.Calistir("INSERT INTO TBLCASABIT (CARI_KOD,CARI_ISIM,RAPOR_KODU2) VALUES ('M001','ALİ','INCIR')");
            // One entry template serves every label: @p0 is MIKTAR, @p1 ETIKETNUMARASI and @p2
            // ISEMRITIPI. SILINDIMI, SATILDI and REWORK all start at 0.
            string giris = "INSERT INTO ZZZ_ADRESYERLESIM (STOKKODU,PARTINO,MIKTAR,GIRISCIKISTIPI,TIPI,ETIKETNUMARASI,ISEMRITIPI,BOLGEKODU,KALITE,URETIM,VARDIYA,SELESAYISI,SILINDIMI,SATILDI,REWORK,GGNLOTNO,TRACENUMBER,LOTNO,URETICI,FISNO) "
                         + "VALUES ('K2INCIR','P1',@p0,'G','ADRESLEME',@p1,@p2,'B1','2','HAT1','A',3,0,0,0,'GGN1','TR1','LOT1','URETICI1','U1')";
            Db.Calistir(giris, 250.5, "501", "2.KALITEMARKET");
            // Label 501 gets ISEMRITIPI 2.KALITEMARKET and label 502 gets PLANLI; the type decides
            // which one may be sold.
            Db.Calistir(giris, 300.0, "502", "PLANLI");

            Form ekran = Ui.Ac("frmStokSatis");
            Assert.Equal("IRSL00000000001", Ui.Alan<TextBox>(ekran, "txtFisNo").Text);
            Func<string, string> kaydet = etiket =>
            {
                Ui.Calistir(() =>
                {
                    Ui.Alan<TextBox>(ekran, "txtCariKodu").Text = "M001";
                    Ui.Alan<TextBox>(ekran, "txtPlaka").Text = "35 ABC 01";
                    Ui.Alan<TextBox>(ekran, "txtEtiketNumarasi").Text = etiket;
                });
                Ui.Cagir(ekran, "btnKaydet_Click");
                return Ui.Alan<Label>(ekran, "lblMesaj").Text;
            };

            // Label 502 is refused for its PLANLI type before any row is written.
            Assert.Equal("ETİKET 2. KALİTE YADA MARKET ETİKETİ OLMALIDIR.", kaydet("502"));
            Assert.Equal("501 NUMARALI ETİKET EKLENDİ.", kaydet("501"));
            // The accepted sale adds an exit row. It copies the entry's MIKTAR of 250.5 and
            // carries the slip number, customer M001 and SATILDI 1.
            var cikis = Db.Tablo("SELECT * FROM ZZZ_ADRESYERLESIM WHERE GIRISCIKISTIPI='C'").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("IRSALIYE", cikis["TIPI"].ToString());
            Assert.Equal("IRSL00000000001", cikis["FISNO"].ToString());
            Assert.Equal("M001", cikis["ASILCARI"].ToString());
            Assert.Equal("1", cikis["SATILDI"].ToString());
            Assert.Equal(250.5, Convert.ToDouble(cikis["MIKTAR"]));
            // A second sale of the same label is refused because an exit row for it already
            // exists.
            Assert.Equal("BU ETİKET DAHA ÖNCEDEN ÇIKIŞI YAPILMIŞTIR. KONTROL EDİNİZ!!!", kaydet("501"));
            // A label whose entry row is marked sold gets no exit row either.
            Db.Calistir(giris.Replace("0,0,0,'GGN1'", "0,1,0,'GGN1'"), 100.0, "503", "2.KALITE");
            Assert.Equal("BU ETİKET DAHA ÖNCEDEN ÇIKIŞI YAPILMIŞTIR. KONTROL EDİNİZ!!!", kaydet("503"));
            // A refused label stays in the box.
            Assert.Equal("503", Ui.Alan<TextBox>(ekran, "txtEtiketNumarasi").Text);
            Assert.Equal(1L, Convert.ToInt64(Db.Deger("SELECT COUNT(*) FROM ZZZ_ADRESYERLESIM WHERE GIRISCIKISTIPI='C'")));
            // With one exit row saved, this lookup gives 2.
            Assert.Equal("2", Ui.Calistir(() => ((frmStokSatis)ekran).fisNoBulKasaHareket()));

            ListView liste = Ui.Alan<ListView>(ekran, "lvDetay");
            Assert.Equal(new[] { "K2INCIR", "2. KALİTE İNCİR" }, Ui.Calistir(() => new[] { liste.Items[0].Text, liste.Items[0].SubItems[1].Text }));
            Ui.Calistir(() => liste.Items[0].Selected = true);
            // Deleting the list row also deletes its exit row, bringing the count back to 0.
            Ui.Cagir(ekran, "silToolStripMenuItem_Click");
            Assert.Equal(0L, Convert.ToInt64(Db.Deger("SELECT COUNT(*) FROM ZZZ_ADRESYERLESIM WHERE GIRISCIKISTIPI='C'")));
            Ui.Kapat(ekran);
        }
    }

    public class ProjeksiyonTests
    {
        [Fact]
        public void Hat_raporu_sirali_listelenir_esik_ustu_hucreler_kirmizi()
        {
            Db.Temizle("TUMHATRAPORUVIEW");
            // @p2 fills both Fissure and TotalError, so each row has the same value in the two.
            // Decay, BrownStain, ExtremeMatureSoftRatio and Collapse are 0.
            string ekle = "INSERT INTO TUMHATRAPORUVIEW ([LineNo],Code,Fissure,Decay,BrownStain,ExtremeMatureSoftRatio,Collapse,TotalError,UnderSize,OverSize) VALUES (@p0,@p1,@p2,0,0,0,0,@p2,@p3,@p4)";
            // LineNo 2 is inserted before LineNo 1, so the ascending order checked next must come
            // from the screen, not from insertion order.
            Db.Calistir(ekle, 2, "B", 0.5, 10.0, 10.5);
            Db.Calistir(ekle, 1, "A", 0.0, 3.0, 0.0);
            Form ekran = Ui.Ac("frmProjeksiyonRapor2");
            ListView liste = Ui.Alan<ListView>(ekran, "lvListe");
            Assert.Equal(new[] { "1", "2" }, Ui.Calistir(() => liste.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()));
            bool[] kirmizi = Ui.Calistir(() => liste.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.BackColor == Color.Red).ToArray());
            // There are ten flags, one per subitem of the LineNo 2 row; only the third, eighth and
            // tenth cells are red.
            Assert.Equal(new[] { false, false, true, false, false, false, false, true, false, true }, kirmizi);
            // The LineNo 1 row, with 0.0 in Fissure and TotalError and UnderSize 3.0, has no red
            // cell.
            Assert.DoesNotContain(true, Ui.Calistir(() => liste.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.BackColor == Color.Red).ToArray()));
            Ui.Kapat(ekran);
        }
    }
}

// Stand-in for DevExpress's controls (not DevExpress's code), written from the project's callers:
// the GridControl exports that the report screen calls, each writing the shown columns and rows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using DevExpress.XtraGrid.Columns;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PdfSharpCore;
using PdfSharpCore.Drawing;
using PdfSharpCore.Fonts;
using PdfSharpCore.Pdf;

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        private string[] Basliklar()
        {
            return GorunenKolonlar().Select(k => k.Caption).ToArray();
        }

        private void AyracliYaz(string dosyaYolu, string ayrac, Func<string, string> alan)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join(ayrac, Basliklar().Select(alan)));
            foreach (object[] satir in GorunenSatirlar())
                sb.AppendLine(string.Join(ayrac, satir.Select(d => alan(Yazi(d)))));
            File.WriteAllText(dosyaYolu, sb.ToString(), new UTF8Encoding(true));
        }

        public void ExportToCsv(string dosyaYolu)
        {
            string ayrac = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            AyracliYaz(dosyaYolu, ayrac, d => d.Contains(ayrac) || d.Contains("\"") || d.Contains("\n") ? "\"" + d.Replace("\"", "\"\"") + "\"" : d);
        }

        public void ExportToText(string dosyaYolu)
        {
            AyracliYaz(dosyaYolu, "\t", d => d.Replace("\t", " ").Replace("\r", " ").Replace("\n", " "));
        }

        public void ExportToHtml(string dosyaYolu)
        {
            StringBuilder sb = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"></head><body>\n<table border=\"1\">\n<tr>");
            foreach (string baslik in Basliklar()) sb.Append("<th>" + WebUtility.HtmlEncode(baslik) + "</th>");
            sb.Append("</tr>\n");
            foreach (object[] satir in GorunenSatirlar())
                sb.Append("<tr>" + string.Concat(satir.Select(d => "<td>" + WebUtility.HtmlEncode(Yazi(d)) + "</td>")) + "</tr>\n");
            sb.Append("</table>\n</body></html>\n");
            File.WriteAllText(dosyaYolu, sb.ToString(), new UTF8Encoding(false));
        }

        private static string Rtf(string yazi)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in yazi)
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c > 127) sb.Append("\\u" + (short)c + "?");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        public void ExportToRtf(string dosyaYolu)
        {
            int kolonSayisi = GorunenKolonlar().Count;
            // Every column is 1800 twips wide whatever its width in the grid, whereas DevExpress's
            // RTF export follows the grid's column widths.
            string satirBasi = "\\trowd\\trgaph60" + string.Concat(Enumerable.Range(1, kolonSayisi).Select(i => "\\cellx" + i * 1800));
            StringBuilder sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\fs18\n");
            IEnumerable<string[]> satirlar = new[] { Basliklar() }.Concat(GorunenSatirlar().Select(s => s.Select(Yazi).ToArray()));
            foreach (string[] satir in satirlar)
                sb.Append(satirBasi + string.Concat(satir.Select(d => "\\intbl " + Rtf(d) + "\\cell")) + "\\row\n");
            sb.Append("}\n");
            File.WriteAllText(dosyaYolu, sb.ToString(), Encoding.ASCII);
        }

        public void ExportToXls(string dosyaYolu)
        {
            KitapYaz(new HSSFWorkbook(), dosyaYolu);
        }

        public void ExportToXlsx(string dosyaYolu)
        {
            KitapYaz(new XSSFWorkbook(), dosyaYolu);
        }

        private void KitapYaz(IWorkbook kitap, string dosyaYolu)
        {
            ISheet sayfa = kitap.CreateSheet("Sayfa1");
            string[] basliklar = Basliklar();
            IRow baslikSatiri = sayfa.CreateRow(0);
            for (int i = 0; i < basliklar.Length; i++) baslikSatiri.CreateCell(i).SetCellValue(basliklar[i]);
            int satirNo = 1;
            foreach (object[] satir in GorunenSatirlar())
            {
                IRow r = sayfa.CreateRow(satirNo++);
                for (int i = 0; i < satir.Length; i++)
                {
                    object d = satir[i];
                    // Only numbers become numeric cells. DateTime and bool values are written as
                    // text in the current culture's form, while DevExpress writes dates as date
                    // cells.
                    if (d is byte || d is short || d is int || d is long || d is float || d is double || d is decimal)
                        r.CreateCell(i).SetCellValue(Convert.ToDouble(d));
                    else
                        r.CreateCell(i).SetCellValue(Yazi(d));
                }
            }
            using (FileStream fs = File.Create(dosyaYolu)) kitap.Write(fs);
        }

        public void ExportToPdf(string dosyaYolu)
        {
            DejaVuFontCozucu.Kur();
            XPdfFontOptions secenek = new XPdfFontOptions(PdfFontEncoding.Unicode);
            XFont yazi = new XFont(DejaVuFontCozucu.Aile, 7, XFontStyle.Regular, secenek);
            XFont kalin = new XFont(DejaVuFontCozucu.Aile, 7, XFontStyle.Bold, secenek);
            string[] basliklar = Basliklar();
            List<object[]> satirlar = GorunenSatirlar();
            const double kenar = 30, satirYuksekligi = 12;

            PdfDocument belge = new PdfDocument();
            int sira = 0;
            do
            {
                PdfPage sayfa = belge.AddPage();
                sayfa.Size = PageSize.A4;
                sayfa.Orientation = PageOrientation.Landscape;
                // Columns share the page width equally and each cell's text is clipped to its box,
                // so the grid's column widths play no part, unlike DevExpress's PDF export, which
                // follows them.
                double kolonGenisligi = (sayfa.Width.Point - 2 * kenar) / Math.Max(1, basliklar.Length);
                using (XGraphics g = XGraphics.FromPdfPage(sayfa))
                {
                    double y = kenar;
                    PdfSatir(g, basliklar, kalin, kenar, y, kolonGenisligi, satirYuksekligi);
                    y += satirYuksekligi;
                    for (; sira < satirlar.Count && y + satirYuksekligi <= sayfa.Height.Point - kenar; sira++, y += satirYuksekligi)
                        PdfSatir(g, satirlar[sira].Select(Yazi).ToArray(), yazi, kenar, y, kolonGenisligi, satirYuksekligi);
                }
            } while (sira < satirlar.Count);
            belge.Save(dosyaYolu);
        }

        private static void PdfSatir(XGraphics g, string[] hucreler, XFont font, double x, double y, double genislik, double yukseklik)
        {
            for (int i = 0; i < hucreler.Length; i++)
            {
                XRect kutu = new XRect(x + i * genislik, y, genislik, yukseklik);
                g.DrawRectangle(XPens.Gray, kutu);
                XGraphicsState durum = g.Save();
                g.IntersectClip(kutu);
                g.DrawString(hucreler[i], font, XBrushes.Black, new XRect(kutu.X + 2, kutu.Y + 2, kutu.Width - 4, kutu.Height - 2), XStringFormats.TopLeft);
                g.Restore(durum);
            }
        }
    }

    /// <summary>Gives the PDF writer DejaVu Sans (it has the Turkish letters) from the system font folders.</summary>
    internal class DejaVuFontCozucu : IFontResolver
    {
        internal const string Aile = "DejaVu Sans";
        private static bool kuruldu;

        internal static void Kur()
        {
            if (kuruldu) return;
            GlobalFontSettings.FontResolver = new DejaVuFontCozucu();
            kuruldu = true;
        }

        public string DefaultFontName => Aile;

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(isBold ? "DejaVuSans-Bold.ttf" : "DejaVuSans.ttf");
        }

        public byte[] GetFont(string faceName)
        {
            string[] klasorler =
            {
                Environment.GetFolderPath(Environment.SpecialFolder.Fonts),
                "/usr/share/fonts",
                "/usr/local/share/fonts",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts")
            };
            foreach (string klasor in klasorler.Where(k => k != "" && Directory.Exists(k)))
            {
                string dosya = Directory.EnumerateFiles(klasor, faceName, SearchOption.AllDirectories).FirstOrDefault();
                if (dosya != null) return File.ReadAllBytes(dosya);
            }
            throw new FileNotFoundException(faceName + " bulunamadı (fonts-dejavu-core).");
        }
    }
}

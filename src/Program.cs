using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace RenlaTo
{
    static class Program
    {
        /// <summary>
        /// Opens the screen named by the first argument: RenlaTo.exe SCREEN [ARG [ARG]].
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form ekran = EkranOlustur(args);
            if (ekran == null)
            {
                Console.Error.WriteLine("Kullanım: RenlaTo.exe frmUretim|frmIsEmriOlustur|frmKasaHareket|frmStokSatis|frmRaporlar|frmProjeksiyonRapor2 [ARG]");
                return 1;
            }
            Application.Run(ekran);
            return 0;
        }

        /// <summary>
        /// Sets the culture the code was written for and builds the named screen, or null for an unknown name.
        /// </summary>
        public static Form EkranOlustur(string[] args)
        {
            // The code swaps '.' for ',' before it parses numbers: Turkish number format.
            CultureInfo kultur = new CultureInfo("tr-TR");
            Thread.CurrentThread.CurrentCulture = kultur;
            Thread.CurrentThread.CurrentUICulture = kultur;
            string arg1 = args.Length > 1 ? args[1] : "";
            switch (args.Length > 0 ? args[0] : "")
            {
                case "frmUretim": return new frmUretim(arg1, args.Length > 2 ? args[2] : "");
                case "frmIsEmriOlustur": return new frmIsEmriOlustur();
                case "frmKasaHareket":
                    frmKasaHareket.kasaHareketIslemTipi = arg1 == "" ? "NORMAL" : arg1;
                    return new frmKasaHareket();
                case "frmStokSatis": return new frmStokSatis();
                case "frmRaporlar": return new frmRaporlar();
                case "frmProjeksiyonRapor2": return new frmProjeksiyonRapor2();
                default: return null;
            }
        }
    }
}

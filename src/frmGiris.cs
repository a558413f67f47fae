/*
 * Reads the application's appSettings into static strings once, when the class is first used, so
 * every screen sees the same values for the whole run. Each field's key is the field's own name.
 */
using System.Configuration;

namespace RenlaTo
{
    /// <summary>
    /// The settings of the login form that the screens read: filled from App.config, no login screen.
    /// </summary>
    public static class frmGiris
    {
        public static string connString = Ayar("connString");
        public static string sube_kodu = Ayar("sube_kodu");
        public static string depoNumarasi = Ayar("depoNumarasi");
        public static string kullanilanBirimNo = Ayar("kullanilanBirimNo");
        public static string istasyonNo = Ayar("istasyonNo");
        public static string sezonMeyvesiHangisi = Ayar("sezonMeyvesiHangisi");
        public static string parametreAktifSezon = Ayar("parametreAktifSezon");
        public static string parametreAktifStokKoduHammadde = Ayar("parametreAktifStokKoduHammadde");
        public static string parametreAktifStokKoduKalite2 = Ayar("parametreAktifStokKoduKalite2");
        public static string parametreAktifStokKoduKalite2Diger1 = Ayar("parametreAktifStokKoduKalite2Diger1");
        public static string parametreAktifStokKoduKalite2Diger2 = Ayar("parametreAktifStokKoduKalite2Diger2");
        public static string parametreAktifStokKoduKalite2Diger3 = Ayar("parametreAktifStokKoduKalite2Diger3");
        public static string girisYapanKullanici = Ayar("girisYapanKullanici");
        public static string mode = Ayar("mode");
        public static string teraziPortNumarasi = Ayar("teraziPortNumarasi");
        /// <summary>
        /// The name of the printer that frmBarcode sends labels to.
        /// </summary>
        public static string etiketYazici = Ayar("etiketYazici");

        /// <summary>
        /// A key missing from App.config gives an empty string rather than null, so callers can
        /// concatenate and split the values without null checks.
        /// </summary>
        static string Ayar(string anahtar)
        {
            return ConfigurationManager.AppSettings[anahtar] ?? "";
        }
    }
}

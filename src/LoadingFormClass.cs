/*
 * Holds the values of one loading form as a plain mutable record: text fields named for firms,
 * dates, waybill, carrier, vehicle, driver, pallet and product details, plus four numeric weight
 * fields. Each property reads and writes its private backing field directly. No property checks or
 * converts its value, so dates and times stay whatever text a caller stores. Each instance also
 * carries a child list of the same type, created empty by the constructor and reachable through
 * both Lists and the public _mlist field.
 */
namespace RenlaTo;

internal class LoadingFormClass
{

    /// <summary>
    /// This is the same storage that Lists reads and writes, so assigning either one replaces the
    /// list seen through the other. Either can be set to null, after which Lists returns null.
    /// </summary>
    public System.Collections.Generic.IList<RenlaTo.LoadingFormClass> _mlist;

    private string gonderilecekFirma;

    private string gonderimTarihi;

    private string varisTarihi;

    private string irsaliyeNumarasi;

    private string aliciFirmaUnvan;

    private string partiNoUst;

    private string nakliyeFirmasi;

    private string aracPlakasi;

    private string gonderenFirma;

    private string gonderilenSaat;

    private string surucuAdi;

    private string surucuTelefon;

    private string paletNumarasi;

    private string paletYonu;

    private string musteriKisaKodu;

    private string cesit;

    private string kalite;

    private string paketlemeTipi;

    private string paketlemeTipiMusteriYeGore;

    private string ebat;

    /// <summary>
    /// Pay2 and the three weights below are stored independently; no code links them.
    /// </summary>
    private double pay2;

    private double brutAgirlik;

    private double dara;

    /// <summary>
    /// Setting BrutAgirlik or Dara does not recompute NetAgirlik, so callers must keep the three
    /// consistent themselves.
    /// </summary>
    private double netAgirlik;

    private string ggn;

    private string ureticiAdi;

    private string traceNumber;

    private string lotNumarasi;

    private string urunYapanciIsmi;

    private string gonderilecekFirmaKisaIsmi;

    private string lotNumaralari;

    private string loggerNumaralari;

    /// <summary>
    /// These accessors pass values through unchanged, so null and empty strings are stored and
    /// returned as given.
    /// </summary>
    public string GonderilecekFirma { get => gonderilecekFirma; set => gonderilecekFirma = value; }

    public string GonderimTarihi { get => gonderimTarihi; set => gonderimTarihi = value; }

    public string VarisTarihi { get => varisTarihi; set => varisTarihi = value; }

    public string IrsaliyeNumarasi { get => irsaliyeNumarasi; set => irsaliyeNumarasi = value; }

    public string AliciFirmaUnvan { get => aliciFirmaUnvan; set => aliciFirmaUnvan = value; }

    public string PartiNoUst { get => partiNoUst; set => partiNoUst = value; }

    public string NakliyeFirmasi { get => nakliyeFirmasi; set => nakliyeFirmasi = value; }

    public string AracPlakasi { get => aracPlakasi; set => aracPlakasi = value; }

    public string GonderenFirma { get => gonderenFirma; set => gonderenFirma = value; }

    public string GonderilenSaat { get => gonderilenSaat; set => gonderilenSaat = value; }

    public string SurucuAdi { get => surucuAdi; set => surucuAdi = value; }

    public string SurucuTelefon { get => surucuTelefon; set => surucuTelefon = value; }

    public string PaletNumarasi { get => paletNumarasi; set => paletNumarasi = value; }

    public string PaletYonu { get => paletYonu; set => paletYonu = value; }

    public string MusteriKisaKodu { get => musteriKisaKodu; set => musteriKisaKodu = value; }

    public string Cesit { get => cesit; set => cesit = value; }

    public string Kalite { get => kalite; set => kalite = value; }

    public string PaketlemeTipi { get => paketlemeTipi; set => paketlemeTipi = value; }

    public string PaketlemeTipiMusteriYeGore { get => paketlemeTipiMusteriYeGore; set => paketlemeTipiMusteriYeGore = value; }

    public string Ebat { get => ebat; set => ebat = value; }

    public double Pay2 { get => pay2; set => pay2 = value; }

    public double BrutAgirlik { get => brutAgirlik; set => brutAgirlik = value; }

    public double Dara { get => dara; set => dara = value; }

    public double NetAgirlik { get => netAgirlik; set => netAgirlik = value; }

    public string GGN { get => ggn; set => ggn = value; }

    public string UreticiAdi { get => ureticiAdi; set => ureticiAdi = value; }

    public string TraceNumber { get => traceNumber; set => traceNumber = value; }

    public string LotNumarasi { get => lotNumarasi; set => lotNumarasi = value; }

    public string UrunYapanciIsmi { get => urunYapanciIsmi; set => urunYapanciIsmi = value; }

    public string GonderilecekFirmaKisaIsmi { get => gonderilecekFirmaKisaIsmi; set => gonderilecekFirmaKisaIsmi = value; }

    public string LotNumaralari { get => lotNumaralari; set => lotNumaralari = value; }

    public string LoggerNumaralari { get => loggerNumaralari; set => loggerNumaralari = value; }

    /// <summary>
    /// Lists starts as a new empty list, so a fresh instance never returns null from Lists until a
    /// caller assigns one. Items created with this constructor get their own empty lists, so
    /// nesting only grows as callers add records.
    /// </summary>
    public LoadingFormClass()
    {
        Lists = new System.Collections.Generic.List<LoadingFormClass>();
    }

    /// <summary>
    /// The getter returns the stored list object itself, not a copy, so items a caller adds through
    /// it change this instance's contents.
    /// </summary>
    public System.Collections.Generic.IList<LoadingFormClass> Lists { get => _mlist; set => _mlist = value; }
}

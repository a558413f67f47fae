using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// One database and one UI thread for all tests: no parallel runs.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenlaTo.Tests
{
    /// <summary>
    /// Runs the screens on one UI thread, answers their message boxes and records their texts.
    /// </summary>
    public static class Ui
    {
        static readonly BlockingCollection<Action> kuyruk = new BlockingCollection<Action>();
        static readonly List<string> mesajlar = new List<string>();

        /// <summary>The answer given to the next message boxes (OK by default).</summary>
        public static DialogResult Cevap = DialogResult.OK;

        static Ui()
        {
            Thread t = new Thread(() =>
            {
                var zamanlayici = new System.Windows.Forms.Timer { Interval = 20 };
                zamanlayici.Tick += (s, e) => MesajKutulariniCevapla();
                zamanlayici.Start();
                while (true)
                {
                    if (kuyruk.TryTake(out Action is_, 10)) is_();
                    Application.DoEvents();
                }
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        static void MesajKutulariniCevapla()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name != "MessageBoxForm" || f.DialogResult != DialogResult.None) continue;
                var alan = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                lock (mesajlar) mesajlar.Add((string)alan.GetValue(f));
                f.DialogResult = Cevap;
            }
        }

        /// <summary>Runs the action on the UI thread and returns the message box texts it showed.</summary>
        public static List<string> Calistir(Action is_)
        {
            lock (mesajlar) mesajlar.Clear();
            Exception hata = null;
            using (var bitti = new ManualResetEventSlim())
            {
                kuyruk.Add(() =>
                {
                    try { is_(); } catch (Exception h) { hata = h; }
                    bitti.Set();
                });
                if (!bitti.Wait(TimeSpan.FromSeconds(60))) throw new TimeoutException("UI işi bitmedi");
            }
            if (hata != null) throw new Exception("UI işi hata verdi", hata);
            lock (mesajlar) return mesajlar.ToList();
        }

        public static T Calistir<T>(Func<T> is_)
        {
            T sonuc = default(T);
            Calistir(() => { sonuc = is_(); });
            return sonuc;
        }

        /// <summary>Builds the screen as the start does and shows it (its Load runs).</summary>
        public static Form Ac(params string[] args)
        {
            return Calistir(() =>
            {
                Form ekran = Program.EkranOlustur(args);
                ekran.Show();
                return ekran;
            });
        }

        public static void Kapat(Form ekran)
        {
            Calistir(() => { if (!ekran.IsDisposed) ekran.Dispose(); });
        }

        /// <summary>A field of the screen (a control or a value), private ones included.</summary>
        public static T Alan<T>(object nesne, string ad)
        {
            return (T)AlanBilgisi(nesne.GetType(), ad).GetValue(nesne);
        }

        public static void AlanYaz(object nesne, string ad, object deger)
        {
            AlanBilgisi(nesne.GetType(), ad).SetValue(nesne, deger);
        }

        static FieldInfo AlanBilgisi(Type tip, string ad)
        {
            for (Type t = tip; t != null; t = t.BaseType)
            {
                var f = t.GetField(ad, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f;
            }
            throw new MissingFieldException(tip.Name, ad);
        }

        /// <summary>Calls a method of the screen on the UI thread; an event handler gets (null, EventArgs.Empty).</summary>
        public static List<string> Cagir(object nesne, string metot, params object[] args)
        {
            MethodInfo m = nesne.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == metot && (args.Length == 0 || x.GetParameters().Length == args.Length));
            if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { null, EventArgs.Empty };
            return Calistir(() =>
            {
                try { m.Invoke(nesne, args); }
                catch (TargetInvocationException h) { throw h.InnerException; }
            });
        }
    }

    /// <summary>Direct access to the test database (the SQL Server stand-in).</summary>
    public static class Db
    {
        static SqlCommand Komut(SqlConnection baglanti, string sql, object[] degerler)
        {
            var komut = new SqlCommand(sql, baglanti);
            for (int i = 0; i < degerler.Length; i++)
                komut.Parameters.AddWithValue("@p" + i, degerler[i] ?? DBNull.Value);
            return komut;
        }

        /// <summary>Runs a statement; values are bound as @p0, @p1, ...</summary>
        public static int Calistir(string sql, params object[] degerler)
        {
            using (var baglanti = new SqlConnection(frmGiris.connString))
            {
                baglanti.Open();
                return Komut(baglanti, sql, degerler).ExecuteNonQuery();
            }
        }

        public static object Deger(string sql, params object[] degerler)
        {
            using (var baglanti = new SqlConnection(frmGiris.connString))
            {
                baglanti.Open();
                return Komut(baglanti, sql, degerler).ExecuteScalar();
            }
        }

        public static DataTable Tablo(string sql, params object[] degerler)
        {
            using (var baglanti = new SqlConnection(frmGiris.connString))
            {
                var tablo = new DataTable();
                new SqlDataAdapter(Komut(baglanti, sql, degerler)).Fill(tablo);
                return tablo;
            }
        }

        /// <summary>Empties the named tables, so a test sees only its own rows.</summary>
        public static void Temizle(params string[] tablolar)
        {
            foreach (string tablo in tablolar) Calistir("DELETE FROM " + tablo);
        }
    }
}

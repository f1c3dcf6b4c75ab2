using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvdaVo.Tests
{
    /// <summary>
    /// A tesztek segédeszközei. Minden teszt ugyanazon az egy UI szálon fut, mert a Windows Forms
    /// ablakai és időzítői ahhoz a szálhoz kötődnek, amelyen létrejöttek.
    /// </summary>
    static class UI
    {
        static readonly BlockingCollection<Action> sor = new BlockingCollection<Action>();

        static UI()
        {
            Thread szál = new Thread(() =>
            {
                // Az eseménykezelők kivételei ne hibaablakba menjenek, hanem a tesztbe.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                foreach (Action teendő in sor.GetConsumingEnumerable()) teendő();
            });
            szál.IsBackground = true;
            szál.SetApartmentState(ApartmentState.STA);
            szál.Start();
        }

        public static void Futtat(Action teszt)
        {
            ExceptionDispatchInfo hiba = null;
            ManualResetEventSlim kész = new ManualResetEventSlim();
            sor.Add(() =>
            {
                try { teszt(); }
                catch (Exception e) { hiba = ExceptionDispatchInfo.Capture(e); }
                finally { kész.Set(); }
            });
            Assert.True(kész.Wait(TimeSpan.FromSeconds(90)), "a teszt nem ért véget");
            if (hiba != null) hiba.Throw();
        }

        /// <summary>
        /// Feldolgozza az üzeneteket, amíg a feltétel nem teljesül vagy le nem jár az idő.
        /// </summary>
        public static bool Vár(Func<bool> feltétel, int ezredmásodperc = 10000)
        {
            DateTime határidő = DateTime.Now.AddMilliseconds(ezredmásodperc);
            while (!feltétel() && DateTime.Now < határidő)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return feltétel();
        }

        /// <summary>
        /// Amíg a blokk fut (például egy modális ablak), 50 ms-onként meghívja a teendőt.
        /// </summary>
        public static void Közben(Action teendő, Action blokk)
        {
            using (System.Windows.Forms.Timer időzítő = new System.Windows.Forms.Timer())
            {
                időzítő.Interval = 50;
                időzítő.Tick += (s, e) => teendő();
                időzítő.Start();
                blokk();
            }
        }

        public static T[] Nyitott<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Where(f => f.Visible).ToArray();
        }

        /// <summary>
        /// A nyitott üzenetablakok (MessageBox) szövegei; bezárja őket.
        /// </summary>
        public static string ÜzenetablakokBezárása()
        {
            string szövegek = "";
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                szövegek += Privát(f, "msgbox_text");
                f.Close();
            }
            return szövegek;
        }

        public static object Privát(object o, string mező)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(mező, BindingFlags.NonPublic | BindingFlags.Instance);
                if (fi != null) return fi.GetValue(o);
            }
            throw new MissingFieldException(mező);
        }

        /// <summary>
        /// A vezérlő védett eseménykiváltó metódusa (OnMouseDown, OnKeyDown, ...).
        /// </summary>
        public static void Hív(Control c, string metódus, EventArgs e)
        {
            typeof(Control).GetMethod(metódus, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        public static T Vezérlő<T>(Control szülő, string név) where T : Control
        {
            return (T)szülő.Controls.Find(név, true).Single();
        }

        /// <summary>
        /// Egy "a jel b" alakú művelet értéke. Laza írásnál a jel két oldalán szóköz áll, szorosnál nem.
        /// </summary>
        public static int Kiértékel(string művelet, bool laza, out string jel)
        {
            Match m = Regex.Match(művelet, laza ? @"^(\d+) ([-+∙:]) (\d+)$" : @"^(\d+)([-+∙:])(\d+)$");
            Assert.True(m.Success, művelet);
            int a = int.Parse(m.Groups[1].Value), b = int.Parse(m.Groups[3].Value);
            jel = m.Groups[2].Value;
            switch (jel)
            {
                case "+": return a + b;
                case "-": return a - b;
                case "∙": return a * b;
                default:
                    Assert.Equal(0, a % b);
                    return a / b;
            }
        }
    }
}

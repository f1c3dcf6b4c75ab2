/*
 * Decides at startup whether the trial period still allows the program to run. The constructor
 * reads the first-start code from a file and from the current user's registry, and writes the
 * current time to both when neither exists. It takes the earlier of the two decoded dates and
 * compares now with that date plus 30 days and with the decoded last-use time; MehetTovább holds
 * the result. Kódol and Visszafejt turn a date into its 14-digit form and back through a position
 * order and a replacement table, with one order for the first start and another for the last use.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace jelszovalkapcsolatosdolgok
{
    /// <summary>
    /// Induláskor ellenőrzi a próbaidőt. Az első indítás dátuma fájlban és a regisztrációs
    /// adatbázisban is megvan, ezek közül a korábbi számít; az utolsó használat dátuma a
    /// visszaállított órát fogja meg.
    /// </summary>
    internal class inditasellenor
    {
        const int próbaidőNapokban = 30;
        const string dátumForma = "yyyyMMddHHmmss";

        bool myMehetTovább;
        public bool MehetTovább
        {
            get { return myMehetTovább; }
        }

        public inditasellenor()
        {
            DateTime most = DateTime.Now;
            int[] sorrend1 = jelszovalkapcsolatosFajlokRegBejegyzesek.Karakter1Sorrend;
            int[] sorrend2 = jelszovalkapcsolatosFajlokRegBejegyzesek.Karakter2Sorrend;
            string fájl = jelszovalkapcsolatosFajlokRegBejegyzesek.elsőindításdátuma_fájl;
            // A missing file or registry value gives null, which later counts as the current time.
            string fájlbanKód = File.Exists(fájl) ? File.ReadAllText(fájl) : null;
            string regKód = RegisztrációOlvasás(jelszovalkapcsolatosFajlokRegBejegyzesek.elsőindításdátuma_reg_könyvtár,
                jelszovalkapcsolatosFajlokRegBejegyzesek.elsőindításdátuma_reg_bejegyzés);
            if (fájlbanKód == null && regKód == null)
            {
                // Első indítás: a mostani időpont kerül mindkét helyre.
                string kód = Kódol(most, sorrend1);
                File.WriteAllText(fájl, kód);
                RegisztrációÍrás(jelszovalkapcsolatosFajlokRegBejegyzesek.elsőindításdátuma_reg_könyvtár,
                    jelszovalkapcsolatosFajlokRegBejegyzesek.elsőindításdátuma_reg_bejegyzés, kód);
            }
            // A két tárolt dátum közül a korábbi számít.
            DateTime elsőIndítás = most;
            // A null code stands for now, so when only one store holds a value, that value
            // decides. For example, a missing file and a registry date 10 days ago give 10 days
            // ago.
            foreach (string kód in new string[] { fájlbanKód, regKód })
            {
                DateTime dátum = kód == null ? most : Visszafejt(kód, sorrend1);
                if (dátum < elsőIndítás) elsőIndítás = dátum;
            }

            string utolsóKód = RegisztrációOlvasás(jelszovalkapcsolatosFajlokRegBejegyzesek.utolsóhasználat_reg_könyvtár,
                jelszovalkapcsolatosFajlokRegBejegyzesek.utolsóhasználat_reg_bejegyzés);
            // A stored last use later than now means the clock was set back; a last use tomorrow
            // blocks the start. An unreadable last-use code decodes to DateTime.MinValue, which
            // never triggers this.
            bool óraVisszaállítva = utolsóKód != null && most < Visszafejt(utolsóKód, sorrend2);

            // Example: a first start 31 days ago makes now later than first start plus 30 days, so
            // the start is blocked; 29 days ago passes.
            if (óraVisszaállítva || most > elsőIndítás.AddDays(próbaidőNapokban))
            {
                MessageBox.Show("A program próbaideje lejárt, vagy a számítógép órája nem jól jár.");
                myMehetTovább = false;
            }
            else
            {
                // Last use is refreshed only on a successful start, so a blocked run leaves the
                // old value in place.
                RegisztrációÍrás(jelszovalkapcsolatosFajlokRegBejegyzesek.utolsóhasználat_reg_könyvtár,
                    jelszovalkapcsolatosFajlokRegBejegyzesek.utolsóhasználat_reg_bejegyzés, Kódol(most, sorrend2));
                myMehetTovább = true;
            }
        }

        /// <summary>
        /// A dátum 14 számjegye (éééé hh nn óó pp mm): az i. számjegy a sorrend[i]. helyre kerül,
        /// a d számjegy helyett a d. cserekarakter.
        /// </summary>
        internal static string Kódol(DateTime dátum, int[] sorrend)
        {
            string számjegyek = dátum.ToString(dátumForma, CultureInfo.InvariantCulture);
            string[] csere = jelszovalkapcsolatosFajlokRegBejegyzesek.CsereKarakterek;
            string[] kód = new string[számjegyek.Length];
            for (int i = 0; i < számjegyek.Length; i++)
            {
                // Each digit is replaced by the table entry at its value, so digit 7 becomes
                // csere[7], and is stored at position sorrend[i]. The order has to list 14
                // different positions below 14 so that every slot is filled exactly once.
                kód[sorrend[i]] = csere[számjegyek[i] - '0'];
            }
            return string.Concat(kód);
        }

        /// <summary>
        /// A Kódol fordítottja. Olvashatatlan adatból a legkorábbi dátum lesz, így a próbaidő
        /// lejártnak számít.
        /// </summary>
        static DateTime Visszafejt(string kód, int[] sorrend)
        {
            string[] csere = jelszovalkapcsolatosFajlokRegBejegyzesek.CsereKarakterek;
            char[] számjegyek = new char[sorrend.Length];
            // The loop stops at an order entry past the end of the code; unread slots stay '\0',
            // and the parse below then fails.
            for (int i = 0; i < sorrend.Length && sorrend[i] < kód.Length; i++)
            {
                // A character that is not in the table gives index -1, which is the character just
                // before '0' and also fails the parse.
                számjegyek[i] = (char)('0' + Array.IndexOf(csere, kód[sorrend[i]].ToString()));
            }
            DateTime dátum;
            if (!DateTime.TryParseExact(new string(számjegyek), dátumForma, CultureInfo.InvariantCulture, DateTimeStyles.None, out dátum))
            {
                dátum = DateTime.MinValue;
            }
            return dátum;
        }

        static string RegisztrációOlvasás(string könyvtár, string bejegyzés)
        {
            using (RegistryKey kulcs = Registry.CurrentUser.OpenSubKey(könyvtár))
            {
                // A missing key gives null, and so does a value that is not a string.
                return kulcs == null ? null : kulcs.GetValue(bejegyzés) as string;
            }
        }

        static void RegisztrációÍrás(string könyvtár, string bejegyzés, string érték)
        {
            // CreateSubKey opens the key, or creates it together with its parents.
            using (RegistryKey kulcs = Registry.CurrentUser.CreateSubKey(könyvtár))
            {
                kulcs.SetValue(bejegyzés, érték);
            }
        }
    }
}

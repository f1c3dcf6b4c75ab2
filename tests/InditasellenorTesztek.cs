/*
 * xUnit tests of the startup check. They write chosen first-start and last-use dates in the stored
 * form, run the check and read MehetTovább. Indítás saves the file and both registry values first
 * and puts them back in finally, even when an assertion fails, so the user's own trial data are
 * left as they were.
 */
using System;
using System.IO;
using System.Linq;
using jelszovalkapcsolatosdolgok;
using Microsoft.Win32;
using Xunit;

namespace EvdaVo.Tests
{
    /// <summary>
    /// Az indítás ellenőrzése. Minden teszt visszaállítja, amit a fájlban és a regisztrációs
    /// adatbázisban megváltoztatott.
    /// </summary>
    public class InditasellenorTesztek
    {
        /// <summary>
        /// Key path and value name of the first-start and the last-use registry entries, at index 0
        /// and 1 for Olvas and Ír.
        /// </summary>
        static readonly string[][] bejegyzések =
        {
            new[] { jelszovalkapcsolatosFajlokRegBejegyzesek.elsőindításdátuma_reg_könyvtár, jelszovalkapcsolatosFajlokRegBejegyzesek.elsőindításdátuma_reg_bejegyzés },
            new[] { jelszovalkapcsolatosFajlokRegBejegyzesek.utolsóhasználat_reg_könyvtár, jelszovalkapcsolatosFajlokRegBejegyzesek.utolsóhasználat_reg_bejegyzés },
        };

        static string Olvas(int i)
        {
            // With a full HKEY_CURRENT_USER path, Registry.GetValue gives null both when the key
            // is missing and when the value is missing.
            return Registry.GetValue(@"HKEY_CURRENT_USER\" + bejegyzések[i][0], bejegyzések[i][1], null) as string;
        }

        static void Ír(int i, string érték)
        {
            using (RegistryKey kulcs = Registry.CurrentUser.CreateSubKey(bejegyzések[i][0]))
            {
                // Null removes the value; the false argument keeps an already missing value from
                // throwing.
                if (érték == null) kulcs.DeleteValue(bejegyzések[i][1], false);
                else kulcs.SetValue(bejegyzések[i][1], érték);
            }
        }

        /// <summary>
        /// A megadott első indítással és utolsó használattal (null: nincs) indít, és megmondja,
        /// mehet-e tovább a program; közben az üzenetablakot bezárja.
        /// </summary>
        static bool Indítás(DateTime? elsőIndítás, DateTime? utolsóHasználat, Action ellenőrzés = null)
        {
            string fájl = jelszovalkapcsolatosFajlokRegBejegyzesek.elsőindításdátuma_fájl;
            string eredetiFájl = File.Exists(fájl) ? File.ReadAllText(fájl) : null;
            string[] eredeti = { Olvas(0), Olvas(1) };
            try
            {
                string első = elsőIndítás == null ? null : inditasellenor.Kódol(elsőIndítás.Value, jelszovalkapcsolatosFajlokRegBejegyzesek.Karakter1Sorrend);
                // A null date removes the file as well as the registry value, as on a first start.
                if (első == null) File.Delete(fájl);
                else File.WriteAllText(fájl, első);
                Ír(0, első);
                Ír(1, utolsóHasználat == null ? null : inditasellenor.Kódol(utolsóHasználat.Value, jelszovalkapcsolatosFajlokRegBejegyzesek.Karakter2Sorrend));
                bool mehet = false;
                UI.Futtat(() => UI.Közben(() => UI.ÜzenetablakokBezárása(), () => mehet = new inditasellenor().MehetTovább));
                // The check runs while the written state is still in place, before finally
                // restores it.
                if (ellenőrzés != null) ellenőrzés();
                return mehet;
            }
            finally
            {
                if (eredetiFájl == null) File.Delete(fájl);
                else File.WriteAllText(fájl, eredetiFájl);
                Ír(0, eredeti[0]);
                Ír(1, eredeti[1]);
            }
        }

        [Fact]
        public void AzElsőIndításMehetÉsMindkétHelyreFelíródik()
        {
            DateTime most = DateTime.Now;
            Assert.True(Indítás(null, null, () =>
            {
                string kód = File.ReadAllText(jelszovalkapcsolatosFajlokRegBejegyzesek.elsőindításdátuma_fájl);
                Assert.Equal(kód, Olvas(0));
                // The check writes its own current time, and dátumForma keeps whole seconds, so
                // the stored value can be a second or two after most.
                Assert.Contains(kód, new[] { most, most.AddSeconds(1), most.AddSeconds(2) }
                    .Select(d => inditasellenor.Kódol(d, jelszovalkapcsolatosFajlokRegBejegyzesek.Karakter1Sorrend)));
                // A successful start also writes the last use.
                Assert.NotNull(Olvas(1));
            }));
        }

        [Fact]
        public void HarmincegyNapMúlvaNemMehet()
        {
            // 29 days after the first start passes and 31 fails, both with last use yesterday, so
            // only the 30-day limit decides.
            Assert.True(Indítás(DateTime.Now.AddDays(-29), DateTime.Now.AddDays(-1)));
            Assert.False(Indítás(DateTime.Now.AddDays(-31), DateTime.Now.AddDays(-1)));
        }

        [Fact]
        public void VisszaállítottÓrávalNemMehet()
        {
            // A last use one day in the future means the clock was set back, so even a first start
            // only 2 days old fails.
            Assert.False(Indítás(DateTime.Now.AddDays(-2), DateTime.Now.AddDays(1)));
        }
    }
}

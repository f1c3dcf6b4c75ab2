/*
 * Checks that generating an operation for a number gives an expression whose value is that number.
 * The expression may use only the operators of the current game type, and this holds in both the
 * spaced and the unspaced display form. The settings are static, so the test restores them
 * afterwards.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace EvdaVo.Tests
{
    public class SzamEsMuveletTesztek
    {
        /// <summary>
        /// Allowed operator characters for each game type. These must be the characters that
        /// UI.Kiértékel parses, and Assert.Contains checks the found operator as a substring of
        /// this text.
        /// </summary>
        static readonly Dictionary<EnumJátékTípusok, string> jelek = new Dictionary<EnumJátékTípusok, string>
        {
            { EnumJátékTípusok.Összeadás, "+" }, { EnumJátékTípusok.Kivonás, "-" },
            { EnumJátékTípusok.Szorzás, "∙" }, { EnumJátékTípusok.Osztás, ":" },
            { EnumJátékTípusok.ÖsszeadásKivonás, "+-" }, { EnumJátékTípusok.SzorzásOsztás, "∙:" },
            { EnumJátékTípusok.Minden, "+-∙:" },
        };

        [Fact]
        public void AMűveletMindenJátéktípusbanASzámotAdja()
        {
            UI.Futtat(() =>
            {
                try
                {
                    foreach (Beallitasok.MűveletMegjelenésiFormák forma in new[] { Beallitasok.MűveletMegjelenésiFormák.Laza, Beallitasok.MűveletMegjelenésiFormák.Szoros })
                    {
                        Beallitasok.MűveletMegjelenése = forma;
                        foreach (EnumJátékTípusok típus in jelek.Keys)
                        {
                            classDominóStatic.JátékTípus = típus;
                            // Every number from 0 to 12 is tried, zero included.
                            for (int szám = 0; szám <= 12; szám++)
                            {
                                ClassSzámÉsMűvelet sm = new ClassSzámÉsMűvelet(enumDominóFélKijelzőTípus.művelet);
                                sm.Szám = szám.ToString();
                                sm.ÚjMűvelet();
                                string jel;
                                // The form picks the pattern: Laza requires spaces around the sign
                                // and Szoros allows none.
                                Assert.Equal(szám, UI.Kiértékel(sm.Művelet, forma == Beallitasok.MűveletMegjelenésiFormák.Laza, out jel));
                                Assert.Contains(jel, jelek[típus]);
                            }
                        }
                    }
                }
                finally
                {
                    // Back to the values the other tests expect.
                    Beallitasok.MűveletMegjelenése = Beallitasok.MűveletMegjelenésiFormák.Laza;
                    classDominóStatic.JátékTípus = EnumJátékTípusok.Összeadás;
                }
            });
        }

        [Fact]
        public void SzámNélkülNincsMűvelet()
        {
            // Without a Szám set, ÚjMűvelet must fail with FormatException instead of producing an
            // operation.
            UI.Futtat(() => Assert.Throws<FormatException>(() => new ClassSzámÉsMűvelet(enumDominóFélKijelzőTípus.szám).ÚjMűvelet()));
        }
    }
}

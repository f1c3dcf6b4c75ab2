/*
 * xUnit tests that drive the main window through its launch buttons. One button opens the number
 * domino, and the test checks the game type set before it opens. The other opens the settings
 * window, and the tests check what its OK button writes back to the static Beallitasok values.
 * Each test restores the static values it changes, because every test and window in the process
 * shares them.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvdaVo.Tests
{
    public class FoablakEsBeallitasokTesztek
    {
        [Fact]
        public void AJátékgombASzámdominótNyitjaABeállítottJátéktípussal()
        {
            UI.Futtat(() =>
            {
                using (FormFőablak főablak = new FormFőablak())
                {
                    főablak.Show();
                    // Once shown, the main window has to hold 8 launch buttons.
                    Assert.Equal(8, főablak.Controls.OfType<Indítógomb>().Count());
                    FormSzámDominó megnyitott = null;
                    EnumJátékTípusok típus = EnumJátékTípusok.Összeadás;
                    UI.Közben(() =>
                    {
                        foreach (FormSzámDominó játék in UI.Nyitott<FormSzámDominó>())
                        {
                            megnyitott = játék;
                            // The type is read while the game window is open, after the button has
                            // set it and before the test resets it.
                            típus = classDominóStatic.JátékTípus;
                            játék.Close();
                        }
                    }, () => főablak.Controls.OfType<Indítógomb>().Single(g => g.Text == "Szorzás és osztás").PerformClick());
                    Assert.NotNull(megnyitott);
                    // Closing the game window has to leave it disposed.
                    Assert.True(megnyitott.IsDisposed);
                    Assert.Equal(EnumJátékTípusok.SzorzásOsztás, típus);
                    // The static game type goes back to Összeadás so that later tests start from
                    // it.
                    classDominóStatic.JátékTípus = EnumJátékTípusok.Összeadás;
                }
            });
        }

        /// <summary>
        /// Megnyitja a beállításokat a Beállítások gombbal, és az ablakon elvégzi a teendőt.
        /// </summary>
        static void Beállítások(System.Action<FormBeállítások> teendő)
        {
            using (FormFőablak főablak = new FormFőablak())
            {
                főablak.Show();
                bool kész = false;
                UI.Közben(() =>
                {
                    FormBeállítások ablak = UI.Nyitott<FormBeállítások>().SingleOrDefault();
                    // The flag lets the action run only once, even if the settings window is still
                    // found afterwards.
                    if (ablak == null || kész) return;
                    kész = true;
                    teendő(ablak);
                }, () => főablak.Controls.OfType<Indítógomb>().Single(g => g.Text == "Beállítások").PerformClick());
                // The test fails if the settings window never opened.
                Assert.True(kész);
            }
        }

        [Fact]
        public void AzOkkalBeírtBeállításAKövetkezőMűveletbenLátszik()
        {
            UI.Futtat(() =>
            {
                try
                {
                    Beállítások(ablak =>
                    {
                        UI.Vezérlő<RadioButton>(ablak, "radioButtonSzoros").Checked = true;
                        UI.Vezérlő<NumericUpDown>(ablak, "numericUpDownEredményMaximum").Value = 20;
                        UI.Vezérlő<CheckBox>(ablak, "checkBoxJutalomjáték").Checked = true;
                        UI.Vezérlő<Button>(ablak, "buttonOk").PerformClick();
                    });
                    // After OK, all three edits have to show up in the static values.
                    Assert.Equal(Beallitasok.MűveletMegjelenésiFormák.Szoros, Beallitasok.MűveletMegjelenése);
                    Assert.Equal(20, Beallitasok.EredményMaximum);
                    Assert.True(Beallitasok._JutalomjátékEngedélyezett);
                    // An operation built for the number 15 after the change has to give 15 in the
                    // check below, so later operations use the new settings.
                    ClassSzámÉsMűvelet sm = new ClassSzámÉsMűvelet(enumDominóFélKijelzőTípus.művelet);
                    sm.Szám = "15";
                    sm.ÚjMűvelet();
                    string jel;
                    Assert.Equal(15, UI.Kiértékel(sm.Művelet, false, out jel));
                    // Ok nélkül bezárva semmi sem íródik vissza.
                    Beállítások(ablak =>
                    {
                        UI.Vezérlő<RadioButton>(ablak, "radioButtonLaza").Checked = true;
                        ablak.Close();
                    });
                    // Choosing Laza and then closing without OK leaves Szoros in place.
                    Assert.Equal(Beallitasok.MűveletMegjelenésiFormák.Szoros, Beallitasok.MűveletMegjelenése);
                }
                finally
                {
                    // Restores the defaults: Laza, a result maximum of 10, and the reward game
                    // off.
                    Beallitasok.MűveletMegjelenése = Beallitasok.MűveletMegjelenésiFormák.Laza;
                    Beallitasok.EredményMaximum = 10;
                    Beallitasok._JutalomjátékEngedélyezett = false;
                }
            });
        }

        [Fact]
        public void ALegnagyobbnálNagyobbLegkisebbÉrtékNemÍródikVissza()
        {
            UI.Futtat(() =>
            {
                string üzenet = "";
                Beállítások(ablak =>
                {
                    UI.Vezérlő<NumericUpDown>(ablak, "numericUpDownOsztóMinimum").Value = 9;
                    UI.Vezérlő<NumericUpDown>(ablak, "numericUpDownOsztóMaximum").Value = 3;
                    UI.Vezérlő<CheckBox>(ablak, "checkBoxÓra").Checked = false;
                    // A minimum of 9 above a maximum of 3 makes OK show a message box instead of
                    // closing the window.
                    UI.Közben(() => üzenet += UI.ÜzenetablakokBezárása(), () => UI.Vezérlő<Button>(ablak, "buttonOk").PerformClick());
                    Assert.True(ablak.Visible);
                    ablak.Close();
                });
                Assert.NotEqual("", üzenet);
                // None of the edits is written back, not even the unchecked clock box: the minimum
                // stays 0, the maximum stays 10 and the clock stays on.
                Assert.Equal(0, Beallitasok.OsztóMinimum);
                Assert.Equal(10, Beallitasok.OsztóMaximum);
                Assert.True(Beallitasok._Óra);
            });
        }
    }
}

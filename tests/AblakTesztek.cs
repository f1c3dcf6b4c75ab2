/*
 * xUnit tests that open the program's windows and check what they show and when they close: the
 * answer message, the score display, the background window with and without a clock, the reward
 * chooser with default and with saved button positions, its F1 help, and the input box. Tests that
 * change a shared setting or write a file restore it in finally, so later tests see the defaults.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvdaVo.Tests
{
    public class AblakTesztek
    {
        [Fact]
        public void AzÜzenetablakSzövegetÉsKépetMutatÉsMagátólBezárul()
        {
            UI.Futtat(() =>
            {
                // Both answers are checked. The dialog has to close by itself, since nothing in
                // the loop closes it before the assertions run.
                foreach (megoldások_enum válasz in new[] { megoldások_enum.jó, megoldások_enum.rossz })
                {
                    using (Form_üzenet üzenet = new Form_üzenet(válasz))
                    {
                        üzenet.ShowDialog();
                        string várt = válasz == megoldások_enum.jó ? "Kitűnő megoldás!\nGratulálok!" : "Ez sajnos nem jó!\nKérlek, próbáld meg újra!";
                        Assert.Equal(várt, UI.Vezérlő<Label>(üzenet, "label_üzenet").Text);
                        Assert.NotNull(UI.Vezérlő<PictureBox>(üzenet, "pic_üzenetkép").Image);
                    }
                }
            });
        }

        [Fact]
        public void APontszámFelszámolÉsEgyszerJelez()
        {
            UI.Futtat(() =>
            {
                using (ClassPontszámKijelző kijelző = new ClassPontszámKijelző())
                {
                    int jelzések = 0;
                    kijelző.VégeEsemény += () => jelzések++;
                    kijelző.Size = new Size(100, 100);
                    Label címke = kijelző.Controls.OfType<Label>().Single();
                    // Right after 50 is set the label still shows 0, so the score counts up rather
                    // than jumping.
                    kijelző.Pontszám = 50;
                    Assert.Equal("0", címke.Text);
                    Assert.True(UI.Vár(() => jelzések > 0));
                    UI.Vár(() => false, 300);
                    // After the end signal, the label has to stay at 50 and the signal count at 1,
                    // so reaching the target signals only once.
                    Assert.Equal("50", címke.Text);
                    Assert.Equal(1, jelzések);
                    // Lowering the score to 20 shows the new value at once and gives no new
                    // signal.
                    kijelző.Pontszám = 20;
                    Assert.Equal("20", címke.Text);
                    UI.Vár(() => false, 300);
                    Assert.Equal(1, jelzések);
                }
            });
        }

        [Fact]
        public void AHáttérMegmutatjaAzAblakotÉsVeleZárulÓrávalVagyAnélkül()
        {
            UI.Futtat(() =>
            {
                try
                {
                    foreach (bool óra in new[] { true, false })
                    {
                        // The setting is read when the background window is built, so it is set
                        // before the constructor runs; finally puts it back to true.
                        Beallitasok._Óra = óra;
                        Form belső = new Form();
                        bool láttuk = false;
                        FormIndítóÉsHáttér háttér = new FormIndítóÉsHáttér(belső);
                        // A clock has to exist and sit among the controls exactly when the setting
                        // is on.
                        Assert.Equal(óra, háttér.óra != null && háttér.Controls.Contains(háttér.óra));
                        UI.Közben(() => { if (belső.Visible) { láttuk = true; belső.Close(); } }, () => háttér.ShowDialog());
                        Assert.True(láttuk);
                        // Closing the inner form has to hide the background window as well, which
                        // ends its ShowDialog.
                        Assert.False(háttér.Visible);
                        háttér.Dispose();
                        belső.Dispose();
                    }
                }
                finally
                {
                    Beallitasok._Óra = true;
                }
            });
        }

        [Fact]
        public void AJutalomválasztóHáromGombbalNyílikÉsAVisszaszámlálásVégénBezárul()
        {
            UI.Futtat(() =>
            {
                using (FormJutalomjáték jutalom = new FormJutalomjáték())
                {
                    DateTime kezdet = DateTime.Now;
                    Rectangle? hely = null;
                    UI.Közben(() => { if (jutalom.Visible) hely = jutalom.Bounds; }, () => jutalom.ShowDialog());
                    // The window has to lie fully inside the primary screen's working area.
                    Assert.True(Screen.PrimaryScreen.WorkingArea.Contains(hely.Value), hely.ToString());
                    Assert.Equal(3, jutalom.Controls.OfType<Indítógomb>().Count());
                    // With no click, the window closes by itself after a countdown, between 14 and
                    // 30 seconds after opening.
                    Assert.InRange((DateTime.Now - kezdet).TotalSeconds, 14, 30);
                }
            });
        }

        [Fact]
        public void AJutalomválasztóAMentettHelyekreTeszAGombokatÉsKattintásraBezárul()
        {
            string fájl = programpath.path + "jutpoziciok.list";
            // The six fractions give x and y of the client size for three buttons in turn. On an
            // 800×600 client, for example, the first button goes to (80, 120) and the third to
            // (400, 360).
            File.WriteAllLines(fájl, new[] { 0.1, 0.2, 0.3, 0.4, 0.5, 0.6 }.Select(x => x.ToString()).ToArray());
            try
            {
                UI.Futtat(() =>
                {
                    using (FormJutalomjáték jutalom = new FormJutalomjáték())
                    {
                        DateTime kezdet = DateTime.Now;
                        Point[] helyek = null;
                        UI.Közben(() =>
                        {
                            if (!jutalom.Visible || helyek != null) return;
                            Indítógomb[] gombok = jutalom.Controls.OfType<Indítógomb>().ToArray();
                            helyek = gombok.Select(g => g.Location).ToArray();
                            // Clicking the second button has to close the window well before the
                            // countdown would, within 10 seconds.
                            gombok[1].PerformClick();
                        }, () => jutalom.ShowDialog());
                        Size kliens = jutalom.ClientSize;
                        Assert.Equal(new Point((int)(kliens.Width * 0.1), (int)(kliens.Height * 0.2)), helyek[0]);
                        Assert.Equal(new Point((int)(kliens.Width * 0.5), (int)(kliens.Height * 0.6)), helyek[2]);
                        Assert.True((DateTime.Now - kezdet).TotalSeconds < 10);
                    }
                });
            }
            finally
            {
                // The position file is removed, so the other reward chooser tests run without it.
                File.Delete(fájl);
            }
        }

        [Fact]
        public void AzF1AJutalomválasztóSúgójátMutatja()
        {
            UI.Futtat(() =>
            {
                using (FormJutalomjáték jutalom = new FormJutalomjáték(true))
                {
                    jutalom.Show();
                    string szöveg = "";
                    // The text of the message boxes shown while F1 is handled has to equal the
                    // help file sugo/jutalomjatekok.txt.
                    UI.Közben(() => szöveg += UI.ÜzenetablakokBezárása(), () => UI.Hív(jutalom, "OnKeyDown", new KeyEventArgs(Keys.F1)));
                    Assert.Equal(File.ReadAllText(programpath.path + "sugo/jutalomjatekok.txt"), szöveg);
                    Assert.Contains("jutalomjáték", szöveg);
                }
            });
        }

        [Fact]
        public void ABeviteliAblakVálaszaABeírtSzövegOkUtánKülönbenNull()
        {
            UI.Futtat(() =>
            {
                foreach (bool ok in new[] { true, false })
                {
                    using (FormInputBox kérdés = new FormInputBox("Név", "Hogy hívnak?", "Anna"))
                    {
                        UI.Közben(() =>
                        {
                            if (!kérdés.Visible) return;
                            UI.Vezérlő<TextBox>(kérdés, "textBoxSzöveg").Text = "Béla";
                            if (ok) UI.Vezérlő<Button>(kérdés, "buttonOk").PerformClick();
                            else kérdés.Close();
                        }, () => kérdés.ShowDialog());
                        // The default text and the typed text are both ignored unless OK is
                        // clicked; closing the box any other way gives null.
                        Assert.Equal(ok ? "Béla" : null, kérdés.Válasz);
                    }
                }
            });
        }
    }
}

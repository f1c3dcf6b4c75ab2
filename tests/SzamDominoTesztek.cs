/*
 * Drives the number domino window through its own mouse handlers and reads its private state by
 * reflection to check the rules. Each test runs on the shared UI thread through UI.Futtat and
 * opens a fresh window with Megnyit. Dominoes are picked by the numbers they join: the domino for
 * place i carries the pair számok[i], számok[i+1], so the places form a chain. Húz simulates a
 * drag from the first half. UI.Közben runs a timer that closes modal windows while a drop, or a
 * whole game, is blocked in them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvdaVo.Tests
{
    /// <summary>
    /// A számdominó ablaka. A kockákat a saját egéreseményeik mozgatják, ahogy a program is.
    /// </summary>
    public class SzamDominoTesztek
    {
        static FormSzámDominó Megnyit()
        {
            FormSzámDominó játék = new FormSzámDominó();
            játék.Show();
            // A kockák a pálya széléről csúsznak be az otthonukba.
            UI.Vár(() => false, 1000);
            return játék;
        }

        /// <summary>
        /// Reflection readers for private fields of the window. Each call reads the field again, so
        /// the value is the one at the moment of the call. Pontszám also reads the public score of
        /// the score display.
        /// </summary>
        static int[] Számok(FormSzámDominó játék) { return (int[])UI.Privát(játék, "számok"); }
        static List<Rectangle> Helyek(FormSzámDominó játék) { return (List<Rectangle>)UI.Privát(játék, "helyek"); }
        static ClassDominóKocka[] Lerakottak(FormSzámDominó játék) { return (ClassDominóKocka[])UI.Privát(játék, "helyenLévőKockák"); }
        static int Pontszám(FormSzámDominó játék) { return ((ClassPontszámKijelző)UI.Privát(játék, "pontszámKijelző")).Pontszám; }

        static string Pár(ClassDominóKocka kocka)
        {
            // Gives a key such as "3,7", first half then second half. The tests match dominoes to
            // places by this string.
            return kocka.Szópár.ElsőSzó.Szám + "," + kocka.Szópár.MásodikSzó.Szám;
        }

        /// <summary>
        /// Az i. helyre való, még le nem rakott kocka.
        /// </summary>
        static ClassDominóKocka Jó(FormSzámDominó játék, int i)
        {
            // Placed dominoes are skipped so that one already on its place is not picked again.
            // First throws if no unplaced domino matches, which fails the test. i must be below
            // számok.Length - 1.
            return játék.Controls.OfType<ClassDominóKocka>().First(k => !Lerakottak(játék).Contains(k) && Pár(k) == Számok(játék)[i] + "," + Számok(játék)[i + 1]);
        }

        /// <summary>
        /// Az első felénél fogva (a fél bal felső sarka mellett) a kockát a cél pontig húzza, és ott
        /// elengedi. A cél pont helye a kockában az elengedés előtt a visszatérési érték.
        /// </summary>
        static Point Húz(ClassDominóKocka kocka, Point cél)
        {
            // The first half is the one whose Szöveg is the pair's first word. Single throws if
            // neither half or both halves match.
            Control fél = kocka.Controls.OfType<classDominóFélKijelző>().Single(f => f.Szöveg == kocka.Szópár.ElsőSzó);
            // Presses at (5,5) in the half's own coordinates.
            UI.Hív(fél, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // Mouse coordinates are relative to the half, so the target is converted by
            // subtracting the domino's position on the form and the half's position inside the
            // domino. For example, target (300,200), domino at (100,50) and half at (0,0) give
            // (200,150).
            UI.Hív(fél, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, cél.X - kocka.Left - fél.Left, cél.Y - kocka.Top - fél.Top, 0));
            // This is read after the move, so it uses the position the move left the domino in,
            // which is the point the rotation check compares.
            Point megfogottPont = new Point(cél.X - kocka.Left, cél.Y - kocka.Top);
            // The release coordinates are also recomputed from the domino's new position.
            UI.Hív(fél, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, cél.X - kocka.Left - fél.Left, cél.Y - kocka.Top - fél.Top, 0));
            return megfogottPont;
        }

        /// <summary>
        /// A point near the place's top-left corner, inside the place.
        /// </summary>
        static Point Belül(Rectangle hely) { return new Point(hely.Left + 10, hely.Top + 10); }

        [Fact]
        public void ADominókLáncotAlkotnakÉsAMűveletükASzámukat()
        {
            UI.Futtat(() =>
            {
                using (FormSzámDominó játék = Megnyit())
                {
                    int[] számok = Számok(játék);
                    ClassDominóKocka[] kockák = játék.Controls.OfType<ClassDominóKocka>().ToArray();
                    // There is one domino per place, including place 0, which already holds a
                    // domino when the window opens, as the next lines check.
                    Assert.Equal(Helyek(játék).Count, kockák.Length);
                    Assert.InRange(kockák.Length, 10, 16);
                    Assert.Equal(Helyek(játék)[0].Location, Lerakottak(játék)[0].Location);
                    // Sorted string sequences are compared, so the dominoes must be exactly the
                    // consecutive pairs of számok, in any order and with duplicates counted. This
                    // needs számok to have one more entry than there are dominoes.
                    Assert.Equal(Enumerable.Range(0, kockák.Length).Select(i => számok[i] + "," + számok[i + 1]).OrderBy(p => p),
                        kockák.Select(Pár).OrderBy(p => p));
                    foreach (ClassSzámÉsMűvelet fél in kockák.SelectMany(k => new[] { k.Szópár.ElsőSzó, k.Szópár.MásodikSzó }))
                    {
                        string jel;
                        // Each half's shown operation must evaluate to its number. The spaced form
                        // is expected, which is the setting the other test restores in its
                        // finally.
                        Assert.Equal(int.Parse(fél.Szám), UI.Kiértékel(fél.Művelet, true, out jel));
                    }
                }
            });
        }

        [Fact]
        public void ALegközelebbiHelyHelyzeteOldalankéntMás()
        {
            UI.Futtat(() =>
            {
                using (FormSzámDominó játék = Megnyit())
                {
                    Size k = játék.ClientSize;
                    ClassDominóKocka kocka = játék.Controls.OfType<ClassDominóKocka>().First();
                    // Each point is the middle of one edge of the client area: top gives
                    // ElsőSzóBalra, right ElsőSzóFel, bottom ElsőSzóJobbra and left ElsőSzóLe.
                    Assert.Equal(EnumDominóHelyzet.ElsőSzóBalra, játék.LegközelebbiHelyHelyzete(kocka, new Point(k.Width / 2, 0)));
                    Assert.Equal(EnumDominóHelyzet.ElsőSzóFel, játék.LegközelebbiHelyHelyzete(kocka, new Point(k.Width, k.Height / 2)));
                    Assert.Equal(EnumDominóHelyzet.ElsőSzóJobbra, játék.LegközelebbiHelyHelyzete(kocka, new Point(k.Width / 2, k.Height)));
                    Assert.Equal(EnumDominóHelyzet.ElsőSzóLe, játék.LegközelebbiHelyHelyzete(kocka, new Point(0, k.Height / 2)));
                }
            });
        }

        [Fact]
        public void AJóDominóBefordulAHelyéreKerülPontotÉrÉsOttMarad()
        {
            UI.Futtat(() =>
            {
                using (FormSzámDominó játék = Megnyit())
                {
                    // Place 4 is used because place 0 is filled from the start. The drop point is
                    // only inside the place, yet the domino must take its exact bounds and turn to
                    // ElsőSzóFel. One correct domino is worth 10 points.
                    Rectangle hely = Helyek(játék)[4];
                    ClassDominóKocka kocka = Jó(játék, 4);
                    Húz(kocka, Belül(hely));
                    Assert.Same(kocka, Lerakottak(játék)[4]);
                    Assert.Equal(hely, kocka.Bounds);
                    Assert.Equal(EnumDominóHelyzet.ElsőSzóFel, kocka.DominóHelyzet);
                    Assert.Equal(10, Pontszám(játék));
                    // A felszámolt pontszám átméretezés után is látszik.
                    ClassPontszámKijelző kijelző = (ClassPontszámKijelző)UI.Privát(játék, "pontszámKijelző");
                    Label pont = (Label)UI.Privát(kijelző, "labelPont");
                    // The label may update later, so the test waits for it. Widening by 2 pixels
                    // triggers a resize, after which the text must still be 10.
                    Assert.True(UI.Vár(() => pont.Text == "10"));
                    kijelző.Width += 2;
                    Assert.Equal("10", pont.Text);
                    // A lerakott kocka elhúzva visszacsúszik a helyére. Az állóból fekvőbe forduló
                    // kocka első felének bal felső sarka a bal alsó lesz, és a mutató alatt marad.
                    Assert.Equal(new Point(5, hely.Width - 5), Húz(kocka, Belül(Helyek(játék)[1])));
                    // The move back is animated, so the test waits for it. Place 1 must stay empty
                    // and the score must not change, so a placed domino is not scored again.
                    Assert.True(UI.Vár(() => kocka.Bounds == hely));
                    Assert.Null(Lerakottak(játék)[1]);
                    Assert.Equal(10, Pontszám(játék));
                }
            });
        }

        [Fact]
        public void ARosszVagyHelyenKívülElengedettDominóHazacsúszik()
        {
            UI.Futtat(() =>
            {
                using (FormSzámDominó játék = Megnyit())
                {
                    string jó = Számok(játék)[1] + "," + Számok(játék)[2];
                    // Any unplaced domino whose pair is not the one for place 1.
                    ClassDominóKocka kocka = játék.Controls.OfType<ClassDominóKocka>().First(k => !Lerakottak(játék).Contains(k) && Pár(k) != jó);
                    // Its starting position is its home, where it must slide back.
                    Point otthon = kocka.Location;
                    int üzenetek = 0;
                    // Counts and closes visible message windows. It runs from the UI.Közben timer,
                    // so a modal message shown during the drop does not block the test.
                    Action üzenetBezárása = () => { foreach (Form_üzenet ü in UI.Nyitott<Form_üzenet>()) { üzenetek++; ü.Close(); } };
                    // The centre of the window serves as a drop outside any place, and no message
                    // may appear there.
                    UI.Közben(üzenetBezárása, () => Húz(kocka, new Point(játék.ClientSize.Width / 2, játék.ClientSize.Height / 2)));
                    Assert.True(UI.Vár(() => kocka.Location == otthon));
                    Assert.Equal(0, üzenetek);
                    // A wrong domino dropped on place 1 shows exactly one message, then slides
                    // home, leaving place 1 empty and the score at 0.
                    UI.Közben(üzenetBezárása, () => Húz(kocka, Belül(Helyek(játék)[1])));
                    Assert.Equal(1, üzenetek);
                    Assert.True(UI.Vár(() => kocka.Location == otthon));
                    Assert.Null(Lerakottak(játék)[1]);
                    Assert.Equal(0, Pontszám(játék));
                }
            });
        }

        [Fact]
        public void HaMindenHelyMegteltVégeAJátéknakÉsBeállításSzerintJönAJutalomválasztó()
        {
            UI.Futtat(() =>
            {
                try
                {
                    // The full game is played once with the reward game off and once with it on.
                    // The setting is static, so the finally restores it to false for the other
                    // tests.
                    foreach (bool jutalomjáték in new[] { false, true })
                    {
                        Beallitasok._JutalomjátékEngedélyezett = jutalomjáték;
                        FormSzámDominó játék = Megnyit();
                        string eredmény = "", eredményAVálasztóElőtt = null;
                        bool játékNyitvaAVálasztóAlatt = false;
                        // The timer collects message texts and closes the messages. When the
                        // reward chooser shows, it records the text collected so far and whether
                        // the game window still exists, then clicks the first start button.
                        UI.Közben(() =>
                        {
                            foreach (Form_üzenet ü in UI.Nyitott<Form_üzenet>())
                            {
                                eredmény += UI.Vezérlő<Label>(ü, "label_üzenet").Text;
                                ü.Close();
                            }
                            foreach (FormJutalomjáték választó in UI.Nyitott<FormJutalomjáték>())
                            {
                                eredményAVálasztóElőtt = eredmény;
                                játékNyitvaAVálasztóAlatt = !játék.IsDisposed;
                                választó.Controls.OfType<Indítógomb>().First().PerformClick();
                            }
                        }, () =>
                        {
                            // Starts at 1 because place 0 is filled when the window opens. After
                            // the last drop the game must dispose its own window within the Vár
                            // timeout.
                            for (int i = 1; i < Helyek(játék).Count; i++)
                            {
                                Húz(Jó(játék, i), Belül(Helyek(játék)[i]));
                            }
                            Assert.True(UI.Vár(() => játék.IsDisposed));
                        });
                        // Only the dominoes dropped by the test score, 10 points each: with 12
                        // places, 11 drops give "110 pont".
                        Assert.Contains((10 * (Lerakottak(játék).Length - 1)) + " pont", eredmény);
                        // The chooser must appear only when enabled, while the game window is
                        // still open, and after the score message.
                        Assert.Equal(jutalomjáték, eredményAVálasztóElőtt != null);
                        Assert.Equal(jutalomjáték, játékNyitvaAVálasztóAlatt);
                        if (jutalomjáték) Assert.Contains(" pont", eredményAVálasztóElőtt);
                    }
                }
                finally
                {
                    Beallitasok._JutalomjátékEngedélyezett = false;
                }
            });
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvdaVo
{
    /// <summary>
    /// A számdominó: a pálya szélén körben, az óramutató járása szerint futó üres helyekre kell a
    /// dominókat sorba rakni, úgy, hogy minden kocka második fele a következő kocka első felével
    /// legyen egyenlő. A kockák otthona és a pontszám a gyűrű belsejében van.
    /// </summary>
    public class FormSzámDominó : FormMinta
    {
        /// <summary>
        /// A helyek a lánc sorrendjében; a helyzet azt mondja meg, merre esik a hely eleje.
        /// </summary>
        List<Rectangle> helyek = new List<Rectangle>();
        List<EnumDominóHelyzet> helyzetek = new List<EnumDominóHelyzet>();
        /// <summary>
        /// Az i. helyre rakott kocka, vagy null, ha a hely még szabad.
        /// </summary>
        ClassDominóKocka[] helyenLévőKockák;
        /// <summary>
        /// Az i. hely a számok[i] és a számok[i + 1] értékű feleket várja.
        /// </summary>
        int[] számok;
        ClassPontszámKijelző pontszámKijelző;
        /// <summary>
        /// A pálya rácsának egysége és a kocka rövidebb oldala képpontban.
        /// </summary>
        int egység, oldal;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormSzámDominó
            // 
            this.Name = "FormSzámDominó";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormSzámDominó_Load);
            this.ResumeLayout(false);
        }

        #endregion

        public FormSzámDominó()
        {
            InitializeComponent();
            Súgófájl = "szamdomino";
        }

        #region Metódusok
        /// <summary>
        /// A pálya a ClientSize-ból készül, ezért a Load-ban: egy 8x6 egységes rács, amelynek
        /// szélén fut a 12 hely, belsejében 3x4 cellában a kockák otthona és a pontszám.
        /// </summary>
        private void FormSzámDominó_Load(object sender, EventArgs e)
        {
            egység = Math.Min((ClientSize.Width - 2 * Beallitasok.Térköz) / 8, (ClientSize.Height - 2 * Beallitasok.Térköz) / 6);
            oldal = egység * 9 / 10;
            // Felül balról jobbra, jobb oldalt lefelé, alul jobbról balra, bal oldalt felfelé.
            for (int i = 0; i < 4; i++) HelyFelvétele(2 * i, 0, EnumDominóHelyzet.ElsőSzóBalra);
            for (int i = 0; i < 2; i++) HelyFelvétele(7, 1 + 2 * i, EnumDominóHelyzet.ElsőSzóFel);
            for (int i = 0; i < 4; i++) HelyFelvétele(6 - 2 * i, 5, EnumDominóHelyzet.ElsőSzóJobbra);
            for (int i = 0; i < 2; i++) HelyFelvétele(0, 3 - 2 * i, EnumDominóHelyzet.ElsőSzóLe);
            List<Rectangle> otthonok = new List<Rectangle>();
            for (int i = 0; i < 12; i++)
            {
                otthonok.Add(Cella(1 + 2 * (i % 3), 1 + i / 3, false));
            }

            helyenLévőKockák = new ClassDominóKocka[helyek.Count];
            számok = new int[helyek.Count + 1];
            for (int i = 0; i < számok.Length; i++)
            {
                számok[i] = hasznos.RndInt(Beallitasok.EredményMinimum, Beallitasok.EredményMaximum + 1);
            }
            for (int i = 0; i < helyek.Count; i++)
            {
                ClassDominóKocka kocka = new ClassDominóKocka();
                // A méret a Szópár előtt kell, mert a felek a kocka méretéből kapják a magukét.
                kocka.Size = new Size(2 * oldal, oldal);
                kocka.Szópár = new ClassSzópár(ÚjSzámÉsMűvelet(számok[i]), ÚjSzámÉsMűvelet(számok[i + 1]));
                kocka.egérfelesemény += new ClassDominóKocka.egérFel(kocka_egérfelesemény);
                Controls.Add(kocka);
                // A később hozzáadott vezérlő alulra kerül: a kocka legyen az üres helyek fölött.
                kocka.BringToFront();
                if (i == 0)
                {
                    // Az első kocka már a helyén van: ehhez kell a többit illeszteni.
                    kocka.Location = helyek[0].Location;
                    helyenLévőKockák[0] = kocka;
                    kocka.HelyetRögzít();
                }
                else
                {
                    int melyik = hasznos.RndInt(otthonok.Count);
                    kocka.Location = otthonok[melyik].Location;
                    otthonok.RemoveAt(melyik);
                    kocka.HelyetRögzít();
                    kocka.PályánKívülrőlBecsúsztat();
                }
            }

            // A megmaradt cella a pontszámé. A címkéje átméretezéskor készül, ezért előbb a méret.
            pontszámKijelző = new ClassPontszámKijelző();
            pontszámKijelző.Bounds = otthonok[0];
            Controls.Add(pontszámKijelző);
            pontszámKijelző.Pontszám = 0;
            pontszámKijelző.VégeEsemény += new ClassPontszámKijelző.Vége(pontszámKijelző_VégeEsemény);
        }

        /// <summary>
        /// A rács (oszlop, sor) cellájától induló, kockányi téglalap: fekvő cella 2x1, álló 1x2
        /// egység, a kocka a cella közepén.
        /// </summary>
        private Rectangle Cella(int oszlop, int sor, bool álló)
        {
            Size cella = new Size(2 * egység, egység);
            Size méret = new Size(2 * oldal, oldal);
            if (álló)
            {
                cella = hasznos.MéretFordító(cella);
                méret = hasznos.MéretFordító(méret);
            }
            return new Rectangle(Beallitasok.Térköz + oszlop * egység + (cella.Width - méret.Width) / 2,
                Beallitasok.Térköz + sor * egység + (cella.Height - méret.Height) / 2, méret.Width, méret.Height);
        }

        /// <summary>
        /// Új üres hely a lánc végére, látható kerettel.
        /// </summary>
        private void HelyFelvétele(int oszlop, int sor, EnumDominóHelyzet helyzet)
        {
            Rectangle hely = Cella(oszlop, sor, helyzet == EnumDominóHelyzet.ElsőSzóFel || helyzet == EnumDominóHelyzet.ElsőSzóLe);
            helyek.Add(hely);
            helyzetek.Add(helyzet);
            Label üresHely = new Label();
            üresHely.BorderStyle = BorderStyle.FixedSingle;
            üresHely.BackColor = Color.FromArgb(255, 224, 192);
            üresHely.Bounds = hely;
            Controls.Add(üresHely);
        }

        private ClassSzámÉsMűvelet ÚjSzámÉsMűvelet(int szám)
        {
            ClassSzámÉsMűvelet számÉsMűvelet = new ClassSzámÉsMűvelet(enumDominóFélKijelzőTípus.művelet);
            számÉsMűvelet.Szám = szám.ToString();
            számÉsMűvelet.ÚjMűvelet();
            return számÉsMűvelet;
        }

        /// <summary>
        /// A ponthoz legközelebbi szabad hely sorszáma (a hely belsejében lévő ponté maga a hely),
        /// vagy -1, ha nincs szabad hely.
        /// </summary>
        private int LegközelebbiSzabadHely(Point pont)
        {
            int legközelebbi = -1;
            long legkisebbTávolság = long.MaxValue;
            for (int i = 0; i < helyek.Count; i++)
            {
                if (helyenLévőKockák[i] != null) continue;
                long dx = Math.Max(0, Math.Max(helyek[i].Left - pont.X, pont.X - helyek[i].Right));
                long dy = Math.Max(0, Math.Max(helyek[i].Top - pont.Y, pont.Y - helyek[i].Bottom));
                if (dx * dx + dy * dy < legkisebbTávolság)
                {
                    legkisebbTávolság = dx * dx + dy * dy;
                    legközelebbi = i;
                }
            }
            return legközelebbi;
        }

        /// <summary>
        /// A húzott kocka ehhez fordul: a ponthoz legközelebbi szabad hely helyzete.
        /// </summary>
        public EnumDominóHelyzet LegközelebbiHelyHelyzete(ClassDominóKocka kocka, Point pont)
        {
            int hely = LegközelebbiSzabadHely(pont);
            if (hely < 0) return kocka.DominóHelyzet;
            return helyzetek[hely];
        }
        #endregion

        #region Eseménykezelők
        /// <summary>
        /// Elengedett kocka. A Szópár a megfogott felet adja elsőnek, és a húzás úgy fordította a
        /// kockát, hogy ez a fél a hely elejére essen.
        /// </summary>
        private void kocka_egérfelesemény(object sender, Point egérmutatóHelyeAzAblakban)
        {
            ClassDominóKocka kocka = (ClassDominóKocka)sender;
            int hely = LegközelebbiSzabadHely(egérmutatóHelyeAzAblakban);
            // A már lerakott kocka a helyére csúszik vissza, a helyen kívül elengedett az otthonába.
            if (Array.IndexOf(helyenLévőKockák, kocka) >= 0 || hely < 0 || !helyek[hely].Contains(egérmutatóHelyeAzAblakban))
            {
                kocka.eredetiHelyreVisszatesz();
            }
            else if (kocka.Szópár.ElsőSzó.Szám == számok[hely].ToString() && kocka.Szópár.MásodikSzó.Szám == számok[hely + 1].ToString())
            {
                kocka.Location = helyek[hely].Location;
                kocka.HelyetRögzít();
                helyenLévőKockák[hely] = kocka;
                pontszámKijelző.Pontszám += 10;
            }
            else
            {
                Form_üzenet üzenet = new Form_üzenet(megoldások_enum.rossz);
                üzenet.ShowDialog();
                üzenet.Dispose();
                kocka.eredetiHelyreVisszatesz();
            }
        }

        /// <summary>
        /// A pontszám felszámolt. Ha már minden hely megtelt, vége a játéknak.
        /// </summary>
        private void pontszámKijelző_VégeEsemény()
        {
            if (Array.IndexOf(helyenLévőKockák, null) >= 0) return;
            Form_üzenet üzenet = new Form_üzenet(megoldások_enum.jó,
                nyelvek.fordít("Kész a dominósor!") + "\n" + pontszámKijelző.Pontszám + nyelvek.fordít(" pontot szereztél."));
            üzenet.ShowDialog();
            üzenet.Dispose();
            if (Beallitasok._JutalomjátékEngedélyezett)
            {
                FormJutalomjáték jutalomjáték = new FormJutalomjáték();
                jutalomjáték.ShowDialog();
                jutalomjáték.Dispose();
            }
            Close();
        }
        #endregion
    }
}

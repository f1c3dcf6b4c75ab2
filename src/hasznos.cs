using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace EvdaVo
{
    /// <summary>
    /// Apró segédeljárások: véletlen számok, osztók, betűméret, pontok és méretek számolása, hang.
    /// </summary>
    public class hasznos
    {
        /// <summary>
        /// Véletlen egész a [0, max) tartományból.
        /// </summary>
        public static int RndInt(int max)
        {
            return classDominóStatic.Rnd.Next(max);
        }
        /// <summary>
        /// Véletlen egész a [min, max) tartományból, ezért a hívók max+1-et adnak át.
        /// </summary>
        public static int RndInt(int min, int max)
        {
            return classDominóStatic.Rnd.Next(min, max);
        }
        /// <summary>
        /// A szám pozitív osztói. A 0-nak bármi osztója (0 = k∙0), ekkor 1-től 10-ig mind az.
        /// </summary>
        public static int[] SzámOsztói(int szám)
        {
            List<int> osztók = new List<int>();
            int határ = szám == 0 ? 10 : Math.Abs(szám);
            for (int i = 1; i <= határ; i++)
            {
                if (szám % i == 0)
                {
                    osztók.Add(i);
                }
            }
            return osztók.ToArray();
        }
        public static Font betűméretezés(Control c)
        {
            return betűméretezés(c, 1);
        }
        /// <summary>
        /// A vezérlő betűcsaládjának és stílusának az a legnagyobb mérete, amellyel a vezérlő
        /// szövege még elfér a kliensterület arány-szorosában.
        /// </summary>
        public static Font betűméretezés(Control c, double arány)
        {
            Size hely = new Size((int)(c.ClientSize.Width * arány), (int)(c.ClientSize.Height * arány));
            float méret = 1;
            // A pontban mért betűméret nem haladhatja meg a képpontban mért magasságot.
            while (méret + 1 < hely.Height)
            {
                using (Font próba = new Font(c.Font.FontFamily, méret + 1, c.Font.Style))
                {
                    Size szövegméret = TextRenderer.MeasureText(c.Text, próba);
                    if (szövegméret.Width > hely.Width || szövegméret.Height > hely.Height) break;
                }
                méret++;
            }
            return new Font(c.Font.FontFamily, méret, c.Font.Style);
        }
        /// <summary>
        /// Kisebbre: a rövidebb oldalú négyzet.
        /// </summary>
        public static Size négyzetesít(Size méret, NégyzetesítésTípusok típus)
        {
            int oldal = Math.Min(méret.Width, méret.Height);
            return new Size(oldal, oldal);
        }
        public static Point PointÖsszeadás(Point a, Point b)
        {
            return new Point(a.X + b.X, a.Y + b.Y);
        }
        public static Point PointÖsszeadás(Point a, Point b, Point c)
        {
            return PointÖsszeadás(PointÖsszeadás(a, b), c);
        }
        public static Point Point_Kivonás(Point a, Point b)
        {
            return new Point(a.X - b.X, a.Y - b.Y);
        }
        /// <summary>
        /// A szélesség és a magasság felcserélve.
        /// </summary>
        public static Size MéretFordító(Size méret)
        {
            return new Size(méret.Height, méret.Width);
        }
        /// <summary>
        /// WAV fájl lejátszása várakozás nélkül.
        /// </summary>
        public static void Hanglejátszás(string útvonal)
        {
            new SoundPlayer(útvonal).Play();
        }
    }
}

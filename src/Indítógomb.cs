using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvdaVo
{
    /// <summary>
    /// Képes indítógomb: a felirat a kép fölött látszik, kattintáskor a feliratával jelez.
    /// </summary>
    public class Indítógomb : Button
    {
        public delegate void kattint(string gombNév);
        kattint myKatt;
        public event kattint katt
        {
            add
            {
                myKatt += value;
            }
            remove
            {
                myKatt -= value;
            }
        }

        /// <param name="képnév">A kép neve a képek mappájában, .wmf kiterjesztés nélkül.</param>
        public Indítógomb(string felirat, string képnév)
        {
            Text = felirat;
            BackgroundImage = Image.FromFile(programpath.Képek + képnév + ".wmf");
            BackgroundImageLayout = ImageLayout.Stretch;
            Click += new EventHandler(Indítógomb_Click);
        }

        private void Indítógomb_Click(object sender, EventArgs e)
        {
            if (myKatt != null) myKatt(Text);
        }

        /// <summary>
        /// A felirat betűméretét a gombhoz igazítja. A gomb méretének beállítása után kell hívni.
        /// </summary>
        public void FontMéretezés()
        {
            Font = hasznos.betűméretezés(this, 0.8);
        }
    }
}

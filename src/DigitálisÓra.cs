using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvdaVo
{
    /// <summary>
    /// A pontos időt mutató kijelző, másodpercenként frissül.
    /// </summary>
    public class DigitálisÓra : Label
    {
        Timer timerMásodperc;

        public DigitálisÓra()
        {
            TextAlign = ContentAlignment.MiddleCenter;
            Frissítés();
            // Az idő szövege mindig ugyanolyan hosszú, ezért a betűméret csak átméretezéskor változik.
            Resize += new EventHandler(DigitálisÓra_Resize);
            timerMásodperc = new Timer();
            timerMásodperc.Interval = 1000;
            timerMásodperc.Tick += new EventHandler(timerMásodperc_Tick);
            timerMásodperc.Enabled = true;
        }

        /// <summary>
        /// A számjegyek színe.
        /// </summary>
        public Color KijelzőSzíne
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        private void Frissítés()
        {
            Text = DateTime.Now.ToString("HH:mm:ss");
        }

        private void timerMásodperc_Tick(object sender, EventArgs e)
        {
            Frissítés();
        }

        private void DigitálisÓra_Resize(object sender, EventArgs e)
        {
            Font = hasznos.betűméretezés(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timerMásodperc.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

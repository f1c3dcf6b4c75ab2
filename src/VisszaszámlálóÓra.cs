/*
 * A label that counts whole seconds down. Start stores the count, shows it, fits the font to that
 * text and enables a one-second timer. Each tick lowers and shows the count, and at zero or below
 * it disables the timer and raises leteltAzIdőEsemény. Stop only disables the timer, so it raises
 * no event, and a later Start begins again from its own argument.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvdaVo
{
    /// <summary>
    /// Másodpercenként visszaszámláló kijelző. Nullánál megáll, és jelez.
    /// </summary>
    public class VisszaszámlálóÓra : Label
    {
        public delegate void LeteltAzIdő();
        LeteltAzIdő myLeteltAzIdőEsemény;
        /// <summary>
        /// Explicit accessors keep the handlers in the private delegate, which the tick calls
        /// directly.
        /// </summary>
        public event LeteltAzIdő leteltAzIdőEsemény
        {
            add
            {
                myLeteltAzIdőEsemény += value;
            }
            remove
            {
                myLeteltAzIdőEsemény -= value;
            }
        }

        Timer timerMásodperc;
        int myHátralévő;

        public VisszaszámlálóÓra()
        {
            // Saját alapméret: az ablak rögtön a létrehozás után olvassa a magasságát.
            Size = new Size(100, 60);
            TextAlign = ContentAlignment.MiddleCenter;
            timerMásodperc = new Timer();
            timerMásodperc.Interval = 1000;
            timerMásodperc.Tick += new EventHandler(timerMásodperc_Tick);
        }

        /// <summary>
        /// Kiírja a másodpercek számát, és elindítja a visszaszámlálást.
        /// </summary>
        public void Start(int másodperc)
        {
            myHátralévő = másodperc;
            Text = myHátralévő.ToString();
            // The font is fitted once, to the starting text; the number of digits does not grow
            // while counting down, so the later counts fit too. For example, Start(10) fits "10",
            // and "9" then fits as well.
            Font = hasznos.betűméretezés(this);
            timerMásodperc.Enabled = true;
        }

        /// <summary>
        /// Megállítja a visszaszámlálást, jelzés nélkül.
        /// </summary>
        public void Stop()
        {
            timerMásodperc.Enabled = false;
        }

        private void timerMásodperc_Tick(object sender, EventArgs e)
        {
            myHátralévő--;
            Text = myHátralévő.ToString();
            if (myHátralévő <= 0)
            {
                // The timer is disabled before the event, so a handler that calls Start again is
                // not undone by this line.
                timerMásodperc.Enabled = false;
                if (myLeteltAzIdőEsemény != null) myLeteltAzIdőEsemény();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer was created here with no container, so this label disposes it.
                timerMásodperc.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

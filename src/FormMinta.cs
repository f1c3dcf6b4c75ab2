/*
 * Base window for the program's forms: its constructor sizes and centers the window against the
 * primary screen's working area, prefixes the title with the translated program name and swaps in
 * szamdomino.ico when that file exists. Derived forms can resize again through the overloads, wait
 * without blocking the message loop through várj, and center controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EvdaVo
{
    public partial class FormMinta : FormSúgóval
    {
        protected System.Windows.Forms.Timer timer_várakozó;
        public FormMinta()
        {
            InitializeComponent();
            if (!DesignMode)
            {
                // ablakméretezés is virtual and called from this constructor, so an override runs
                // before the derived class's constructor body.
                ablakméretezés();
                string útvonal = programpath.path + "szamdomino.ico";
                if (System.IO.File.Exists(útvonal)) // Ha létezik, akkor kicserélem az ikont.
                {
                    this.Icon = new Icon(útvonal);
                }
            }
            
        }
        #region Metódusok
        protected virtual void ablakméretezés()
        {
            double arány = 1.0;
            // Example: a 1920×1040 working area with the black-background setting on, or for
            // FormFőablak, gives 1824×988; otherwise the window fills the working area.
            if (Beallitasok._FeketeHáttérAblakokMögött || this is FormFőablak)
            {
                arány = 0.95;
            }
            this.Height = (int)(Screen.PrimaryScreen.WorkingArea.Height * arány);
            this.Width = (int)(Screen.PrimaryScreen.WorkingArea.Width * arány);
            CenterToScreen();
            CímBeállítás();
            
        }
        /// <summary>
        /// This is idempotent. A title that already starts with the translated program name is left
        /// alone, so calling it again after each resize never adds the prefix twice.
        /// </summary>
        protected void CímBeállítás()
        {
            if (!Text.StartsWith(nyelvek.fordít("Dratetec Számdominó")))
            {
                if (Text == "")
                {
                    Text = nyelvek.fordít("Dratetec Számdominó");
                }
                else
                {
                    Text = nyelvek.fordít("Dratetec Számdominó") + " - " + nyelvek.fordít(this.Text);
                }
            }

        }
        protected void ablakméretezés(double arány, bool átméretez)
        {
            if (átméretez)
            {
                this.Size = new Size(
                (int)(Screen.PrimaryScreen.WorkingArea.Width * arány),
                (int)(Screen.PrimaryScreen.WorkingArea.Height * arány));
            }
            CímBeállítás();
            CenterToScreen();
        }
        protected void ablakméretezésVezérlőkhöz()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CímBeállítás();
            CenterToScreen();
        }
        /// <summary>
        /// Enables the timer and pumps messages with Application.DoEvents until its Tick handler
        /// disables it, so painting and other events, including clicks, run during the wait; zero
        /// returns at once, since a Timer interval must be positive.
        /// </summary>
        protected void várj(int ezredmásodperc)
        {
            if (ezredmásodperc == 0) return;
            timer_várakozó.Interval = ezredmásodperc;
            timer_várakozó.Enabled = true;
            do
            {
                Application.DoEvents();
            }
            while (timer_várakozó.Enabled);
        }
        protected void VezérlőKözépre(Control c, bool vízszintesen, bool függőlegesen)
        {
            if (vízszintesen)
            {
                // Integer division: a 201-wide control in an 800-wide client gets Left 400 - 100 =
                // 300.
                c.Left = ClientSize.Width / 2 - c.Width / 2;
            }
            if (függőlegesen)
            {
                c.Top = ClientSize.Height / 2 - c.Height / 2;
            }
        }
        #endregion

        #region Eseménykezelők
        private void timer_várakozó_Tick(object sender, EventArgs e)
        {
            timer_várakozó.Enabled = false;
        }
        #endregion
    }
}

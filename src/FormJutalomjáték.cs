/*
 * Shows a full-window menu of three reward-game buttons over a stretched background image, with a
 * title label and a countdown clock that closes the window when it runs out. Everything is built
 * in the Load handler, in the order label, background, buttons, clock, each placed from the
 * ClientSize that the FormMinta constructor has already set. Button positions start from fixed
 * fractions of the client area and are replaced by fractions from jutpoziciok.list when that file
 * exists. The constructor flag for a secret-key opening keeps the clock stopped and the window
 * open after a click.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using System.IO;

namespace EvdaVo
{
    public partial class FormJutalomjáték : FormMinta
    {
        #region Mezők
        /// <summary>
        /// A képernyő nagyjából 1/3-át kitöltő gombok melyek elindítják a
        /// különböző játékokat. 
        /// </summary>
        Indítógomb[] indító = new Indítógomb[3];
        /// <summary>
        /// Azt jelölöm,hogy titkos gombbal indítottuk a formot.
        /// Ez csak szerkesztési célokat szolgál.
        /// </summary>
        private bool indításTitkosGombbal = false;
        #endregion
        #region Konstruktorok
        /// <summary>
        /// Konstructor
        /// </summary>
        /// <param name="pIndításTitkosGombbal">A jutalomjátékok ablakot 
        /// titkos billentyűvel hívtuk meg.</param>
        public FormJutalomjáték(bool pIndításTitkosGombbal)
        {
            InitializeComponent();
            indításTitkosGombbal = pIndításTitkosGombbal;
        }
        public FormJutalomjáték()
        {
            InitializeComponent();
            indításTitkosGombbal = false;
        }
        #endregion
        #region Metódusok
        private void Form_Jutalomjáték_Load(object sender, EventArgs e)
        {
            ablakbeállítás();
            // Shown is hooked here in Load, which runs before the form is first displayed, so
            // Activate still fires for this showing.
            this.Shown += new EventHandler(FormJutalomjáték_Shown);
            Súgófájl = "jutalomjatekok";
            HangLejátszás();
        }
        /// <summary>
        /// SoundPlayer.Play starts playback asynchronously and returns at once, so loading
        /// continues while the sound plays; a missing file only produces a message box with the
        /// full path.
        /// </summary>
        private void HangLejátszás()
        {
            if (Beallitasok._FeladatokHangosIsmertetése)
            {
                string útvonal = programpath.feladathang;
                útvonal += "jutalom.wav";
                if (File.Exists(útvonal))
                {
                    SoundPlayer jutalomHang = new SoundPlayer(útvonal);
                    jutalomHang.Play();
                }
                else
                {
                    MessageBox.Show(útvonal + " hiányzik!");
                }
            }
        }
        private void FormJutalomjáték_Shown(object sender, EventArgs e)
        {
            this.Activate();
        }
        Label labelFőcím;
        /// <summary>
        /// Spans the full client width and the top tenth of its height, e.g. a 1000×700 client
        /// gives a 1000×70 label at the origin; the font helper is called only after the text is
        /// assigned.
        /// </summary>
        private void LabelFőcímBeállítása()
        {
            labelFőcím = new Label();
            labelFőcím.TextAlign = ContentAlignment.MiddleCenter;
            labelFőcím.Top = 0;
            labelFőcím.Left = 0;
            labelFőcím.Width = ClientSize.Width;
            labelFőcím.Height = ClientSize.Height / 10;
            labelFőcím.BackColor = Color.Transparent;
            labelFőcím.BorderStyle = BorderStyle.None;
            this.Controls.Add(labelFőcím);
            labelFőcím.Text = "Nagyon szépen játszottál! Válassz magadnak jutalomjátékot!";
            labelFőcím.Font = hasznos.betűméretezés(labelFőcím);
        }
        /// <summary>
        /// Az ablak alap beállítását végzi:
        /// mérete, terítése, beállítások stb.
        /// </summary>
        private void ablakbeállítás()
        {
            LabelFőcímBeállítása();
            BackgroundImageLayout = ImageLayout.Stretch;
            // Image.FromFile throws when the file is missing, and the exception leaves Load at
            // this point.
            BackgroundImage = Image.FromFile(programpath.Képek + "jutalomjatekhatter.wmf");
            gombokfeltöltése();
            ÓraBeállítása();
        }

        VisszaszámlálóÓra óra;
        private void ÓraBeállítása()
        {
            óra = new VisszaszámlálóÓra();
            óra.BackColor = Color.Transparent;
            óra.Location = new Point(0, ClientSize.Height - óra.Height);
            this.Controls.Add(óra);
            óra.leteltAzIdőEsemény += new VisszaszámlálóÓra.LeteltAzIdő(óra_leteltAzIdőEsemény);
            // Only a normal opening starts the countdown with 15; a secret-key opening leaves the
            // clock stopped.
            if (!indításTitkosGombbal)
            {
                óra.Start(15);
            }
        }
        private void óra_leteltAzIdőEsemény()
        {
            this.Close();
        }
        private void gombokfeltöltése()
        {
            //Melyik legyen a legnagyobb gomb
            Size legnagyobbméret = new Size(Width / 4, Height / 3);
            // The size comes from the outer Width and Height (a quarter and a third) and is passed
            // through hasznos.négyzetesít, while the positions below use ClientSize.
            legnagyobbméret = hasznos.négyzetesít(legnagyobbméret, NégyzetesítésTípusok.Kisebbre);
            // Gombok létrehozása
            indító[0] = new Indítógomb("Betűfoci", "betufoci");
            indító[1] = new Indítógomb("Hurrá!", "hurra");
            indító[2] = new Indítógomb("Árasztó", "betuaraszto");
            // Each button is added to Controls before it is sized and font-scaled; all three share
            // the same size and the click handler ig_katt, which tells them apart by the string it
            // receives.
            foreach (Indítógomb ig in indító)
            {
                Controls.Add(ig);
                ig.Size = legnagyobbméret;
                ig.katt += new Indítógomb.kattint(ig_katt);
                if (Beallitasok._PozícióSzerkesztése)
                {
                    ig.MouseUp += new MouseEventHandler(ig_MouseUp);
                }
                ig.FontMéretezés();
            }
            // With a 1000×700 client, button 0 lands at (50, 385), button 1 at (750, 350), and
            // button 2 at x 300 with its bottom edge 5 pixels above the client bottom.
            indító[0].Location = new Point((int)(ClientSize.Width * 0.05), (int)(ClientSize.Height * 0.55));
            indító[1].Location = new Point((int)(ClientSize.Width * 0.75), (int)(ClientSize.Height * 0.5));
            indító[2].Location = new Point((int)(ClientSize.Width * 0.3), ClientSize.Height - indító[2].Height - Beallitasok.Térköz);
            // Runs last, so saved positions, when present, replace the defaults just set.
            HelyekBetöltése();
        }
        private void HelyekBetöltése()
        {
            string útvonal = programpath.path + "jutpoziciok.list";
            if (File.Exists(útvonal))
            {
                StreamReader sr = new StreamReader(útvonal);
                for (int i = 0; i < indító.Length; i++)
                {
                    double bal = Convert.ToDouble(sr.ReadLine());
                    double felso = Convert.ToDouble(sr.ReadLine());
                    indító[i].Location = new Point((int)(ClientSize.Width * bal), (int)(ClientSize.Height * felso));
                }
                sr.Close();
            }
        }
        private void ig_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Rewrites the whole file on every mouse release over any button, e.g. Left 300 in
                // a 1000-wide client is stored as 0.3; any exception is caught and ignored.
                StreamWriter sw = new StreamWriter(programpath.path + "jutpoziciok.list");
                for (int i = 0; i < indító.Length; i++)
                {// A koordinátákat normalizálva mentjük el. Kliens méretőhöz képest
                    PointF pont = new PointF();
                    pont.X = (float)indító[i].Left / ClientSize.Width;
                    pont.Y = (float)indító[i].Top / ClientSize.Height;
                    sw.WriteLine(pont.X);
                    sw.WriteLine(pont.Y);
                }
                sw.Close();
            }
            catch (Exception)
            {
            }
        }
        private void ig_katt(string gombNév)
        {
            // In position-editing mode a click does nothing, leaving only the MouseUp handler to
            // react.
            if (Beallitasok._PozícióSzerkesztése)
            {

            }
            else
            {
                Form másikForm = null;
                switch (gombNév)
                {
                    case "Betűfoci":
                        break;
                    case "Hurrá!":
                        break;
                    case "Árasztó":
                        break;
                    case "Kirakó":
                        break;
                }
                // The countdown is stopped first, so it cannot close this window while the game is
                // open; the game runs modally and is disposed afterwards.
                if (másikForm != null)
                {
                    óra.Stop();
                    if (Beallitasok._FeketeHáttérAblakokMögött)
                    {
                        new FormIndítóÉsHáttér(másikForm).ShowDialog();
                    }
                    else
                        másikForm.ShowDialog();
                    másikForm.Dispose();
                    másikForm = null;
                }
                // A normal opening closes after any click outside editing mode, whether or not a
                // game ran.
                if (!indításTitkosGombbal)
                {
                    Close();
                }
            }
        }
        #endregion
    }
}

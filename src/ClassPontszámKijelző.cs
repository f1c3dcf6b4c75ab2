/*
 * An animated score display: a picture fills the lower half and a label above it counts up toward
 * Pontszám on a 10 ms timer. When the count finishes, the label's font is refitted and VégeEsemény
 * is raised. Resize builds both children on first use and lays them out again each time. Pontszám
 * may only be set after that first Resize, since it reads the label's text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvdaVo
{
    public class ClassPontszámKijelző: PictureBox
    {
        public delegate void Vége();
        Vége myVégeEsemény;
        public event Vége VégeEsemény
        {
            add
            {
                myVégeEsemény += value;
            }
            remove
            {
                myVégeEsemény -= value;
            }
        }
        private void ClassPontszámKijelző_VégeEsemény()
        { }


        /// <summary>
        /// The amount added per tick. Pontszám sets it to a twentieth of the gap, at least 1, and
        /// the tick lowers it so the last step lands exactly on the target.
        /// </summary>
        int lépésköz = 1;
        PictureBox picBoxPont;
        Label labelPont;
        Timer timerLéptető;
        int myPontszám;

        public ClassPontszámKijelző()
        {
            this.Resize += new EventHandler(ClassPontszámKijelző_Resize);
            // The empty handler is subscribed here so myVégeEsemény is never null when the
            // count-up finishes and calls myVégeEsemény.Invoke().
            myVégeEsemény += new Vége(ClassPontszámKijelző_VégeEsemény);

            TimerBeállítás();
        }

        private void TimerBeállítás()
        {
            timerLéptető = new Timer();
            timerLéptető.Interval = 10;
            timerLéptető.Enabled = false;
            timerLéptető.Tick += new EventHandler(timerLéptető_Tick);
        }

        /// <summary>
        /// Example: shown 0 with target 55 gives step 2. At 54 the next step would reach 56, so the
        /// step becomes 1; at 55 it becomes 0. The following tick takes the else branch, stops the
        /// timer and raises VégeEsemény.
        /// </summary>
        private void timerLéptető_Tick(object sender, EventArgs e)
        {
            int aktuális;
            aktuális = Convert.ToInt32(labelPont.Text);
            if (aktuális < myPontszám)
            {
                aktuális += lépésköz;
                labelPont.Text = aktuális.ToString();
                if (aktuális + lépésköz > myPontszám)
                {
                    lépésköz = myPontszám - aktuális;
                }
            }
            else
            {
                timerLéptető.Enabled = false;
                labelPont.Font = hasznos.betűméretezés(labelPont);
                myVégeEsemény.Invoke();
            }

        }

        void ClassPontszámKijelző_Resize(object sender, EventArgs e)
        {
            
            // The picture is set up first because the label's height is taken from the picture's
            // Top.
            picBoxPontBeállítás();
            labelPontBeállítás();
        }

        private void labelPontBeállítás()
        {
            if (labelPont == null)
            {
                labelPont = new Label();
                // The display starts at "0" only when the label is created. A later resize keeps
                // the shown count, so a running count-up goes on from where it was.
                labelPont.Text = "0";
            }
            labelPont.AutoSize = false;
            labelPont.Location = new Point(0, 0);
            labelPont.Width = this.ClientSize.Width;
            labelPont.Height = picBoxPont.Top;
            labelPont.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(labelPont);
        }

        void picBoxPontBeállítás()
        {
            if (picBoxPont == null)
            {
                picBoxPont = new PictureBox();
                picBoxPont.Image = Image.FromFile(programpath.Képek + "pont.wmf");
            }
            picBoxPont.Width = this.ClientSize.Width;
            // The picture takes the lower half, rounded down, and the label gets the rest: a
            // height of 101 gives 50 for the picture and 51 for the label.
            picBoxPont.Height = this.ClientSize.Height / 2;
            picBoxPont.Location = new Point(0, this.ClientSize.Height - picBoxPont.Height);
            picBoxPont.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Controls.Add(picBoxPont);
        }


        public int Pontszám
        {
            get { return myPontszám; }
            set
            {
                myPontszám = value;
                // Only a rise is animated; a lower or equal score is shown at once. Lowering the
                // score during a count-up leaves the next tick nothing to add, so it stops and
                // raises VégeEsemény.
                if (myPontszám > Convert.ToInt32(labelPont.Text))
                {
                    // Example: from 0 to 300 the step is 15, about 20 ticks; from 0 to 7 the
                    // quotient 0 is raised to 1.
                    lépésköz = (myPontszám - Convert.ToInt32(labelPont.Text)) / 20;
                    if (lépésköz < 1) lépésköz = 1;
                    timerLéptető.Enabled = true;
                }
                else
                {
                    labelPont.Text = myPontszám.ToString();
                    labelPont.Font = hasznos.betűméretezés(labelPont);
                }
            }
        }
    }
}

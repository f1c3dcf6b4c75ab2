/*
 * Displays one half of a domino as a bordered white PictureBox holding a label that fills it. The
 * constructor keeps the ClassSzámÉsMűvelet content, sets the look and hooks Resize. Beállítás then
 * creates the label, shows either the number or the operation text depending on Típus, and sizes
 * the font through hasznos. Mouse events on the label are re-raised on the box itself, so code
 * listening to the box sees clicks anywhere on it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace EvdaVo
{
    public class classDominóFélKijelző : PictureBox
    {
        ClassSzámÉsMűvelet mySzöveg;
        Label labelSzöveg;

        public classDominóFélKijelző(ClassSzámÉsMűvelet pTartalom)
        {
            mySzöveg = pTartalom;
            AlapBeállítások();
            this.Resize += new EventHandler(classDominóFélKijelző_Resize);
            this.MouseDown += new MouseEventHandler(classDominóFélKijelző_MouseDown);
            Beállítás();
        }

        void classDominóFélKijelző_MouseDown(object sender, MouseEventArgs e)
        {
        }

        void AlapBeállítások()
        {
            BorderStyle = BorderStyle.FixedSingle;
            SizeMode = PictureBoxSizeMode.StretchImage;
            this.BackColor = Color.White;
        }
        void classDominóFélKijelző_Resize(object sender, EventArgs e)
        {
            // Keeping the label as large as the client area keeps its MiddleCenter text centred in
            // the box.
            labelSzöveg.Size = this.ClientSize;
        }
        void labelSzövegBeállítás()
        {
            labelSzöveg = new Label();
            labelSzöveg.AutoSize = false;
            labelSzöveg.TextAlign = ContentAlignment.MiddleCenter;
            labelSzöveg.BorderStyle = BorderStyle.None;
            this.Controls.Add(labelSzöveg);
            labelSzöveg.MouseDown += new MouseEventHandler(labelSzöveg_MouseDown);
            labelSzöveg.MouseMove += new MouseEventHandler(labelSzöveg_MouseMove);
            labelSzöveg.MouseUp += new MouseEventHandler(labelSzöveg_MouseUp);
        }

        void labelSzöveg_MouseUp(object sender, MouseEventArgs e)
        {
            this.OnMouseUp(e);
        }

        void labelSzöveg_MouseMove(object sender, MouseEventArgs e)
        {
            this.OnMouseMove(e);
        }

        void labelSzöveg_MouseDown(object sender, MouseEventArgs e)
        {
            // The label sits at the box's origin, so the event coordinates need no shift.
            this.OnMouseDown(e);
        }
           public ClassSzámÉsMűvelet Szöveg
        {
            get { return mySzöveg; }
        }
        void Beállítás()
        {
            labelSzövegBeállítás();
            // Any type other than szám is shown as an operation.
            if (mySzöveg.Típus == enumDominóFélKijelzőTípus.szám)
            {
                labelSzöveg.Text = mySzöveg.Szám;
            }
            else
            {
                labelSzöveg.Text = mySzöveg.Művelet;
            }
            labelSzöveg.Font = hasznos.betűméretezés(labelSzöveg, 0.8);
        }
        public enumDominóFélKijelzőTípus Típus
        {
            get { return mySzöveg.Típus; }
        }
       
        public string leírás()
        {
            if (labelSzöveg != null)
            {
              
                // Reports whether a label is present, plus the current number of child controls.
                return "szöveg " + this.Controls.Count.ToString();
            }
            else return "kép " + this.Controls.Count.ToString();
        }

        /// <summary>
        /// Recomputes the font with the one-argument overload, unlike the 0.8 factor used in
        /// Beállítás.
        /// </summary>
        internal void BetűMéretezés()
        {
            labelSzöveg.Font = hasznos.betűméretezés(labelSzöveg);
        }
    }
}

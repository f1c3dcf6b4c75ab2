/*
 * A draggable domino tile that shows two words, each on a square classDominóFélKijelző child, side
 * by side or stacked according to DominóHelyzet. Pressing a half records the grab point twice: as
 * seen, and mapped back to the ElsőSzóBalra layout. Dragging with the left button moves the tile.
 * On a FormSzámDominó it also asks the form for the nearest slot's orientation and turns the tile
 * around the grab point. Releasing a half raises egérfelesemény with the cursor position.
 * HelyetRögzít stores a home point and orientation; eredetiHelyreVisszatesz and
 * PályánKívülrőlBecsúsztat slide the tile back there on a 10 ms timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvdaVo
{
    // a hely itt mindig a bal felső sarkot jelenti
    public class ClassDominóKocka : Control
    {
        /// <summary>
        /// kattintásHelye holds whichever half was pressed last; the Szópár getter reads it to
        /// choose the word order.
        /// </summary>
        classDominóFélKijelző ElsőSzó, MásodikSzó, kattintásHelye;
        /// <summary>
        /// alaphelyzetiLenyomásHelye is the grab point in the unrotated ElsőSzóBalra layout.
        /// Átfordítás maps it to each of the other orientations.
        /// </summary>
        Point egérgombLenyomásHelye, alaphelyzetiLenyomásHelye;
        /// <summary>
        /// The home position and orientation saved by HelyetRögzít; they keep their default values
        /// until it is called.
        /// </summary>
        Point eredetiHely;
        EnumDominóHelyzet eredetiHelyzet;


        #region Eseménykezelés

        public delegate void egérFel(object sender, Point egérmutatóHelyeAzAblakban);
        egérFel myEgérfelesemény;
        /// <summary>
        /// Raised only from a half's MouseUp, with the cursor in the coordinates of the tile's
        /// parent; a MouseUp on the tile outside its halves raises nothing.
        /// </summary>
        public event egérFel egérfelesemény
        {
            add
            {
                myEgérfelesemény += value;
            }
            remove
            {
                myEgérfelesemény -= value;
            }
        }

        #endregion Eseménykezelés

        #region Konstruktorok

        public ClassDominóKocka()
        {
            BackColor = Color.White;
            Resize += new EventHandler(ClassDominóKocka_Resize);
            // Setting the orientation here can swap Size so the tile lies wide; ElemekElrendezése
            // has nothing to place yet while ElsőSzó is null.
            DominóHelyzet = EnumDominóHelyzet.ElsőSzóBalra;
            MouseDown += new MouseEventHandler(ClassDominóKocka_MouseDown);
            MouseMove += new MouseEventHandler(ClassDominóKocka_MouseMove);
            TimerCsúsztatóBeállítás();
        }


        #endregion Konstruktorok

        #region Csúsztatóhoz

        private void TimerCsúsztatóBeállítás()
        {
            timerCsúsztató = new Timer();
            timerCsúsztató.Interval = 10;
            timerCsúsztató.Tick += new EventHandler(timerCsúsztató_Tick);
            timerCsúsztató.Enabled = false;
        }

        private void timerCsúsztató_Tick(object sender, EventArgs e)
        {
            // Each tick moves by lépésköz. The test below ends the slide once both axes have
            // reached or passed home: an axis with a negative step is done at or below its target,
            // any other axis at or above it.
            Location = hasznos.PointÖsszeadás(Location, lépésköz);
            if (((lépésköz.X < 0 && Left <= eredetiHely.X) || (lépésköz.X >= 0 && Left >= eredetiHely.X))
                && ((lépésköz.Y < 0 && Top <= eredetiHely.Y) || (lépésköz.Y >= 0 && Top >= eredetiHely.Y)))
            {
                // Snapping to eredetiHely removes both the remainder lost when the distance was
                // divided by 20 and any overshoot of the last step.
                Location = eredetiHely;
                timerCsúsztató.Enabled = false;
                if (Beallitasok.DominóHangeffektekHasználata)
                {
                    hasznos.Hanglejátszás(programpath.DominóKoccanás());
                }
            }
        }

        #endregion Csúsztatóhoz

        #region Propertyk

        public ClassSzópár Szópár
        {
            get
            {
                // The pair is returned in reading order from the grabbed half, so the second
                // half's word comes first if that half was pressed last. A new ClassSzópár is
                // built on each call.
                if (kattintásHelye == MásodikSzó)
                {
                    return new ClassSzópár(MásodikSzó.Szöveg, ElsőSzó.Szöveg);
                }
                return new ClassSzópár(ElsőSzó.Szöveg, MásodikSzó.Szöveg);

            }
            set
            {
                // The old halves are disposed and removed first, so a null value leaves the tile
                // empty.
                Takarítás();
                if (value != null)
                {
                    ClassSzópár cs;
                    // Both half types are set on the object returned by value.Másolat(), not on
                    // value itself.
                    cs = value.Másolat();
                    cs.ElsőSzó.Típus = TípusMeghatározás();
                    cs.MásodikSzó.Típus = TípusMeghatározás();
                    ElsőSzó = new classDominóFélKijelző(cs.ElsőSzó);
                    MásodikSzó = new classDominóFélKijelző(cs.MásodikSzó);

                    // Each half is a square with the shorter client side, so a 2:1 tile is filled
                    // exactly: a 120×60 client gives two 60×60 halves.
                    ElsőSzó.Width = Math.Min(ClientSize.Width, ClientSize.Height);
                    ElsőSzó.Height = ElsőSzó.Width;
                    MásodikSzó.Size = ElsőSzó.Size;

                    Controls.Add(ElsőSzó);
                    Controls.Add(MásodikSzó);

                    ElsőSzó.MouseDown += new MouseEventHandler(labelElsőSzó_MouseDown);
                    ElsőSzó.MouseMove += new MouseEventHandler(labelElsőSzó_MouseMove);
                    MásodikSzó.MouseDown += new MouseEventHandler(labelMásodikSzó_MouseDown);
                    MásodikSzó.MouseMove += new MouseEventHandler(labelMásodikSzó_MouseMove);
                    ElsőSzó.MouseUp += new MouseEventHandler(labelElsőSzó_MouseUp);
                    MásodikSzó.MouseUp += new MouseEventHandler(labelMásodikSzó_MouseUp);


                    // The halves are placed before BetűMéretezés runs. kattintásHelye is not reset
                    // here; while it still refers to a disposed half it equals neither new half,
                    // so Szópár keeps the set order until a half is pressed.
                    ElemekElrendezése();
                    ElsőSzó.BetűMéretezés();
                    MásodikSzó.BetűMéretezés();
                }
            }
        }

        /// <summary>
        /// Controls.Clear removes every child of the tile, not only the two halves.
        /// </summary>
        private void Takarítás()
        {
            if (ElsőSzó != null)
            {
                ElsőSzó.Dispose();
                ElsőSzó = null;
            }
            if (MásodikSzó != null)
            {
                MásodikSzó.Dispose();
                MásodikSzó = null;
            }
            Controls.Clear();
        }

        /// <summary>
        /// Saves the current spot and orientation as home for eredetiHelyreVisszatesz and
        /// PályánKívülrőlBecsúsztat.
        /// </summary>
        public void HelyetRögzít()
        {
            eredetiHely = Location;
            eredetiHelyzet = myDominóHelyzet;
        }

        /// <summary>
        /// Restores the saved orientation, then gives each axis a per-tick step of a twentieth of
        /// its distance, truncated toward zero. An axis less than 20 pixels away gets step 0 and is
        /// placed at once; if both do, the tile jumps home with no timer and no sound. Example:
        /// Left 300 to home 100 and Top 110 to home 100 give steps (-10, 0), so Top is set at once
        /// and X slides over about 20 ticks.
        /// </summary>
        public void eredetiHelyreVisszatesz()
        {
            DominóHelyzet = eredetiHelyzet;
            lépésköz = new Point(0, 0);
            lépésköz.X = (eredetiHely.X - Left) / 20;
            lépésköz.Y = (eredetiHely.Y - Top) / 20;
            if (lépésköz.X == 0)
            {
                Left = eredetiHely.X;
            }
            if (lépésköz.Y == 0)
            {
                Top = eredetiHely.Y;
            }
            if (lépésköz.X == 0 && lépésköz.Y == 0)
            {
                Location = eredetiHely;
            }
            else
            {
                timerCsúsztató.Enabled = true;
            }

        }

        private void ClassDominóKocka_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a grab, and BringToFront keeps the dragged tile above
            // its siblings. A press on the tile outside its halves leaves kattintásHelye
            // unchanged.
            if (e.Button == MouseButtons.Left)
            {
                BringToFront();
                if (sender is classDominóFélKijelző) kattintásHelye = (classDominóFélKijelző)sender;
                egérgombLenyomásHelye = e.Location;
                // alaphelyzetiLenyomásHelye is the same point turned back into the ElsőSzóBalra
                // layout, the inverse of the mapping in Átfordítás, so a piece grabbed in any
                // orientation turns correctly.
                switch (DominóHelyzet)
                {
                    case EnumDominóHelyzet.ElsőSzóFel:
                        alaphelyzetiLenyomásHelye = new Point(e.Location.Y, KisebbMéret - e.Location.X);
                        break;
                    case EnumDominóHelyzet.ElsőSzóJobbra:
                        alaphelyzetiLenyomásHelye = new Point(NagyobbMéret - e.Location.X, KisebbMéret - e.Location.Y);
                        break;
                    case EnumDominóHelyzet.ElsőSzóLe:
                        alaphelyzetiLenyomásHelye = new Point(NagyobbMéret - e.Location.Y, e.Location.X);
                        break;
                    default:
                        alaphelyzetiLenyomásHelye = egérgombLenyomásHelye;
                        break;
                }

            }
        }

        private void ClassDominóKocka_MouseMove(object sender, MouseEventArgs e)
        {
            if (!mozgatásEngedélyezett) return;
            if (e.Button == MouseButtons.Left)
            {
                // Shifting Location by the cursor's offset from the grab point keeps the same spot
                // of the tile under the cursor. Example: grabbed at (30,20), with the cursor now
                // at (35,18), the tile moves by (5,-2).
                Location = hasznos.PointÖsszeadás(Location, hasznos.Point_Kivonás(e.Location, egérgombLenyomásHelye));
                if (((Control)sender).FindForm() is FormSzámDominó)
                {
                    EnumDominóHelyzet n;
                    // The form is asked with the cursor point in parent coordinates (Location plus
                    // the grab point). For a drag by the second half, the answer is passed through
                    // classDominóStatic.DominóHelyzetFordító before the comparison.
                    n = ((FormSzámDominó)((Control)sender).FindForm()).LegközelebbiHelyHelyzete(this, hasznos.PointÖsszeadás(Location, egérgombLenyomásHelye));
                    if (sender == MásodikSzó) n = classDominóStatic.DominóHelyzetFordító(n);
                    if (!(n == DominóHelyzet))
                    {
                        Átfordítás(n);
                    }
                }
            }
        }

        /// <summary>
        /// Rotates the base grab point into the new layout, with S = KisebbMéret and L =
        /// NagyobbMéret: Fel gives (S−y, x), Jobbra (L−x, S−y) and Le (y, L−x). Location is then
        /// set so that this point lies where the cursor was. Example: a 100×50 tile grabbed at
        /// (30,20) and turned to Fel gives p = (30,30), so the tile moves by (0,-10).
        /// </summary>
        private void Átfordítás(EnumDominóHelyzet ajánlottHelyzet)
        {
            // While this flag is false, ClassDominóKocka_MouseMove returns at once, so moves that
            // arrive during the turn are ignored.
            mozgatásEngedélyezett = false;
            Point p = new Point(0, 0);
            switch (ajánlottHelyzet)
            {
                case EnumDominóHelyzet.ElsőSzóBalra:
                    p = alaphelyzetiLenyomásHelye;
                    break;
                case EnumDominóHelyzet.ElsőSzóFel:
                    p = new Point(KisebbMéret - alaphelyzetiLenyomásHelye.Y, alaphelyzetiLenyomásHelye.X);
                    break;
                case EnumDominóHelyzet.ElsőSzóJobbra:
                    p = new Point(NagyobbMéret - alaphelyzetiLenyomásHelye.X, KisebbMéret - alaphelyzetiLenyomásHelye.Y);
                    break;
                case EnumDominóHelyzet.ElsőSzóLe:
                    p = new Point(alaphelyzetiLenyomásHelye.Y, NagyobbMéret - alaphelyzetiLenyomásHelye.X);
                    break;
            }
            Point helyAzAblakban = hasznos.PointÖsszeadás(egérgombLenyomásHelye, Location);
            Point újHelyAzAblakban = hasznos.Point_Kivonás(helyAzAblakban, p);

            // Setting the orientation may swap Width and Height and rearranges the halves. The
            // grab point then becomes p, so later drags measure from the turned spot.
            DominóHelyzet = ajánlottHelyzet;

            egérgombLenyomásHelye = p;
            Location = újHelyAzAblakban;

            FindForm().Refresh();

            mozgatásEngedélyezett = true;
        }

        /// <summary>
        /// Keeps the halves square at the shorter client side and rearranges them, for example
        /// after DominóHelyzet swaps the size.
        /// </summary>
        void ClassDominóKocka_Resize(object sender, EventArgs e)
        {
            if (ElsőSzó != null)
            {
                ElsőSzó.Width = Math.Min(ClientSize.Width, ClientSize.Height);
                ElsőSzó.Height = ElsőSzó.Width;
                MásodikSzó.Size = ElsőSzó.Size;
                ElemekElrendezése();
            }
        }

        /// <summary>
        /// Every half gets the művelet type, whatever the tile holds.
        /// </summary>
        private enumDominóFélKijelzőTípus TípusMeghatározás()
        {
            return enumDominóFélKijelzőTípus.művelet;
        }

        void labelMásodikSzó_MouseUp(object sender, MouseEventArgs e)
        {
            // The tile's Location, the half's offset and the cursor within the half add up to a
            // point in the parent's coordinates. Example: tile at (200,100), second half at
            // (60,0), cursor at (10,20) gives (270,120).
            myEgérfelesemény(this, hasznos.PointÖsszeadás(Location, e.Location, MásodikSzó.Location));
        }

        void labelElsőSzó_MouseUp(object sender, MouseEventArgs e)
        {
            myEgérfelesemény(this, hasznos.PointÖsszeadás(Location, e.Location, ElsőSzó.Location));
        }

        void labelMásodikSzó_MouseMove(object sender, MouseEventArgs e)
        {
            // Half-relative coordinates are shifted by the half's Left and Top into tile
            // coordinates. The half stays the sender, so the move logic knows which half is being
            // dragged.
            MouseEventArgs eJó = new MouseEventArgs(e.Button, e.Clicks, e.X + MásodikSzó.Left, e.Y + MásodikSzó.Top, e.Delta);
            ClassDominóKocka_MouseMove(sender, eJó);
        }

        void labelElsőSzó_MouseMove(object sender, MouseEventArgs e)
        {
            MouseEventArgs eJó = new MouseEventArgs(e.Button, e.Clicks, e.X + ElsőSzó.Left, e.Y + ElsőSzó.Top, e.Delta);
            ClassDominóKocka_MouseMove(sender, eJó);
        }

        void labelMásodikSzó_MouseDown(object sender, MouseEventArgs e)
        {
            // Set here for any mouse button; the shared handler sets it only on a left-button
            // press.
            kattintásHelye = MásodikSzó;
            MouseEventArgs eJó = new MouseEventArgs(e.Button, e.Clicks, e.X + MásodikSzó.Left, e.Y + MásodikSzó.Top, e.Delta);
            ClassDominóKocka_MouseDown(sender, eJó);
        }

        void labelElsőSzó_MouseDown(object sender, MouseEventArgs e)
        {
            kattintásHelye = ElsőSzó;
            MouseEventArgs eJó = new MouseEventArgs(e.Button, e.Clicks, e.X + ElsőSzó.Left, e.Y + ElsőSzó.Top, e.Delta);
            ClassDominóKocka_MouseDown(sender, eJó);
        }

        /// <summary>
        /// The centre in the parent's coordinates, using integer halves of the size.
        /// </summary>
        public Point Középpont
        { get { return (new Point(Left + Width / 2, Top + Height / 2)); } }

        private Boolean mozgatásEngedélyezett = true;
        /// <summary>
        /// The per-tick offset of the slide, set by eredetiHelyreVisszatesz.
        /// </summary>
        private Point lépésköz = new Point(0, 0);

        #region Házi Szelencékbe való csúsztatás
        Timer timerCsúsztató;
        /// <summary>
        /// Min and max do not depend on orientation, so both values stay the same across a turn
        /// that swaps Width and Height.
        /// </summary>
        private int KisebbMéret
        { get { return Math.Min(Height, Width); } }

        private int NagyobbMéret
        { get { return Math.Max(Height, Width); } }
        #endregion Házi Szelencékbe való csúsztatás



        /// <summary>
        /// Places the halves flush at the top-left. The first half leads for Balra and Fel, the
        /// second half for Jobbra and Le. Nothing happens until Szópár has created the halves.
        /// </summary>
        private void ElemekElrendezése()
        {
            
            if (ElsőSzó != null)
            {
                switch (DominóHelyzet)
                {
                
                    case EnumDominóHelyzet.ElsőSzóBalra:
                        ElsőSzó.Left = 0;
                        ElsőSzó.Top = 0;
                        MásodikSzó.Left = ElsőSzó.Right;
                        MásodikSzó.Top = 0;
                        break;
                    case EnumDominóHelyzet.ElsőSzóFel:
                        ElsőSzó.Left = 0;
                        ElsőSzó.Top = 0;
                        MásodikSzó.Left = 0;
                        MásodikSzó.Top = ElsőSzó.Bottom;
                        break;
                    case EnumDominóHelyzet.ElsőSzóJobbra:
                        MásodikSzó.Left = 0;
                        MásodikSzó.Top = 0;
                        ElsőSzó.Left = MásodikSzó.Right;
                        ElsőSzó.Top = 0;
                        break;
                    case EnumDominóHelyzet.ElsőSzóLe:
                        MásodikSzó.Left = 0;
                        MásodikSzó.Top = 0;
                        ElsőSzó.Left = 0;
                        ElsőSzó.Top = MásodikSzó.Bottom;
                        break;
                }
            }
        }

        EnumDominóHelyzet myDominóHelyzet;
        public EnumDominóHelyzet DominóHelyzet
        { 
            get { return myDominóHelyzet; }
            set
            {
                myDominóHelyzet = value;
                // True when the outline does not fit the orientation: upright but wider than tall,
                // or lying but taller than wide. A square tile fits both and only has its halves
                // moved. On a swap, the layout comes from ClassDominóKocka_Resize when the size
                // changes.
                if (ÁllóHelyzet() && Size.Height < Size.Width || !(ÁllóHelyzet() || Size.Width >= Size.Height))
                {
                    Size = hasznos.MéretFordító(Size);
                }
                else
                {
                    ElemekElrendezése();
                }
            }
        }

        public Boolean ÁllóHelyzet()
        {
            return myDominóHelyzet == EnumDominóHelyzet.ElsőSzóFel || myDominóHelyzet == EnumDominóHelyzet.ElsőSzóLe;
        }

        Boolean myJoker = false;
        public Boolean Joker
        {
            get { return myJoker; }
            set { myJoker = value; }
        } 

        #endregion Propertyk

        /// <summary>
        /// Starts the tile at the form's width, at or past its right edge, and at the home height,
        /// so the slide back is horizontal. Depends on a home point saved earlier by HelyetRögzít.
        /// </summary>
        internal void PályánKívülrőlBecsúsztat()
        {
            Left = FindForm().Width;
            Top = eredetiHely.Y;
            eredetiHelyreVisszatesz();
        }
    }
}

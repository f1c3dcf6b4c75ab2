/*
 * A result message window. The constructors choose the text and a random picture for a good or a
 * bad answer. Load sizes the window to 95% of the working-area height and stacks a square picture,
 * the text and the OK button. Shown plays random spoken sounds when they are enabled. The window
 * closes on OK or on the first tick of the 4000 ms timer started in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvdaVo
{
    public class Form_üzenet : System.Windows.Forms.Form
    {
        private Label label_üzenet;
        private Button button_ok;
        private PictureBox pic_üzenetkép;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its first tick closes the form through button_ok_Click.
        /// </summary>
        private Timer timer_bezárás;
        string szöveg;
        string pth;
        /// <summary>
        /// Decides in Form_üzenet_Shown whether the praise or the encouragement sounds play.
        /// </summary>
        megoldások_enum mykiirandó;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The PictureBox does not dispose its image, so the loaded picture file is released here.
            if (disposing && pic_üzenetkép.Image != null)
            {
                pic_üzenetkép.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_üzenet = new System.Windows.Forms.Label();
            this.button_ok = new System.Windows.Forms.Button();
            this.pic_üzenetkép = new System.Windows.Forms.PictureBox();
            this.timer_bezárás = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pic_üzenetkép)).BeginInit();
            this.SuspendLayout();
            // 
            // label_üzenet
            // 
            this.label_üzenet.AutoSize = true;
            this.label_üzenet.Location = new System.Drawing.Point(38, 135);
            this.label_üzenet.Name = "label_üzenet";
            this.label_üzenet.Size = new System.Drawing.Size(61, 23);
            this.label_üzenet.TabIndex = 0;
            this.label_üzenet.Text = "label1";
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(12, 161);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(112, 32);
            this.button_ok.TabIndex = 1;
            this.button_ok.Text = "button1";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // pic_üzenetkép
            // 
            this.pic_üzenetkép.BackColor = System.Drawing.Color.White;
            this.pic_üzenetkép.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic_üzenetkép.Location = new System.Drawing.Point(12, 12);
            this.pic_üzenetkép.Name = "pic_üzenetkép";
            this.pic_üzenetkép.Size = new System.Drawing.Size(112, 120);
            this.pic_üzenetkép.TabIndex = 2;
            this.pic_üzenetkép.TabStop = false;
            // 
            // timer_bezárás
            // 
            this.timer_bezárás.Enabled = true;
            this.timer_bezárás.Interval = 4000;
            this.timer_bezárás.Tick += new System.EventHandler(this.timer_bezárás_Tick);
            // 
            // Form_üzenet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ClientSize = new System.Drawing.Size(138, 203);
            this.Controls.Add(this.pic_üzenetkép);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.label_üzenet);
            this.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "Form_üzenet";
            this.Text = "Dratetec Számdominó";
            this.Load += new System.EventHandler(this.Form_üzenet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_üzenetkép)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        public Form_üzenet(megoldások_enum kiirandó)
        {
            InitializeComponent();

            mykiirandó = kiirandó;
            pth = helymeghatározás();


            this.Shown += new EventHandler(Form_üzenet_Shown);

            if (kiirandó == megoldások_enum.jó)
            {
                szöveg = nyelvek.fordít("Kitűnő megoldás!") + "\n" + nyelvek.fordít("Gratulálok!");
                // Next(9) yields 0 to 8, so one of the nine files g0 to g8 is loaded; the bad
                // branch picks one of v0 to v3.
                pic_üzenetkép.Image = Image.FromFile(pth + "gratpanpic/g" + new Random().Next(9).ToString() + ".wmf");
            }
            else
            {
                pic_üzenetkép.Image = Image.FromFile(pth + "gratpanpic/v" + new Random().Next(4).ToString() + ".wmf");
                szöveg = nyelvek.fordít("Ez sajnos nem jó!") + "\n" + nyelvek.fordít("Kérlek, próbáld meg újra!");
            }
        }

        /// <summary>
        /// Works like the other constructor, except that a good result shows eredmény as its first
        /// line instead of the translated praise.
        /// </summary>
        public Form_üzenet(megoldások_enum kiirandó, string eredmény)
        {
            InitializeComponent();

            mykiirandó = kiirandó;
            pth = helymeghatározás();
            Shown += new EventHandler(Form_üzenet_Shown);

            if (kiirandó == megoldások_enum.jó)
            {
                szöveg = eredmény + "\n" + nyelvek.fordít("Gratulálok!");
                pic_üzenetkép.Image = Image.FromFile(pth + "gratpanpic/g" + new Random().Next(9).ToString() + ".wmf");
            }
            else
            {
                pic_üzenetkép.Image = Image.FromFile(pth + "gratpanpic/v" + new Random().Next(4).ToString() + ".wmf");
                szöveg = nyelvek.fordít("Ez sajnos nem jó!") + "\n" + nyelvek.fordít("Kérlek, próbáld meg újra!");
            }
        }

        private void gratuláció_hanglejátszás()
        {
            if (Beallitasok._BeszélőGratulációEngedélyezett)
            {
                // The folder must hold at least one file, because the index is drawn from zero up
                // to the file count. PlaySync blocks until the sound ends.
                string[] hangok = System.IO.Directory.GetFiles(programpath.grathang);
                string melyik = hangok[new Random().Next(hangok.Length)];
                System.Media.SoundPlayer lejátszó = new System.Media.SoundPlayer(melyik);
                lejátszó.PlaySync();
            }
        }

        private void biztatás_hanglejátszás()
        {
            if (Beallitasok._BeszélőGratulációEngedélyezett)
            {
                // A bad answer plays two sounds in a row: one from the error folder, then one from
                // the encouragement folder.
                string[] hangok = System.IO.Directory.GetFiles(programpath.hibahang);
                string melyik = hangok[new Random().Next(hangok.Length)];
                System.Media.SoundPlayer lejátszó = new System.Media.SoundPlayer(melyik);
                lejátszó.PlaySync();

                hangok = System.IO.Directory.GetFiles(programpath.biztatáshang);
                melyik = hangok[new Random().Next(hangok.Length)];
                lejátszó = new System.Media.SoundPlayer(melyik);

                lejátszó.PlaySync();
            }
        }


        private void Form_üzenet_Shown(object sender, EventArgs e)
        {
            // DoEvents lets the form paint before the blocking playback. The close timer runs on
            // this thread, so its tick also waits while PlaySync plays.
            Application.DoEvents();
            if (mykiirandó == megoldások_enum.jó)
            {
                gratuláció_hanglejátszás();
            }
            else
            {
                biztatás_hanglejátszás();
            }
        }

        /// <summary>
        /// Plays one random sound from mostnemhang, then one from kovetkezoJátékHang, under the
        /// same enable flag and the same non-empty folder rule.
        /// </summary>
        private void nemSikerültDeMostFejezzükBe_hanglejátszás()
        {
            if (Beallitasok._BeszélőGratulációEngedélyezett)
            {
                string[] hangok = System.IO.Directory.GetFiles(programpath.mostnemhang);
                string melyik = hangok[new Random().Next(hangok.Length)];
                System.Media.SoundPlayer lejátszó = new System.Media.SoundPlayer(melyik);
                lejátszó.PlaySync();
                hangok = System.IO.Directory.GetFiles(programpath.kovetkezoJátékHang);
                melyik = hangok[new Random().Next(hangok.Length)];
                lejátszó = new System.Media.SoundPlayer(melyik);
                lejátszó.PlaySync();
            }
        }

        private void Form_üzenet_Load(object sender, EventArgs e)
        {
            int térköz = Beallitasok.Térköz;
            // Example: a 1000-pixel working area gives Height 950. The layout is built from the
            // bottom up: the button, then the label at a fifth of the client height, then the
            // picture as a square filling what is left.
            Height = (int)(Screen.PrimaryScreen.WorkingArea.Height * 0.95);

            button_ok.Text = "Ok";
            AcceptButton = button_ok;
            button_ok.Top = ClientSize.Height - térköz - button_ok.Height;
            label_üzenet.Text = szöveg;
            label_üzenet.AutoSize = false;
            label_üzenet.Height = (int)(ClientSize.Height * 0.2);

            label_üzenet.Top = button_ok.Top - térköz - label_üzenet.Height;
            label_üzenet.TextAlign = ContentAlignment.TopCenter;
            pic_üzenetkép.Top = térköz;
            pic_üzenetkép.Left = térköz;
            pic_üzenetkép.Height = label_üzenet.Top - térköz - pic_üzenetkép.Top;
            pic_üzenetkép.Width = pic_üzenetkép.Height;

            pic_üzenetkép.SizeMode = PictureBoxSizeMode.StretchImage;
            // Width - ClientSize.Width is the border width, so the client area becomes the picture
            // plus one térköz on each side. The button and label are centred only after this
            // change to ClientSize.Width.
            this.Width = pic_üzenetkép.Right + térköz + (this.Width - ClientSize.Width);

            label_üzenet.Width = pic_üzenetkép.Width;

            label_üzenet.Font = hasznos.betűméretezés(label_üzenet);
            button_ok.Left = ClientSize.Width / 2 - button_ok.Width / 2;
            label_üzenet.Left = ClientSize.Width / 2 - label_üzenet.Width / 2;
            CenterToParent();
        }

        private string helymeghatározás()
        {
            return programpath.path;


        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void timer_bezárás_Tick(object sender, EventArgs e)
        {
            button_ok_Click(new object(), new EventArgs());
        }

       
    }
}

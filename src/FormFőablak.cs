using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvdaVo
{
    /// <summary>
    /// Az indítóablak: játéktípusonként egy indítógomb és egy gomb a beállításokhoz. Bezárásával a
    /// program véget ér.
    /// </summary>
    public class FormFőablak : FormMinta
    {
        /// <summary>
        /// A gombok feliratai az EnumJátékTípusok sorrendjében: a felirat indexe a játéktípus.
        /// </summary>
        static readonly string[] játékFeliratok = { "Összeadás", "Kivonás", "Szorzás", "Osztás", "Összeadás és kivonás", "Szorzás és osztás", "Vegyes" };
        static readonly string[] játékKépek = { "osszeadas", "kivonas", "szorzas", "osztas", "osszeadaskivonas", "szorzasosztas", "vegyes" };
        const string beállításokFelirat = "Beállítások";

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormFőablak
            // 
            this.Name = "FormFőablak";
            this.Load += new System.EventHandler(this.FormFőablak_Load);
            this.ResumeLayout(false);
        }

        #endregion

        public FormFőablak()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A gombok a ClientSize-ból kapják méretüket és helyüket, ezért a Load-ban készülnek el:
        /// négy oszlopban, két sorban, négyzet alakúak.
        /// </summary>
        private void FormFőablak_Load(object sender, EventArgs e)
        {
            int térköz = Beallitasok.Térköz;
            Size gombméret = hasznos.négyzetesít(new Size(ClientSize.Width / 4 - térköz * 2, ClientSize.Height / 2 - térköz * 2), NégyzetesítésTípusok.Kisebbre);
            for (int i = 0; i <= játékFeliratok.Length; i++)
            {
                Indítógomb ig;
                if (i < játékFeliratok.Length)
                {
                    ig = new Indítógomb(játékFeliratok[i], játékKépek[i]);
                }
                else
                {
                    ig = new Indítógomb(beállításokFelirat, "beallitasok");
                }
                Controls.Add(ig);
                ig.Size = gombméret;
                ig.Location = new Point(ClientSize.Width / 4 * (i % 4) + térköz, ClientSize.Height / 2 * (i / 4) + térköz);
                ig.katt += new Indítógomb.kattint(ig_katt);
                ig.FontMéretezés();
            }
        }

        private void ig_katt(string gombNév)
        {
            if (gombNév == beállításokFelirat)
            {
                Beallitasok.BeállításokablakMegjelenítése();
                return;
            }
            classDominóStatic.JátékTípus = (EnumJátékTípusok)Array.IndexOf(játékFeliratok, gombNév);
            Form játék = new FormSzámDominó();
            if (Beallitasok._FeketeHáttérAblakokMögött)
            {
                new FormIndítóÉsHáttér(játék).ShowDialog();
            }
            else
                játék.ShowDialog();
            játék.Dispose();
        }
    }
}

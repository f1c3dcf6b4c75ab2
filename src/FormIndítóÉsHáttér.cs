using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvdaVo
{
    public class FormIndítóÉsHáttér : Form
    {
        System.Windows.Forms.Form indítandóform;
        public DigitálisÓra óra;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The backdrop shows p_Form_indítandó modally over itself and closes when that form
        /// closes.
        /// </summary>
        public FormIndítóÉsHáttér(Form p_Form_indítandó)
        {
            InitializeComponent();

            indítandóform = p_Form_indítandó;
            
            órabeállítás();
        }

        private void órabeállítás()
        {
            // The clock appears only when both the black backdrop and the clock option are
            // enabled.
            if (Beallitasok._FeketeHáttérAblakokMögött && Beallitasok._Óra)
            {
                óra = new DigitálisÓra();
                óra.Height = Screen.PrimaryScreen.WorkingArea.Height / 30;
                óra.Width = Screen.PrimaryScreen.WorkingArea.Width / 10;
                óra.Left = Screen.PrimaryScreen.WorkingArea.Width - óra.Width;
                // The clock sits at the bottom-right. Its top uses the full screen height, because
                // the backdrop is maximized without a border.
                óra.Top = Screen.PrimaryScreen.Bounds.Height - óra.Height;
                óra.KijelzőSzíne = Beallitasok._ÓraSzíne;
                this.Controls.Add(óra);
            }
        }

        private void FormIndítóÉsHáttér_Shown(object sender, EventArgs e)
        {
            // Shown comes once the backdrop is displayed, so the black backdrop stays behind the
            // child form for its whole lifetime. Close then removes the backdrop.
            indítandóform.ShowDialog();
            Close();
        }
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
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormIndítóÉsHáttér
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormIndítóÉsHáttér";
            this.ShowInTaskbar = false;
            this.Text = "FormIndítóÉsHáttér";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.FormIndítóÉsHáttér_Shown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

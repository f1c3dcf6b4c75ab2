using System;
using System.IO;
using System.Windows.Forms;

namespace EvdaVo
{
    /// <summary>
    /// Súgóval ellátott ablak: F1-re a Súgófájl szövegét mutatja a program sugo mappájából.
    /// </summary>
    public class FormSúgóval : Form
    {
        string mySúgófájl = "";
        /// <summary>
        /// A súgófájl neve kiterjesztés nélkül. Üresen az F1 nem csinál semmit.
        /// </summary>
        public string Súgófájl
        {
            get { return mySúgófájl; }
            set { mySúgófájl = value; }
        }

        public FormSúgóval()
        {
            this.KeyDown += new KeyEventHandler(FormSúgóval_KeyDown);
        }

        private void FormSúgóval_KeyDown(object sender, KeyEventArgs e)
        {
            // A KeyPreview miatt az ablak a vezérlőinek szánt billentyűket is megkapja.
            if (e.KeyCode == Keys.F1 && mySúgófájl != "")
            {
                string útvonal = programpath.path + "sugo/" + mySúgófájl + ".txt";
                MessageBox.Show(File.ReadAllText(útvonal), nyelvek.fordít("Súgó"));
            }
        }
    }
}

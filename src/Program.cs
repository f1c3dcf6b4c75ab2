using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace EvdaVo
{
    /// <summary>
    /// Itt van a program belépési pontja.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Az alkalmazás fő belépési pontja.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The check runs before any window is created. The main window opens only if it
            // reports MehetTovább.
            jelszovalkapcsolatosdolgok.inditasellenor iEllenor = new jelszovalkapcsolatosdolgok.inditasellenor();
            if (iEllenor.MehetTovább)
            {
                Application.Run(new FormFőablak());
                // Read after Run returns, that is, after the main window has closed, so a value
                // set during the session takes effect.
                if (Beallitasok.ReklámAVégén)
                {
                    // Reklám a végén....
                    Process.Start("http://www.shop.example/megrendel/szamdomino.htm");
                }
            }
            else
                Application.Exit();
        }
    }
}

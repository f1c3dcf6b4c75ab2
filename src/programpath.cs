/*
 * Builds the paths of the program's data. path is the application base directory, with a separator
 * added when it is missing, and every other member appends a fixed subfolder or file name to it.
 * Each call recomputes the string, and the subfolder paths end in '/' so callers can append a file
 * name directly.
 */
using System;
using System.IO;

namespace EvdaVo
{
    /// <summary>
    /// A program mappája és az abban lévő adatmappák útvonalai, mindegyik elválasztójellel a végén.
    /// </summary>
    public class programpath
    {
        public static string path
        {
            get
            {
                string mappa = AppDomain.CurrentDomain.BaseDirectory;
                // The separator is added only when absent, so the members below can append names
                // without checking.
                if (!mappa.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    mappa += Path.DirectorySeparatorChar;
                }
                return mappa;
            }
        }
        public static string Képek
        {
            get { return path + "kepek/"; }
        }
        public static string feladathang
        {
            get { return path + "hangok/feladat/"; }
        }
        public static string grathang
        {
            get { return path + "hangok/grat/"; }
        }
        public static string hibahang
        {
            get { return path + "hangok/hiba/"; }
        }
        public static string biztatáshang
        {
            get { return path + "hangok/biztatas/"; }
        }
        public static string mostnemhang
        {
            get { return path + "hangok/mostnem/"; }
        }
        public static string kovetkezoJátékHang
        {
            get { return path + "hangok/kovetkezojatek/"; }
        }
        /// <summary>
        /// A hang, amelyet a helyére érkező dominókocka ad.
        /// </summary>
        public static string DominóKoccanás()
        {
            // Unlike the folder properties, this is a method and returns a full file path.
            return path + "hangok/koccanas.wav";
        }
    }
}

/*
 * Static properties that supply fixed storage locations. Two of them build file paths under the
 * all-users application data folder and create the folder if it is missing. Six return three
 * registry subkey paths and their value names, and three return fixed arrays. Nothing here reads
 * or writes the files or registry values themselves.
 */
using System;
using System.IO;

namespace jelszovalkapcsolatosdolgok
{
    class jelszovalkapcsolatosFajlokRegBejegyzesek
    {

        /// <summary>
        /// Az aktivációs file helyének megadása
        /// </summary>
        public static string aktivációsfile
        {
            get
            {
                // Each read rebuilds the path and creates the folder if it is absent, so the
                // caller can create the file straight away; Directory.CreateDirectory also creates
                // any missing parent folders.
                string elérés = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                elérés += @"\lifetree\lifetree";
                if (!Directory.Exists(elérés))
                {
                    Directory.CreateDirectory(elérés);
                }
                string fájl = elérés + @"\comini.jer";
                return fájl;
            }
        }

       /// <summary>
       /// A fájl helyének megadása.
       /// </summary>
        public static string elsőindításdátuma_fájl
        {
            get
            {
                // Follows the same pattern as aktivációsfile, with a different folder and file
                // name.
                string elérés = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                elérés += @"\sox";
                if (!Directory.Exists(elérés))
                {
                    Directory.CreateDirectory(elérés);
                }
                string fájl = elérés + @"\field.lyr";
                return fájl;
            }
        }

        /// <summary>
        /// A regisztrációs könyvtár címe
        /// </summary>
        public static string elsőindításdátuma_reg_könyvtár
        {
            get
            {
                // The subkey path names no hive; the caller chooses the root key to open it under.
                return @"SOFTWARE\stirring\inhibition";
            }
        }

        /// <summary>
        /// A regisztrációs bejegyzés
        /// </summary>
        public static string elsőindításdátuma_reg_bejegyzés
        {
            get
            {
                return "exp";
            }
        }


        /// <summary>
        /// A regisztrációs könyvtár címe
        /// </summary>
        public static string regAktKód_reg_könyvtár
        {
            get
            {
                return @"SOFTWARE\dect\slight";
            }
        }

        /// <summary>
        /// A regisztrációs bejegyzés
        /// </summary>
        public static string regAktKód_reg_bejegyzés
        {
            get
            {
                return "ray";
            }
        }

        /// <summary>
        /// A regisztrációs könyvtár címe
        /// </summary>
        public static string utolsóhasználat_reg_könyvtár
        {
            get
            {
                return @"SOFTWARE\softhunt";
            }
        }

        /// <summary>
        /// A regisztrációs bejegyzés
        /// </summary>
        public static string utolsóhasználat_reg_bejegyzés
        {
            get
            {
                return "construct";
            }
        }


        public  static int[] Karakter1Sorrend
        {
            get 
            { 
                // A new array is built on each read, so a caller that changes its copy does not
                // affect later reads; it holds the fourteen values 0 to 13 in order.
                int[] seq = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 };
                return seq;
            }
        }

        public  static string[] CsereKarakterek
        { get 
            { 
                // Ten one-letter strings, "a" to "j", also in a new array on each read.
                string[] c ={ "a", "b", "c", "d", "e", "f", "g", "h", "i", "j" };
                return c;
            }
        }

        public  static int[] Karakter2Sorrend
        { get
            {
// Same contents as Karakter1Sorrend, but returned as a separate array.
int[] seq = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 };
return seq;
            }
        }
    }
}

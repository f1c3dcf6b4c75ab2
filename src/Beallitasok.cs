/*
 * Holds the program's settings as static fields, each exposed through a public static get/set
 * property, so every form reads and writes one shared copy for the life of the process. A static
 * constructor builds a single settings dialog, and BeállításokablakMegjelenítése shows that same
 * instance modally each time it is called. Fields without an initializer start at their type's
 * default: false, Color.Empty, or the enum member with value 0. Nothing in this class loads or
 * saves the values, so they start at these defaults on every run unless other code assigns them.
 */
using System.Windows.Forms;
using System.Drawing;

namespace EvdaVo
{
    /// <summary>
    /// Because the class has an explicit static constructor, the first access to any of its static
    /// members, even the Térköz constant, creates the settings dialog before the value is returned.
    /// </summary>
    class Beallitasok
    {
        /// <summary>
        /// One dialog for the whole process; a form shown with ShowDialog is hidden rather than
        /// disposed when it closes, so the same instance can be shown again.
        /// </summary>
        static FormBeállítások formBeállítások;
        #region Konstansok
        /// <summary>
        /// A szélek és a kirajzolódott tábla darabjai között ennyi térköz van.
        /// </summary>
        public static int Térköz
        {
            get
            {
                // Fixed 5-pixel gap between the window edges and the laid-out pieces;
                // FormJutalomjáték subtracts it when placing its bottom button.
                return 5;
            }
        }
        #endregion
        #region Property-k
        /// <summary>
        /// Always returns false and has no setter, so FormJutalomjáték never attaches its
        /// position-saving MouseUp handler, and its button clicks always take the launch branch.
        /// </summary>
        public static bool _PozícióSzerkesztése
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Static field initializers run before this body, so every default below is already in
        /// place when the dialog is constructed.
        /// </summary>
        static Beallitasok()
        {
            formBeállítások = new FormBeállítások();
        }
        public static void BeállításokablakMegjelenítése()
        {
            formBeállítások.ShowDialog();
        }
        static bool my_AutomatikusMentésEngedélyezve = false;
        public static bool _AutomatikusMentésEngedélyezve
        {
            get { return my_AutomatikusMentésEngedélyezve; }
            set { my_AutomatikusMentésEngedélyezve = value; }
        }
        static bool mySzóKépDominóSegítségAKépreKattintva = false;
        public static bool SzóKépDominóSegítségAKépreKattintva
        {
            get { return mySzóKépDominóSegítségAKépreKattintva; }
            set { mySzóKépDominóSegítségAKépreKattintva = value; }
        }
        static bool my_JutalomjátékokIkonjaMegjelenítve;
        public static bool _JutalomjátékokIkonjaMegjelenítve
        {
            get { return my_JutalomjátékokIkonjaMegjelenítve; }
            set { my_JutalomjátékokIkonjaMegjelenítve = value; }
        }
        static bool my_BeszélőGratulációEngedélyezett;
        public static bool _BeszélőGratulációEngedélyezett
        {
            get { return my_BeszélőGratulációEngedélyezett; }
            set { my_BeszélőGratulációEngedélyezett = value; }
        }
        static bool my_ReklámAVégén = false;
        public static bool _ReklámAVégén
        {
            get
            {
                return my_ReklámAVégén;
            }
            set
            {
                my_ReklámAVégén = value;
            }
        }
        /// <summary>
        /// Starts explicitly at SzövegÉsGratulálóPanel, while the two sikerlista enums below have
        /// no initializer and start at whichever member has the value 0.
        /// </summary>
        static enumGratulációTípusok my_GratulációTípusa = enumGratulációTípusok.SzövegÉsGratulálóPanel;
        public static enumGratulációTípusok _GratulációTípusa
        {
            get
            {
                return my_GratulációTípusa;
            }
            set { my_GratulációTípusa = value; }
        }
        static bool my_JutalomjátékEngedélyezett = false;
        public static bool _JutalomjátékEngedélyezett
        {
            get 
            {
                return my_JutalomjátékEngedélyezett;
            }
            set{
                my_JutalomjátékEngedélyezett = value;
            }
        }
        static bool my_Óra = true;
        public static bool _Óra
        {
            get { return my_Óra; }
            set { my_Óra = value; }
        }
        /// <summary>
        /// Defaults to true; FormMinta then sizes windows to 95% of the working area, and
        /// FormJutalomjáték wraps a launched game in FormIndítóÉsHáttér.
        /// </summary>
        static bool my_FeketeHáttérAblakokMögött = true;
        public static bool _FeketeHáttérAblakokMögött
        {
            get { return my_FeketeHáttérAblakokMögött; }
            set { my_FeketeHáttérAblakokMögött = value; }
        }
        static Color my_ÓraSzíne = Color.DarkGray;
        public static Color _ÓraSzíne
        {
            get { return my_ÓraSzíne; }
            set { my_ÓraSzíne = value; }
        }
        static bool my_HangokEngedélyezéseAzIndítóablakban = true;
        public static bool _HangokEngedélyezéseAzIndítóablakban
        {
            get { return my_HangokEngedélyezéseAzIndítóablakban; }
            set { my_HangokEngedélyezéseAzIndítóablakban = value; }
        }
        /// <summary>
        /// Defaults to true; FormJutalomjáték plays jutalom.wav on load only while this is set.
        /// </summary>
        static bool my_FeladatokHangosIsmertetése = true;
        public static bool _FeladatokHangosIsmertetése
        {
            get { return my_FeladatokHangosIsmertetése; }
            set { my_FeladatokHangosIsmertetése = value; }
        }
        /// <summary>
        /// This and _ÜresDominóhelySzíne start as Color.Empty, whose IsEmpty is true, until
        /// something assigns them.
        /// </summary>
        static Color my_AblakHáttérszíne;
        public static Color _AblakHáttérszíne
        {
            get
            {
                return my_AblakHáttérszíne;
            }
            set
            {
                my_AblakHáttérszíne = value;
            }
        }
        static Color my_ÜresDominóhelySzíne;
        public static Color _ÜresDominóhelySzíne
        {
            get
            {
                return my_ÜresDominóhelySzíne;
            }
            set
            {
                my_ÜresDominóhelySzíne = value;
            }
        }
        static bool my_SikerlistaHasználata;
        public static bool _SikerlistaHasználata
        {
            get { return my_SikerlistaHasználata; }
            set { my_SikerlistaHasználata = value; }
        }
        static SikerlistaÉrtékelésénekMódja my_SikerlistaÉrtékelésénekMódja;
        public static SikerlistaÉrtékelésénekMódja _SikerlistaÉrtékelésénekMódja
        {
            get { return my_SikerlistaÉrtékelésénekMódja; }
            set { my_SikerlistaÉrtékelésénekMódja = value; }
        }
        static SikerlistaMegjelenítése my_SikerlistaMegjelenítése;
        public static SikerlistaMegjelenítése _SikerlistaMegjelenítése
        {
            get { return my_SikerlistaMegjelenítése; }
            set { my_SikerlistaMegjelenítése = value; }
        }
        static bool myDominóHangeffektekHasználata;
        public static bool DominóHangeffektekHasználata
        {
            get { return myDominóHangeffektekHasználata; }
            set { myDominóHangeffektekHasználata = value; }
        }
        /// <summary>
        /// Backed by its own field, separate from _ReklámAVégén; Program.Main reads this property
        /// after the main window closes, so only a value set here affects that check.
        /// </summary>
        static bool myReklámAVégén = false;
        public static bool ReklámAVégén
        {
            get
            {
                return myReklámAVégén;
            }
            set
            {
                myReklámAVégén = value;
            }
        }
        #region A dominó tulajdonságai
        /// <summary>
        /// The dominó ranges come in minimum/maximum pairs, each defaulting to 0 and 10; the
        /// setters store any int as given and do not compare a pair's two values.
        /// </summary>
        static int myOsztóMinimum = 0;
        public static int OsztóMinimum
        {
            get
            {
                return myOsztóMinimum;
            }
            set
            {
                myOsztóMinimum = value;
            }
        }
        static int myOsztóMaximum = 10;
        public static int OsztóMaximum
        {
            get
            {
                return myOsztóMaximum;
            }
            set
            {
                myOsztóMaximum = value;
            }
        }
        static int myEredményMinimum = 0;
        public static int EredményMinimum
        {
            get
            {
                return myEredményMinimum;
            }
            set
            {
                myEredményMinimum = value;
            }
        }
        static int myEredményMaximum = 10;
        public static int EredményMaximum
        {
            get
            {
                return myEredményMaximum;
            }
            set
            {
                myEredményMaximum = value;
            }
        }
        static int myKülönbségMinimum = 0;
        public static int KülönbségMinimum
        {
            get
            {
                return myKülönbségMinimum;
            }
            set
            {
                myKülönbségMinimum = value;
            }
        }
        static int myKülönbségMaximum = 10;
        public static int KülönbségMaximum
        {
            get
            {
                return myKülönbségMaximum;
            }
            set
            {
                myKülönbségMaximum = value;
            }
        }
        /// <summary>
        /// Defaults to Laza; the enum type is nested in this class, so outside code names it
        /// Beallitasok.MűveletMegjelenésiFormák.
        /// </summary>
        static MűveletMegjelenésiFormák myMűveletMegjelenése = MűveletMegjelenésiFormák.Laza;
        public static MűveletMegjelenésiFormák MűveletMegjelenése
        {
            get
            {
                return myMűveletMegjelenése;
            }
            set
            {
                myMűveletMegjelenése = value;
            }
        }
        /// <summary>
        /// Declared with Szoros first, so Szoros has the value 0 and Laza 1.
        /// </summary>
        public enum MűveletMegjelenésiFormák
        {
            Szoros, Laza
        }
        #endregion
        #endregion
    }
}

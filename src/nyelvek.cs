namespace EvdaVo
{
    /// <summary>
    /// A program szövegeinek fordítása. Az egyetlen nyelv a magyar, így a szöveg változatlan marad.
    /// </summary>
    public class nyelvek
    {
        public static string fordít(string szöveg)
        {
            return szöveg;
        }
    }
}

using System;
using System.Windows.Forms;

namespace EvdaVo
{
    /// <summary>
    /// This class holds one domino half's number, its display type and the arithmetic expression
    /// generated for that number.
    /// </summary>
    public class ClassSzámÉsMűvelet
    {
        private string mySzám;
        private enumDominóFélKijelzőTípus myTípus;
        private string myMűvelet = "";

        public ClassSzámÉsMűvelet(enumDominóFélKijelzőTípus pTípus)
        {
            // "x" is a placeholder that is not a number. Szám has to be set before ÚjMűvelet runs.
            mySzám = "x";
                myTípus = pTípus;
        }

        public string Szám
        {
            get { return mySzám; }
            set { mySzám = value; }
        }

        public enumDominóFélKijelzőTípus Típus
        {
            get { return myTípus; }
            set { myTípus = value; }
        }

        public string Művelet
        {
            get { return myMűvelet; }
            set { myMűvelet = value; }
        }

        private enum MűveletTípusok
        {
            összeadás,
            kivonás,
            szorzás,
            osztás
        };

        /// <summary>
        /// Létrehhoz egy random műveletet a kapott számhoz
        /// </summary>
        public void ÚjMűvelet()
        {
            // Szám must hold a numeric string before this is called. The constructor's "x" makes
            // Convert.ToInt16 throw FormatException, and values outside the Int16 range throw
            // OverflowException.
            int lSzám = Convert.ToInt16(mySzám);
            switch (VéletlenMűvelet())
            {
                case MűveletTípusok.összeadás:
                    myMűvelet = ÖsszeadásGenerátor(lSzám);
                    break;
                case MűveletTípusok.kivonás:
                    myMűvelet = KivonásGenerátor(lSzám);
                    break;
                case MűveletTípusok.szorzás:
                    myMűvelet = SzorzásGenerátor(lSzám);
                    break;
                case MűveletTípusok.osztás:
                    myMűvelet = OsztásGenerátor(lSzám);
                    break;
            }
        }

        /// <summary>
        /// Kiválasztja az osztás számoktól függően hogy milyen műveletet fogunk megjeleníteni rajtuk
        /// </summary>
        /// <param name="számom"> A művelet végeredménye </param>
        /// <returns> A műveletet tartalmazó szöveg </returns>
        private string OsztásGenerátor(int számom)
        {
            string közbeniSzöveg = KözMeghatározó();
            int osztó = 0;
            // The loop repeats until the divisor is non-zero, so the printed division is always
            // exact. For example, 6 with divisor 3 gives "18:3".
            do
            {
                osztó = hasznos.RndInt(Beallitasok.OsztóMinimum, Beallitasok.OsztóMaximum + 1);
            } while (osztó == 0);

            int elsőSzám = számom * osztó;

            return elsőSzám.ToString() + közbeniSzöveg + ":" + közbeniSzöveg + osztó;
        }

        /// <summary>
        /// Visszateít egy stringet hogy van - e szóköz a számok meg a jel (műveleti jel) között
        /// </summary>
        /// <returns>Visszadaja hogy helyesírásban milyen "szóköz" kéne a műveletek közé</returns>
        private string KözMeghatározó()
        {
            // The Laza display form puts a space on both sides of the operator ("18 : 3"). Every
            // other form writes the expression without spaces ("18:3").
            if (Beallitasok.MűveletMegjelenése == Beallitasok.MűveletMegjelenésiFormák.Laza)
            {
                return " ";
            }
            return "";
        }

        /// <summary>
        /// Kiválasztja a szorzás számoktól függően hogy milyen műveletet fogunk megjeleníteni rajtuk
        /// </summary>
        /// <param name="számom"> A művelet végeredménye </param>
        /// <returns> A műveletet tartalmazó szöveg </returns>
        private string SzorzásGenerátor(int számom)
        {
            string közbeniSzöveg = KözMeghatározó();

            // The first factor is chosen from the divisors returned for the number, so the integer
            // division below leaves no remainder. For example, 12 with factor 3 gives "3∙4".
            int[] osztók = hasznos.SzámOsztói(számom);
            int elsőSzám = osztók[hasznos.RndInt(osztók.Length)];
            int másodikSzám = számom / elsőSzám;


            return elsőSzám.ToString() + közbeniSzöveg + "∙" + közbeniSzöveg + másodikSzám.ToString();
        }

        /// <summary>
        /// kiválasztja a kivonás számoktól függően hogy milyen műveletet fogunk megjeleníteni rajtuk
        /// </summary>
        /// <param name="számom">A művelet végeredménye</param>
        /// <returns>A műveletet tartalmazó szöveg</returns>
        private string KivonásGenerátor(int számom)
        {
            string közbeniSzöveg = KözMeghatározó();

            // The subtrahend is added to the result to get the minuend. For example, 7 with 5
            // gives "12-5".
            int szám = hasznos.RndInt(Beallitasok.KülönbségMinimum, Beallitasok.KülönbségMaximum+1);
            int elsőSzám = számom + szám;

            return elsőSzám.ToString() + közbeniSzöveg + "-" + közbeniSzöveg + szám;
        }

        /// <summary>
        /// Létrehozza az összeadásos számokat szánom alapján
        /// </summary>
        /// <param name="számom">Ez lesz a művelet végeredménye</param>
        /// <returns>visszaad egy stringet</returns>
        private string ÖsszeadásGenerátor(int számom)
        {

            string közbeniSzöveg = KözMeghatározó();
            // The second term is whatever remains of the result, so the sum always equals it. For
            // example, 9 with a first term of 4 gives "4+5".
            int első = hasznos.RndInt(számom);
            int második = számom-első;
            return első.ToString()+ közbeniSzöveg +"+"+ közbeniSzöveg +második.ToString();
        }

/// <summary>
/// Véletleszerűen választ egy műveletet a felhasználó által beállítottak közül
/// </summary>
/// <returns>Visszatér egy MűvelelTípusok enuNek hogy milyen művelet csinálhatunk</returns>
        private MűveletTípusok VéletlenMűvelet()
        {
            MűveletTípusok[] lehetőségek = new MűveletTípusok[1];

            switch (classDominóStatic.JátékTípus)
            {
                case EnumJátékTípusok.Összeadás:
                    return MűveletTípusok.összeadás;
                case EnumJátékTípusok.Kivonás:
                    return MűveletTípusok.kivonás;
                case EnumJátékTípusok.Szorzás:
                    return MűveletTípusok.szorzás;
                case EnumJátékTípusok.Osztás:
                    return MűveletTípusok.osztás;
                case EnumJátékTípusok.ÖsszeadásKivonás:
                    lehetőségek = new MűveletTípusok[] { MűveletTípusok.összeadás, MűveletTípusok.kivonás };
                    break;
                case EnumJátékTípusok.SzorzásOsztás:
                    lehetőségek = new MűveletTípusok[] { MűveletTípusok.szorzás, MűveletTípusok.osztás };
                    break;
                case EnumJátékTípusok.Minden:
                    lehetőségek = new MűveletTípusok[] { MűveletTípusok.szorzás, MűveletTípusok.osztás, MűveletTípusok.összeadás, MűveletTípusok.kivonás };
                    break;
            }

            // Single-operation game types return above. Otherwise one of the listed operations is
            // picked with equal chance. If no case matches, the one-element array from the start
            // still holds the enum's default value, összeadás.
            return lehetőségek[classDominóStatic.Rnd.Next(lehetőségek.Length)];
        }

        /// <summary>
        /// Creates a new object with the same type, number and expression. Strings are immutable,
        /// so the copy and the original never affect each other through them.
        /// </summary>
        internal ClassSzámÉsMűvelet Másolat()
        {
            ClassSzámÉsMűvelet visszaTérési = new ClassSzámÉsMűvelet(myTípus);

            visszaTérési.Szám = mySzám;
            visszaTérési.Művelet = myMűvelet;
            return visszaTérési;

        }
    }
}

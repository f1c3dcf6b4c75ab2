using System;

namespace EvdaVo
{
    /// <summary>
    /// A dominójátékok közös adatai: a játéktípus és a program egyetlen véletlenszám-generátora.
    /// </summary>
    public class classDominóStatic
    {
        static EnumJátékTípusok myJátékTípus = EnumJátékTípusok.Összeadás;
        /// <summary>
        /// Az indítóablak állítja be, mielőtt a játékot elindítja.
        /// </summary>
        public static EnumJátékTípusok JátékTípus
        {
            get { return myJátékTípus; }
            set { myJátékTípus = value; }
        }

        static Random myRnd = new Random();
        public static Random Rnd
        {
            get { return myRnd; }
        }

        /// <summary>
        /// A tükrözött helyzet: a balra és a jobbra, a fel és a le helyet cserél.
        /// </summary>
        public static EnumDominóHelyzet DominóHelyzetFordító(EnumDominóHelyzet helyzet)
        {
            switch (helyzet)
            {
                case EnumDominóHelyzet.ElsőSzóBalra:
                    return EnumDominóHelyzet.ElsőSzóJobbra;
                case EnumDominóHelyzet.ElsőSzóJobbra:
                    return EnumDominóHelyzet.ElsőSzóBalra;
                case EnumDominóHelyzet.ElsőSzóFel:
                    return EnumDominóHelyzet.ElsőSzóLe;
                default:
                    return EnumDominóHelyzet.ElsőSzóFel;
            }
        }
    }
}

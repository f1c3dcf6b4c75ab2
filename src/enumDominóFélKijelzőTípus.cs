namespace EvdaVo
{
    /// <summary>
    /// A dominófél a számot vagy a hozzá tartozó műveletet mutatja.
    /// </summary>
    public enum enumDominóFélKijelzőTípus
    {
        szám, művelet
    }
}

namespace EvdaVo
{
    /// <summary>
    /// Merre esik a dominókocka első szava: balra, fel, jobbra vagy le.
    /// </summary>
    public enum EnumDominóHelyzet
    {
        ElsőSzóBalra, ElsőSzóFel, ElsőSzóJobbra, ElsőSzóLe
    }
}

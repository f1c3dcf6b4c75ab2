namespace EvdaVo
{
    /// <summary>
    /// A játéktípusok: mely műveletek szerepelhetnek a dominókon.
    /// </summary>
    public enum EnumJátékTípusok
    {
        Összeadás, Kivonás, Szorzás, Osztás, ÖsszeadásKivonás, SzorzásOsztás, Minden
    }
}

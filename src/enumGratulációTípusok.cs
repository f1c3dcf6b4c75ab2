namespace EvdaVo
{
    /// <summary>
    /// A gratuláció megjelenési módjai.
    /// </summary>
    public enum enumGratulációTípusok
    {
        SzövegÉsGratulálóPanel
    }
}

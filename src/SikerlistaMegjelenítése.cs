namespace EvdaVo
{
    /// <summary>
    /// A sikerlista megjelenítésének módjai.
    /// </summary>
    public enum SikerlistaMegjelenítése
    {
    }
}

namespace EvdaVo
{
    /// <summary>
    /// A sikerlista értékelésének módjai.
    /// </summary>
    public enum SikerlistaÉrtékelésénekMódja
    {
    }
}

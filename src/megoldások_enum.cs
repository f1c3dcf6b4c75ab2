namespace EvdaVo
{
    /// <summary>
    /// A válasz értékelése: jó megoldás vagy rossz megoldás.
    /// </summary>
    public enum megoldások_enum
    {
        jó, rossz
    }
}

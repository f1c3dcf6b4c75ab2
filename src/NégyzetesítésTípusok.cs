namespace EvdaVo
{
    /// <summary>
    /// Hogyan lesz egy méretből négyzet: Kisebbre a rövidebb oldalra igazít.
    /// </summary>
    public enum NégyzetesítésTípusok
    {
        Kisebbre
    }
}

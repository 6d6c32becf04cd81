namespace IxroTro.WebTools.BackLinks
{
    /// <summary>
    /// Where a linking page was found: the service whose export listed it, or the user.
    /// </summary>
    public enum BackLinkSource
    {
        Google,
        Bing,
        SEOmoz,
        MajesticFresh,
        RavenFresh,
        MajesticHistoric,
        RavenHistoric,
        CognitiveSEO,
        User
    }
}

namespace IxroTro.WebTools
{
    /// <summary>
    /// What a Location holds, from its content type or else its file extension.
    /// </summary>
    public enum LocationType
    {
        Unknown,
        WebPage,
        Include,
        Feed,
        Download,
        WebService,
        Text,
        Image,
        Audio,
        Video,
        Flash
    }
}

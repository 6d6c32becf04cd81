namespace IxroTro.WebTools
{
    /// <summary>
    /// The band of a phrase's current search result position, for colouring it.
    /// </summary>
    public enum LatestPositionStatus
    {
        NotReceived,
        Top5,
        Top10,
        Top15,
        Top20,
        Top40,
        NoResults
    }

    /// <summary>
    /// The band of a phrase's current clicks per search, for colouring it.
    /// </summary>
    public enum LatestClicksPerSearchStatus
    {
        NotReceived,
        Top5,
        Top10,
        Top15,
        Top20,
        Top40,
        NoResults
    }
}

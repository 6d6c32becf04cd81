namespace IxroTro.WebTools
{
    /// <summary>
    /// Where a Location stands in the crawl. The names are the save format (written with
    /// ToString, read with Enum.Parse).
    /// </summary>
    public enum LocationStatus
    {
        Pending,
        RobotsTxtRequested,
        HeaderRequested,
        DataRequested,
        DataLoading,
        DataProcessing,
        Complete,
        Excluded,
        Errored,
        /// <summary>
        /// The server answered that the address does not exist (404 or 410), or the host name
        /// could not be found: a broken link.
        /// </summary>
        DestinationNotFound
    }
}

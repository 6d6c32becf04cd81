namespace IxroTro.WebRequester
{
    /// <summary>
    /// A site's robots file moves from Unknown to Requested, then ends in Aquired, Missing or
    /// Errored.
    /// </summary>
    public enum RobotsTxtStatus
    {
        Unknown,         // has not been requested
        Requested,       // Also refered to as "In Process"
        Aquired,
        Missing,
        Errored
    }
}

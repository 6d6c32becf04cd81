namespace IxroTro.WebRequester
{
    /// <summary>
    /// The job priority, relative to the other
    /// jobs in the job list, enumerated. One
    /// of three values: High, Medium, Low.
    /// </summary>
    public enum WebRequestPriority
    {
        /// <summary>
        /// Underlying values run High 0, Medium 1, Low 2, so ascending numeric order puts High
        /// first; reordering members changes queue order.
        /// </summary>
        High,
        Medium,
        Low
    }
}

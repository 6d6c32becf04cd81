// Stand-in for the Analytics v3 data classes of the old Google API client (outside library, not to
// be had here): the parts of the JSON answers that are read. Fields are matched by name.
using System.Collections.Generic;

namespace Google.Apis.Analytics.v3.Data
{
    /// <summary>
    /// The answer of data/ga.
    /// </summary>
    public class GaData
    {
        /// <summary>
        /// One list a row: the dimension values, then the metric values, as text; null when the
        /// report has no rows.
        /// </summary>
        public IList<IList<string>> Rows { get; set; }
    }

    /// <summary>
    /// The answer of management/segments.
    /// </summary>
    public class Segments
    {
        public IList<Segment> Items { get; set; }
    }

    public class Segment
    {
        public string Name { get; set; }

        /// <summary>
        /// The value for a report request's Segment, e.g. "gaid::-1".
        /// </summary>
        public string SegmentId { get; set; }
    }
}

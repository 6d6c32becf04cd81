using System.ComponentModel;
using IxroTro.Core.Binding;

namespace IxroTro.WebTools
{
    /// <summary>
    /// A phrase's search result positions, newest first: entry 0 is the current position and
    /// entry 1 the previous one. Reads and writes itself as XML, one element per position.
    /// </summary>
    public class SearchResultPositionCollection : EnhancedBindingList<SearchResultPosition>
    {
        /// <summary>
        /// The best (lowest) position ever found, or null when none was found.
        /// </summary>
        public int? Best
        {
            get
            {
                int? best = null;
                foreach (SearchResultPosition p in this)
                    if (p.Position != null && (best == null || p.Position.Value < best.Value))
                        best = p.Position;
                return best;
            }
        }

        /// <summary>
        /// The band the current position falls in: NotReceived before any search, NoResults when
        /// the last search did not find the phrase's domains within the first 40.
        /// </summary>
        public LatestPositionStatus LatestPositionStatus
        {
            get
            {
                if (Count == 0)
                    return LatestPositionStatus.NotReceived;
                int? position = this[0].Position;
                if (position == null)
                    return LatestPositionStatus.NoResults;
                if (position.Value <= 5)
                    return LatestPositionStatus.Top5;
                if (position.Value <= 10)
                    return LatestPositionStatus.Top10;
                if (position.Value <= 15)
                    return LatestPositionStatus.Top15;
                if (position.Value <= 20)
                    return LatestPositionStatus.Top20;
                if (position.Value <= 40)
                    return LatestPositionStatus.Top40;
                return LatestPositionStatus.NoResults;
            }
        }

        /// <summary>
        /// Tells the bound views that the entries changed in place.
        /// </summary>
        public void Reset()
        {
            ResetBindings();
        }
    }
}

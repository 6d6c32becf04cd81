using IxroTro.Core.Binding;
using IxroTro.WebTools.HtmlParsers;

namespace IxroTro.WebTools
{
    /// <summary>
    /// A phrase's clicks per search, newest first: entry 0 is the current value and entry 1 the
    /// previous one. Reads and writes itself as XML, one element per value.
    /// </summary>
    public class SearchResultClicksPerSearchCollection : EnhancedBindingList<SearchResultClicksPerSearch>
    {
        /// <summary>
        /// The highest clicks per search ever reached, or null when there is none.
        /// </summary>
        public double? Best
        {
            get
            {
                double? best = null;
                foreach (SearchResultClicksPerSearch c in this)
                    if (best == null || c.ClicksPerSearch > best.Value)
                        best = c.ClicksPerSearch;
                return best;
            }
        }

        /// <summary>
        /// The band of the current value, measured against the clicks a single first-page result
        /// gets at positions 5, 10, 15, 20 and 40: a value at least that of position 5 is Top5, and
        /// so on. No clicks at all is NoResults; nothing searched yet is NotReceived.
        /// </summary>
        public LatestClicksPerSearchStatus LatestClicksPerSearchStatus
        {
            get
            {
                if (Count == 0)
                    return LatestClicksPerSearchStatus.NotReceived;
                double clicksPerSearch = this[0].ClicksPerSearch;
                if (clicksPerSearch >= GoogleSearchResultParser.GetClicksPerSearch(5))
                    return LatestClicksPerSearchStatus.Top5;
                if (clicksPerSearch >= GoogleSearchResultParser.GetClicksPerSearch(10))
                    return LatestClicksPerSearchStatus.Top10;
                if (clicksPerSearch >= GoogleSearchResultParser.GetClicksPerSearch(15))
                    return LatestClicksPerSearchStatus.Top15;
                if (clicksPerSearch >= GoogleSearchResultParser.GetClicksPerSearch(20))
                    return LatestClicksPerSearchStatus.Top20;
                if (clicksPerSearch >= GoogleSearchResultParser.GetClicksPerSearch(40))
                    return LatestClicksPerSearchStatus.Top40;
                return LatestClicksPerSearchStatus.NoResults;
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

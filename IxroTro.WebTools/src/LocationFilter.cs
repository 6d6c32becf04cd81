using System.Collections.Generic;

namespace IxroTro.WebTools
{
    /// <summary>
    /// Passes the Locations whose Status is one of the given ones (the filter of a
    /// LocationCollectionView).
    /// </summary>
    public class LocationFilter
    {
        private readonly HashSet<LocationStatus> _Statuses;

        public LocationFilter(params LocationStatus[] statuses)
        {
            _Statuses = new HashSet<LocationStatus>(statuses);
        }

        public bool IncludeItem(Location item)
        {
            return _Statuses.Contains(item.Status);
        }
    }
}

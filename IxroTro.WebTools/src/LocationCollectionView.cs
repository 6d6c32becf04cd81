/*
 * Shows a named, filtered view over a LocationCollection, where a null filter lets the base view
 * alone decide membership and ToString shows the name and item count.
 */
using IxroTro.Core.Binding;

namespace IxroTro.WebTools
{
    public class LocationCollectionView : EnhancedBindingListView<Location>
    {
        public LocationCollectionView(string name, LocationCollection source, LocationFilter filter)
        {
            Name = name;
            Filter = filter;
            Source = source;
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private LocationFilter _Filter;
        public LocationFilter Filter
        {
            get { return _Filter; }
            set { _Filter = value; }
        }

        protected override bool IncludeItem(Location item)
        {
            if (_Filter != null && !_Filter.IncludeItem(item)) return false;
            return base.IncludeItem(item);
        }

        public override string ToString()
        {
            // Name plus the current item count; e.g. a view named Home with 5 items shows
            // "Home/5".
            return Name + "/" + Count.ToString();
        }
    }
}

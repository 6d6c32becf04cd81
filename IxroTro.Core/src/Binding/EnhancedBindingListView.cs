using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace IxroTro.Core.Binding
{
    /// <summary>
    /// A live, filtered view of its Source: it holds the Source's items that IncludeItem accepts,
    /// and follows the Source's ListChanged, so an item joins or leaves the view as it is added,
    /// removed or changed (for items that raise PropertyChanged). Reset re-runs the filter over
    /// the whole Source, for when the filter itself has changed.
    /// </summary>
    public class EnhancedBindingListView<T> : EnhancedBindingList<T>
    {
        private EnhancedBindingList<T> _Source;

        /// <summary>
        /// Setting it detaches the old source and fills the view from the new one; null empties
        /// the view.
        /// </summary>
        public EnhancedBindingList<T> Source
        {
            get { return _Source; }
            set
            {
                if (_Source != null)
                    _Source.ListChanged -= Source_ListChanged;
                _Source = value;
                if (_Source != null)
                    _Source.ListChanged += Source_ListChanged;
                Reset();
            }
        }

        protected virtual bool IncludeItem(T item)
        {
            return true;
        }

        public void Reset()
        {
            Clear();
            if (_Source == null)
                return;
            foreach (T item in _Source.ToList())
            {
                if (IncludeItem(item))
                    Add(item);
            }
        }

        private void Source_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemChanged:
                    if (e.NewIndex < 0 || e.NewIndex >= _Source.Count)
                        return;
                    T item = _Source[e.NewIndex];
                    int index = IndexOf(item);
                    bool include = IncludeItem(item);
                    if (include && index < 0)
                        Add(item);
                    else if (!include && index >= 0)
                        RemoveAt(index);
                    break;
                case ListChangedType.ItemDeleted:
                    // The event names only the old index, so every item no longer in the source
                    // is dropped.
                    HashSet<T> present = new HashSet<T>(_Source);
                    for (int i = Count - 1; i >= 0; i--)
                    {
                        if (!present.Contains(this[i]))
                            RemoveAt(i);
                    }
                    break;
                case ListChangedType.Reset:
                    Reset();
                    break;
            }
        }
    }
}

/*
 * Presents a filtered view of a KeyPhraseCollection. The optional KeyPhraseFilter is checked
 * first, and each phrase that passes is tied back to the source collection before the base view
 * applies its own rules.
 */
using IxroTro.Core.Binding;

namespace IxroTro.WebTools 
{
    public class KeyPhraseCollectionView : EnhancedBindingListView<KeyPhrase>
    {
        public KeyPhraseCollectionView(KeyPhraseCollection source, KeyPhraseFilter filter)
        {
            Filter = filter;
            Source = source;
        }
        private KeyPhraseFilter _Filter;
        /// <summary>
        /// Gets or sets the filter.
        /// </summary>
        /// <value>The filter.</value>
        public KeyPhraseFilter Filter
        {
            get { return _Filter; }
            set { _Filter = value; }
        }
        protected override bool IncludeItem(KeyPhrase item)
        {
            if (_Filter != null)
            {
                if (!_Filter.IncludeItem(item))
                    return false;
            }
            // Each phrase that passes the filter gets its Container set to Source, even if the
            // base check below then rejects it.
            item.Container = (KeyPhraseCollection)Source;
            return base.IncludeItem(item);
        }

        public override string ToString()
        {
            return Count.ToString();
        }

    }
}

using IxroTro.Core.Binding;

namespace IxroTro.WebTools
{
    /// <summary>
    /// A page's meta tags, read and written as XML one MetaTag element each.
    /// </summary>
    public class MetaTagCollection : EnhancedBindingList<MetaTag>
    {
    }
}

using IxroTro.Core.Binding;

namespace IxroTro.WebTools
{
    /// <summary>
    /// Every Location a Verifier knows, read and written as XML one Location element each.
    /// </summary>
    public class LocationCollection : EnhancedBindingList<Location>
    {
    }
}

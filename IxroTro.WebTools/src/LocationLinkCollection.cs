/*
 * Binding list of LocationLink items, adding no members of its own.
 */
using IxroTro.Core.Binding;

namespace IxroTro.WebTools
{
    public class LocationLinkCollection : EnhancedBindingList<LocationLink>
    {
    }
}

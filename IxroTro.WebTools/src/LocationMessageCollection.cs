/*
 * A bindable list of LocationMessage items that adds nothing to the base binding list.
 */
using IxroTro.WebRequester;
using System.Timers;
using IxroTro.WebRequester.Sockets;

namespace IxroTro.WebTools
{
    public class LocationMessageCollection : IxroTro.Core.Binding.EnhancedBindingList<LocationMessage>
    {
        public LocationMessageCollection()
        {
            
        }
    }
}

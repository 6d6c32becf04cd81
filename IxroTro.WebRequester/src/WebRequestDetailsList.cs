/*
 * Gives WebRequestDetails collections their own list type; all list behaviour comes from
 * EnhancedBindingList.
 */
using System.Runtime.Serialization.Formatters;
using System.Security.Permissions;
using System.Runtime;
using IxroTro.Core.Binding;

namespace IxroTro.WebRequester
{
    public class WebRequestDetailsList : EnhancedBindingList<WebRequestDetails>
    {
        /// <summary>
        /// Adds no setup of its own beyond the base constructor.
        /// </summary>
        public WebRequestDetailsList() : base() { }
    }
}

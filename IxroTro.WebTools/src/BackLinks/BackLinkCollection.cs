using IxroTro.Core;
using IxroTro.Core.Binding;

namespace IxroTro.WebTools.BackLinks
{
    /// <summary>
    /// Class represents the collection of back links
    /// </summary>
    public class BackLinkCollection : EnhancedBindingList<BackLink>
    {
        //Object used to lock modification to the list, for Synced functions
        private object _ListLock = new object();

        /// <summary>
        /// Adds an item to the list - thread safe
        /// </summary>
        /// <param name="backLink">Back link to add to the list</param>
        public void AddSynced(BackLink backLink)
        {
            using (TimedLock listLock = TimedLock.Lock(_ListLock))
            {
                // Adds go through _ListLock, so concurrent AddSynced calls are serialized; this
                // lock does not cover other callers of the base Add.
                Add(backLink);
            }
        }
    }
}

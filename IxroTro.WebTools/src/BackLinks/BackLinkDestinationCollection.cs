using System.Collections.Generic;

using IxroTro.Core;
using IxroTro.Core.Binding;

namespace IxroTro.WebTools.BackLinks
{
    /// <summary>
    /// Collection of back links
    /// </summary>
    public class BackLinkDestinationCollection : EnhancedBindingList<BackLinkDestination>
    {
        //Object used to lock modification to the list, for Synced functions
        private object _ListLock = new object();

        //Object used to lock modification to the list, for AddLink sync handling
        private object _AddSyncLock = new object();

        //Hold the search index dictionary
        private Dictionary<string,BackLinkDestination> _SearchIndex = null;

        /// <summary>
        /// Adds an item to the list - thread safe
        /// </summary>
        /// <param name="backLinkDestination">Back link destination to add to the list</param>
        public void AddSynced(BackLinkDestination backLinkDestination)
        {
            using (TimedLock listLock = TimedLock.Lock(_ListLock))
            {
                Add(backLinkDestination);
                if (_SearchIndex != null)
                {
                    // The index is built lazily by the first Find, so before that only the list is
                    // updated; afterwards both must grow together.
                    _SearchIndex.Add(backLinkDestination.URL, backLinkDestination);
                }
            }
        }

        /// <summary>
        /// Find an item in the BackLinkDestinationCollection by URL.
        /// If the collection is big, this might take some time the first time it is called to create the search index.
        /// </summary>
        /// <param name="url">URL to search for. Exact match to find.</param>
        /// <returns>Null if not found, instance of BackLinkDestination if found</returns>
        public BackLinkDestination Find(string url)
        {
            using (TimedLock listLock = TimedLock.Lock(_ListLock))
            {
                if (_SearchIndex == null)
                {
                    _SearchIndex = new Dictionary<string, BackLinkDestination>();
                    foreach (BackLinkDestination item in this)
                    {
                        // Dictionary.Add throws on a repeated URL, so the list must never hold two
                        // destinations with the same URL once the index is built.
                        _SearchIndex.Add(item.URL, item);
                    }
                }
                BackLinkDestination result;
                // Matching is exact and case-sensitive, so two URLs that differ only in case or a
                // trailing slash are separate destinations.
                if (_SearchIndex.TryGetValue(url, out result))
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Registers a link in the back link destination collection - Thread safe
        /// </summary>
        /// <param name="backLink">A back link to add to a destination - destinationURL is expected to be set</param>
        /// <param name="project">Project used when retrieving the destination status</param>
        /// <param name="backLinkDestination">Returned back link destination</param>
        /// <param name="process">True to process the destination host and status info immediately</param>
        /// <returns>True if a new destination host was added</returns>
        public bool AddBackLinkDestination(BackLink backLink, BackLinkProject project, out BackLinkDestination backLinkDestination, bool process)
        {
            // Stays false when the destination already existed; the caller uses it to count
            // distinct hosts.
            bool newOne = false;

            //Each add is thread safe, so
            //we better not allow multiple thread to add the same item,
            //hence, synchronize such that only one thread can
            //perform the query/add
            using (TimedLock addLock = TimedLock.Lock(_AddSyncLock))
            {

                // The lookup and the insert run under one lock so two threads cannot both miss the
                // same URL and add it twice. A duplicate would also make the search index's Add
                // throw.
                backLinkDestination = Find(backLink.DestinationURL);
                if (backLinkDestination == null)
                {
                    backLinkDestination = new BackLinkDestination(backLink.DestinationURL);
                    AddSynced(backLinkDestination);
                    newOne = true;
                }

                //Add back link to destination
                using (TimedLock listLock = TimedLock.Lock(backLinkDestination.BackLinks))
                {
                    // The destination's own BackLinks list is the lock target here, so other code
                    // adding to it should lock on the same object.
                    backLinkDestination.BackLinks.Add(backLink);
                }

                //update the link count, under the lock, as two pages can add links to one destination at once
                backLinkDestination.LinkCount++;
            }

            // Only a newly created destination is checked, so each URL's status is fetched at most
            // once through this method, however many links point at it.
            if (newOne)
            {
                //Process the new item
                if (process)
                {
                    //Sleep times are handled by the status retrieval functions.
                    backLinkDestination.GetDestinationStatus(project, false);
                }
            }

            return newOne;
        }
        

    }
}

using System;
using System.Collections.ObjectModel;
using IxroTro.Core;

namespace IxroTro.WebRequester
{
    /// <summary>
    /// The requests waiting at one priority. The queue is also the lock that WebRequestManager
    /// takes to scan it, and adding or removing takes the same lock.
    /// </summary>
    public class WebRequestQueue : Collection<WebRequestDetails>
    {
        private static readonly Random _Random = new Random();

        /// <summary>
        /// Add takes the index (the count) before the lock, so a removal meanwhile may leave it past
        /// the end: the item then goes at the end.
        /// </summary>
        protected override void InsertItem(int index, WebRequestDetails item)
        {
            using (TimedLock.Lock(this)) { base.InsertItem(Math.Min(index, Items.Count), item); }
        }

        protected override void RemoveItem(int index)
        {
            using (TimedLock.Lock(this)) { base.RemoveItem(index); }
        }

        /// <summary>
        /// Puts the waiting requests in a random order.
        /// </summary>
        public void Shuffle()
        {
            using (TimedLock.Lock(this))
            {
                for (int i = Items.Count - 1; i > 0; i--)
                {
                    int j = _Random.Next(i + 1);
                    WebRequestDetails item = Items[i];
                    Items[i] = Items[j];
                    Items[j] = item;
                }
            }
        }
    }
}

using System;

namespace IxroTro.Core.Binding
{
    /// <summary>
    /// Event data carrying one item: a logged message, a location, ...
    /// </summary>
    public class ItemEventArgs<T> : EventArgs
    {
        public ItemEventArgs(T item)
        {
            Item = item;
        }

        public T Item { get; private set; }
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxroTro.WebTools.Forms
{
    /// <summary>
    /// A BindingSource whose list changes reach the bound controls on their own thread: a change
    /// made on another thread (a web request's callback changing a bound item) is posted to the
    /// thread of SynchronizingObject, and the changing thread goes on without waiting for it (it may
    /// hold a lock that the window's thread is waiting for). A control touched from
    /// another thread can break (Mono's drawing does), so a window whose list changes while
    /// requests run binds through this.
    /// </summary>
    public class SynchronizedBindingSource : BindingSource
    {
        public SynchronizedBindingSource(IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// The window whose thread raises ListChanged; null raises it in place.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject { get; set; }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
                SynchronizingObject.BeginInvoke(new Action<ListChangedEventArgs>(base.OnListChanged), new object[] { e });
            else
                base.OnListChanged(e);
        }
    }
}

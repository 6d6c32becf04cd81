using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxroTro.WebTools.Forms
{
    /// <summary>
    /// A BindingSource whose list changes reach the bound controls on their own thread: a change
    /// made on another thread (a web request's callback changing a bound item) is raised on the
    /// thread of SynchronizingObject, and the changing thread waits for it. A control touched from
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
                SynchronizingObject.Invoke(new Action<ListChangedEventArgs>(base.OnListChanged), new object[] { e });
            else
                base.OnListChanged(e);
        }
    }
}

using System;

namespace IxroTro.WebTools
{
    /// <summary>
    /// A Location's status change. ToTop is set when the Location was reset to be fetched again
    /// ahead of the others (a re-try).
    /// </summary>
    public class StatusChangedEventArgs : EventArgs
    {
        public StatusChangedEventArgs(LocationStatus newStatus, LocationStatus oldStatus, bool toTop)
        {
            NewStatus = newStatus;
            OldStatus = oldStatus;
            ToTop = toTop;
        }

        public LocationStatus NewStatus { get; private set; }
        public LocationStatus OldStatus { get; private set; }
        public bool ToTop { get; private set; }
    }
}

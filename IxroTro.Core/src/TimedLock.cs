using System;
using System.Threading;
using IxroTro.Core.ExceptionHandling;

namespace IxroTro.Core
{
    /// <summary>
    /// A Monitor lock with a time limit, taken in a using block:
    /// <c>using (TimedLock.Lock(list)) { ... }</c>. A lock that cannot be had within the limit
    /// throws LockTimeoutException instead of hanging the thread, so a deadlock shows itself.
    /// </summary>
    public sealed class TimedLock : IDisposable
    {
        private static readonly TimeSpan LockTimeout = TimeSpan.FromSeconds(10);

        private readonly object _Target;

        private TimedLock(object target)
        {
            _Target = target;
        }

        public static TimedLock Lock(object target)
        {
            if (!Monitor.TryEnter(target, LockTimeout))
                throw new LockTimeoutException(target);
            return new TimedLock(target);
        }

        public void Dispose()
        {
            Monitor.Exit(_Target);
        }
    }
}

using System;

namespace IxroTro.Core.ExceptionHandling
{
    /// <summary>
    /// Thrown by TimedLock.Lock when the lock is still held by another thread at the time limit.
    /// </summary>
    public class LockTimeoutException : TimeoutException
    {
        public LockTimeoutException(object target)
            : base("Timed out waiting for a lock on " + (target == null ? "null" : target.GetType().Name))
        {
        }
    }
}

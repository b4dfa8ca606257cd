using System;

namespace ALVITIA.Inf.Native.Extensions
{
    public static class DisposableExtensions
    {
        /// <summary>
        /// Disposes the object when it is disposable; anything else is left as it is.
        /// </summary>
        public static void TryDispose(this object value)
        {
            (value as IDisposable)?.Dispose();
        }
    }
}

/*
 * Extension methods that report whether a Java-bound object still has a native handle: a zero
 * handle means disposed, and IsAlive adds a null check so a possibly null reference can be tested
 * in one call.
 */
using System;

namespace ALVITIA.Native.Android.Extensions;

public static class JavaObjectExtensions
{
    public static bool IsDisposed(this Java.Lang.Object obj)
    {
        return obj.Handle == IntPtr.Zero;
    }

    public static bool IsAlive(this Java.Lang.Object obj)
    {
        if (obj is null)
        {
            return false;
        }
        return !obj.IsDisposed();
    }

    public static bool IsDisposed(this global::Android.Runtime.IJavaObject obj)
    {
        return obj.Handle == IntPtr.Zero;
    }

    public static bool IsAlive(this global::Android.Runtime.IJavaObject obj)
    {
        if (obj is null)
        {
            return false;
        }
        return !obj.IsDisposed();
    }
}

// Stand-in for Android.Runtime.IJavaObject: a managed object that wraps a Java object handle.
using System;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}
}

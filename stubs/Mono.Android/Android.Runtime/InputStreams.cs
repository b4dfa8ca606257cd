// Stand-in for Android.Runtime.InputStreamInvoker / InputStreamAdapter: the bridges between a
// java.io.InputStream and a System.IO.Stream. A null stream maps to a zero handle; crossing with
// a real stream needs Java and throws.
using System;
using System.IO;
using Java.Interop;

namespace Android.Runtime
{
	public static class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : throw new JniUnavailableException ("InputStreamInvoker.FromJniHandle");
	}

	public static class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value)
			=> value == null ? IntPtr.Zero : throw new JniUnavailableException ("InputStreamAdapter.ToLocalJniHandle");
	}
}

// Stand-in for Android.Runtime.JNINativeWrapper: wraps a marshal delegate before Java may call it.
// Nothing calls in from Java here, so the delegate is handed back as it is.
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			return dlg;
		}
	}
}

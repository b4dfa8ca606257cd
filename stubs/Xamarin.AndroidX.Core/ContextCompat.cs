// Stand-in for AndroidX's ContextCompat (androidx.core.content): whether the app holds a
// permission is the Android runtime's to say, so this throws JniUnavailableException.
using Java.Interop;

namespace AndroidX.Core.Content
{
	public partial class ContextCompat : Java.Lang.Object
	{
		public static Android.Content.PM.Permission CheckSelfPermission (Android.Content.Context context, string permission) => throw new JniUnavailableException ("ContextCompat.CheckSelfPermission");
	}
}

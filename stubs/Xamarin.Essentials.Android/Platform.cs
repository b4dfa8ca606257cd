// Stand-in for Xamarin.Essentials' Android Platform class (the app context and the current
// activity), which only the monoandroid build of the package holds. Platform.Init would set
// both from the running activity; with no Android runtime here they stay unset, and reading
// them throws JniUnavailableException as the real Essentials throws when not initialized.
using Java.Interop;

namespace Xamarin.Essentials
{
	public static partial class Platform
	{
		static Android.Content.Context appContext;
		static Android.App.Activity currentActivity;

		public static void Init (Android.App.Activity activity, Android.OS.Bundle bundle)
		{
			currentActivity = activity;
			appContext = activity;
		}

		public static Android.Content.Context AppContext => appContext ?? throw new JniUnavailableException ("Platform.AppContext");

		public static Android.App.Activity CurrentActivity => currentActivity ?? throw new JniUnavailableException ("Platform.CurrentActivity");
	}
}

// Stand-in for the Xamarin.AndroidX.Core binding (androidx.core): the notification manager
// compatibility front. There is no Android runtime here: each member that would reach Java
// throws JniUnavailableException.
using System;
using Java.Interop;

namespace AndroidX.Core.App
{
	public sealed partial class NotificationManagerCompat : Java.Lang.Object
	{
		NotificationManagerCompat () { }

		public static NotificationManagerCompat From (global::Android.Content.Context context) => new NotificationManagerCompat ();

		public bool AreNotificationsEnabled () => throw new JniUnavailableException ("NotificationManagerCompat.AreNotificationsEnabled");
	}
}

// Stand-in for the Braze Android SDK binding (com.braze.*): the customer-engagement service the
// app logs custom events and users to, and its in-app message manager. No Braze server is reached
// here: an instance keeps, per context, the user and the events logged to it, and writes each
// event, with its user, to the error stream as the SDK's log does; in-app messages never arrive, so a manager
// listener is only kept.
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Com.Braze
{
	public partial class Braze : Java.Lang.Object
	{
		static readonly Dictionary<Context, Braze> instances = new Dictionary<Context, Braze> ();

		public static Braze GetInstance (Context context)
		{
			lock (instances) {
				if (!instances.TryGetValue (context, out var instance))
					instances [context] = instance = new Braze ();
				return instance;
			}
		}

		public string CurrentUserId { get; private set; }

		public List<(string Name, Models.Outgoing.BrazeProperties Properties)> LoggedEvents { get; } = new List<(string, Models.Outgoing.BrazeProperties)> ();

		public virtual void ChangeUser (string userId) => CurrentUserId = userId;

		public virtual void LogCustomEvent (string eventName) => LogCustomEvent (eventName, null);

		public virtual void LogCustomEvent (string eventName, Models.Outgoing.BrazeProperties properties)
		{
			lock (LoggedEvents)
				LoggedEvents.Add ((eventName, properties));
			// The SDK's log line (logcat on a device), on the error stream beside the host's pages.
			System.Console.Error.WriteLine ("Braze: logCustomEvent " + eventName + (CurrentUserId == null ? "" : " (user " + CurrentUserId + ")") + (properties == null ? "" : " " + string.Join (", ", properties.Properties.Select (p => p.Key + "=" + p.Value))));
		}
	}
}

namespace Com.Braze.Enums
{
	public enum InAppMessageOperation
	{
		DisplayNow,
		DisplayLater,
		Discard,
	}
}

namespace Com.Braze.Models.Outgoing
{
	public partial class BrazeProperties : Java.Lang.Object
	{
		public Dictionary<string, object> Properties { get; } = new Dictionary<string, object> ();

		public virtual BrazeProperties AddProperty (string key, bool value) => Put (key, value);
		public virtual BrazeProperties AddProperty (string key, string value) => Put (key, value);
		public virtual BrazeProperties AddProperty (string key, double value) => Put (key, value);
		public virtual BrazeProperties AddProperty (string key, Java.Util.Date value) => Put (key, value);

		BrazeProperties Put (string key, object value)
		{
			Properties [key] = value;
			return this;
		}
	}
}

namespace Com.Braze.Models.Inappmessage
{
	public partial interface IInAppMessage : Android.Runtime.IJavaObject
	{
	}
}

namespace Com.Braze.UI.Inappmessage
{
	using Com.Braze.Enums;

	public partial class BrazeInAppMessageManager : Java.Lang.Object
	{
		public static BrazeInAppMessageManager Instance { get; } = new BrazeInAppMessageManager ();

		public Listeners.IInAppMessageManagerListener CustomListener { get; private set; }

		public virtual void SetCustomInAppMessageManagerListener (Listeners.IInAppMessageManagerListener listener) => CustomListener = listener;
	}
}

namespace Com.Braze.UI.Inappmessage.Listeners
{
	using Com.Braze.Enums;

	public partial interface IInAppMessageManagerListener : Android.Runtime.IJavaObject
	{
		InAppMessageOperation BeforeInAppMessageDisplayed (Models.Inappmessage.IInAppMessage inAppMessage);
	}

	public partial class DefaultInAppMessageManagerListener : Java.Lang.Object, IInAppMessageManagerListener
	{
		public virtual InAppMessageOperation BeforeInAppMessageDisplayed (Models.Inappmessage.IInAppMessage p0) => InAppMessageOperation.DisplayNow;
	}
}

using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Ident.Location.Misc
{
	/// <summary>
	/// Typed key for app storage. The constructor is private, so only the static instances below
	/// can exist.
	/// </summary>
	public class AppStorageSettingKey : IAppStorageSettingKey
	{
		public string Key { get; private set; }

		/// <summary>
		/// Keeping this private stops keys from being created elsewhere with a clashing string.
		/// </summary>
		AppStorageSettingKey(string key)
		{
			Key = key;
		}
		
		/// <summary>
		/// Controls whether we've ever shown the location permissions view.
		/// Defaults to false.
		/// </summary>
		internal static AppStorageSettingKey HasSeenLocationPermissions = new AppStorageSettingKey("HasSeenLocationPermissions");

		/// <summary>
		/// Controls whether the troubleshooter message was last set as a result of a soft geolocation vs. as a result of geolocation restricted
		/// Defaults to geolocation restricted
		/// </summary>
		public static AppStorageSettingKey LocationTroubleshooterMessage = new AppStorageSettingKey("LocationTroubleshooterMessage");

		/// <summary>
		/// Keeps track of latest geolocation restricted reason
		/// </summary>
		public static AppStorageSettingKey LocationRestrictedReason = new AppStorageSettingKey("LocationRestrictedReason");

		/// <summary>
		/// Stored key for the time of the last check made in a restricted location.
		/// </summary>
		public static AppStorageSettingKey LastRestrictedLocationCheckDateTime = new AppStorageSettingKey("LastRestrictedLocationCheckDateTime");

		/// <summary>
		/// Determines if the GCH Task Scheduler tracking is enabled.
		/// Defaults to false.
		/// </summary>
		public static AppStorageSettingKey GCHToastTrackingEnabled = new AppStorageSettingKey("GCHToastTrackingEnabled");

		/// <summary>
		/// Determines if the Play Span Task Scheduler tracking is enabled.
		/// Defaults to false.
		/// </summary>
		public static AppStorageSettingKey PlaySpanToastTrackingEnabled = new AppStorageSettingKey("PlaySpanToastTrackingEnabled");
	}
}

/*
 * Named store keys, each pairing a preference name with a flag that tells AppDataStore whether to
 * suffix the current user key. Keys flagged true are stored per user, and the rest are shared
 * across users on the device.
 */
namespace ALVITIA.Casino.DataStores.AppDataStore
{
	public class AppDataStoreKey : IAppDataStoreKey
	{
		public static AppDataStoreKey VisitorId =
			new AppDataStoreKey("VisitorId", false);

		//Slider-out games v2
		public static AppDataStoreKey SliderCasinoGameIconEnabled =
			new AppDataStoreKey("SliderCasinoGameIconEnabledV2", true);
		
		public static AppDataStoreKey HasSeenSliderCasinoGameIconNotification = 
			new AppDataStoreKey("HasSeenSliderCasinoGameIconNotificationV2", true);

		public static AppDataStoreKey IsFirstCasinoSliderGameLaunch =
			new AppDataStoreKey("IsFirstCasinoSliderGameLaunchV2", true);

		public static AppDataStoreKey ServiceStatusNotification =
			new AppDataStoreKey("CasinoServiceStatusNotification", false);
		
		public static AppDataStoreKey WillPromptUserToPlayWithUnrestrictedFreeCredits =
			new AppDataStoreKey("WillPromptUserToPlayWithUnrestrictedFreeCredits", true);

		public static AppDataStoreKey IsCasinoLobbyV2GridLayoutEnabled =
			new AppDataStoreKey("IsCasinoLobbyV2GridLayoutEnabled", false);

		public static AppDataStoreKey CachedRecentlyPlayedGames =
			new AppDataStoreKey("CachedRecentlyPlayedGames", false);

		public string Key { get; }
		public bool IncludeUserKey { get; }

		public AppDataStoreKey(string key, bool includeUserKey = false)
		{
			Key = key;
			IncludeUserKey = includeUserKey;
		}

		/// <summary>
		/// AppDataStore builds its preference key from ToString, so changing this return value
		/// changes where every stored value is read and written.
		/// </summary>
		public override string ToString()
		{
			return Key;
		}
	}
}

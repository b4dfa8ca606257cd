/*
 * Key-value store over Xamarin.Essentials Preferences, with keys taken from IAppDataStoreKey
 * objects. Every operation first resolves the key through GetKey, which may append the configured
 * user key. When a user-scoped key has no user key available, the operation is skipped and returns
 * null, false or nothing. A missing key on read or delete, or an existing key on write, is logged
 * rather than thrown.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using ALVITIA.Casino.Services;

namespace ALVITIA.Casino.DataStores.AppDataStore
{
	public class AppDataStore : IAppDataStore
	{
		private readonly Application _application;

		private readonly ICasinoConfiguration _casinoConfiguration;

		private readonly ILogService _logService;

		public AppDataStore(ICasinoConfiguration casinoConfiguration, ILogService logServce)
		{
			_application = Application.Current;
			_casinoConfiguration = casinoConfiguration;
			_logService = logServce;
		}

		public string GetValue(IAppDataStoreKey appDataStoreKey)
		{
			string key = GetKey(appDataStoreKey);
			if (key == null)
			{
				return null;
			}
			if (!Preferences.ContainsKey(key))
			{
				_logService.Log("Unable to set value: key \"" + key + "\" not found in AppDataStore.");
				return null;
			}
			return Preferences.Get(key, "");
		}

		public bool SetValue(string value, IAppDataStoreKey appDataStoreKey)
		{
			string key = GetKey(appDataStoreKey);
			if (key == null)
			{
				return false;
			}
			if (Preferences.ContainsKey(key))
			{
				_logService.Log("Key \"" + key + "\" already exists in AppDataStore. Overwriting...");
			}
			Preferences.Set(key, value);
			return true;
		}

		public void RemoveValue(IAppDataStoreKey appDataStoreKey)
		{
			string key = GetKey(appDataStoreKey);
			if (key != null)
			{
				if (!Preferences.ContainsKey(key))
				{
					_logService.Log("Unable to delete value: key \"" + key + "\" not found in AppDataStore.");
				}
				else
				{
					Preferences.Remove(key);
				}
			}
		}

		/// <summary>
		/// Example: key "SliderCasinoGameIconEnabledV2" with IncludeUserKey set and UserKey "42"
		/// becomes "SliderCasinoGameIconEnabledV2-42", so each user gets a separate entry. Without
		/// IncludeUserKey, the bare key is shared by all users.
		/// </summary>
		private string GetKey(IAppDataStoreKey appDataStoreKey)
		{
			if (!appDataStoreKey.IncludeUserKey)
			{
				return appDataStoreKey.ToString();
			}
			if (_casinoConfiguration.UserKey != null)
			{
				return appDataStoreKey.ToString() + "-" + _casinoConfiguration.UserKey;
			}
			_logService.Log($"Unable to process user specific key: \"{appDataStoreKey}\" when no User Key defined.");
			return null;
		}
	}
}

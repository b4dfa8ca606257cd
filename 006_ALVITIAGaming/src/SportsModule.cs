using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Models;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Gaming
{
	/// <summary>
	/// Caches sport models by display group id; all reads go through EnsureDictionary so concurrent
	/// callers share one fetch.
	/// </summary>
	public class SportsModule : ISportsModule
	{
		private object _lock = new object();
	    private Dictionary<string, SportModel>
		    _sportDictionary; // This isn't the most performant structure, but since it's relatively small you shouldn't notice

		/// <summary>
		/// Non-null only while a fetch runs; callers arriving then await its task instead of
		/// starting another fetch.
		/// </summary>
		private TaskCompletionSource<bool> _buildDictionary;
	    private IDisplayGroupInfoApiClient _apiClient => App.DependencyLocator.Get<IDisplayGroupInfoApiClient>();

	    private static string _kambiOddsBoostProdDisplayGroup = "815";
        private static string _enterpriseOddsBoostProdDisplayGroup = "5334";
        private static string _postDKCRetirementOddsBoostDisplayGroup = "235";

        private IGamingNetworkEngine _gamingNetworkEngine => App.DependencyLocator.Get<IGamingNetworkEngine>();
        private string _baseUri => _gamingNetworkEngine.SportsbookBase.BaseUri.ToString();

        public async Task<Color> GetPrimaryColor(string displayGroupId) => (await GetModel(displayGroupId)).PrimaryColor;

	    public async Task<Color> GetSecondaryColor(string displayGroupId) => (await GetModel(displayGroupId)).SecondaryColor;

        public async Task<string> GetLogoUrl(string displayGroupId) => (await GetModel(displayGroupId)).Icon;

        public async Task<string> GetName(string displayGroupId) => (await GetModel(displayGroupId)).Name;

        public async Task<bool> HasOffers(string displayGroupId) => (await GetModel(displayGroupId)).HasOffers;

        public string GetDeepLink(string displayGroupId) => $"{BrandConfigUtility.GetDeeplinkFormat()}://sb/sport/{displayGroupId}";

	    /// <summary>
	    /// Unknown ids trigger one forced refetch; if still missing, an empty placeholder model
	    /// with id "0" is returned rather than null.
	    /// </summary>
	    public async Task<SportModel> GetModel(string displayGroupId)
	    {
	        if (displayGroupId == "0") // Magic number signifying "all sports"
	        {
	            return new SportModel("", "0");
	        }

            await EnsureDictionary();
	        if (_sportDictionary.TryGetValue(displayGroupId, out var model))
	        {
	            return model;
	        }

            // If lookup with existing cache was not successful, then we should re-fetch display group info to ensure not missing any models
            await EnsureDictionary(true);
            if(_sportDictionary.TryGetValue(displayGroupId, out var modelAfterCacheRefresh))
            {
                return modelAfterCacheRefresh;
            }
            return new SportModel("", "0");
        }

	    public async Task<List<SportModel>> GetAllSports()
	    {
	        await EnsureDictionary();
	        return _sportDictionary.Values.ToList();
	    }

	    public async Task<List<SportModel>> GetAllSportsWithLeagues()
	    {
	        var displayGroupInfo = await _apiClient.GetDisplayGroupInfo();
	        // Fetches fresh on every call and never touches the cache.
	        return displayGroupInfo.Where(sport => sport != null).ToList().Select(s => new SportModel(s.DisplayName, s.DisplayGroupId, s.PrimaryColor, s.SecondaryColor, _baseUri + "/static/" + s.LogoUrl, s.EventGroupInfos) { HasOffers = s.HasOffers }).ToList();
	    }

	    /// <summary>
	    /// Only clears the cache; the next lookup refetches.
	    /// </summary>
	    public void Init()
	    {
	        // Rebuild the dictionary next time it is called
	        _sportDictionary = null;
	    }

	    /// <summary>
	    /// With forceRebuild, a fresh fetch runs even when a cache exists, but a fetch already in
	    /// flight is awaited instead.
	    /// </summary>
	    private async Task EnsureDictionary(bool forceRebuild = false)
	    {
	        if (_sportDictionary != null && !forceRebuild)
	        {
	            return;
	        }

	        Task awaitableTask = null;
	        lock (_lock)
	        {
	            if (_buildDictionary != null)
	            {
	                // There's already a fetch at this point, set the task to awaitable and await it below
	                awaitableTask = _buildDictionary.Task;
	            }
	            else
	            {
	                _buildDictionary = new TaskCompletionSource<bool>();
	            }
	        }

	        if (awaitableTask != null)
	        {
	            // The fetch was initiated elsewhere, wait for it
	            await awaitableTask;
	            return;
	        }

	        // Runs outside the lock so waiters are not blocked on the network call; if it throws,
	        // waiters receive the exception and the completion source is cleared so a later call refetches.
	        Dictionary<string, SportModel> result;
	        try
	        {
	            result = await FetchDictionary();
	        }
	        catch (System.Exception ex)
	        {
	            lock (_lock)
	            {
	                _buildDictionary.TrySetException(ex);
	                _buildDictionary = null;
	            }
	            throw;
	        }

	        lock (_lock)
	        {
	            _sportDictionary = result;
	            _buildDictionary.TrySetResult(true); // Anyone awaiting a build will now get their result
	            // Cleared under the same lock that checks it, so a later caller starts a new fetch
	            // rather than reusing a finished one.
	            _buildDictionary = null; // Delete the task completion source so future calls can grab a new one
	        }
	    }

	    private async Task<Dictionary<string, SportModel>> FetchDictionary()
	    {
	        Dictionary<string, SportModel> result = null;

	        // Retries until a dictionary is built; ToDictionary throws on duplicate display group
	        // ids.
	        while (result == null)
	        {
	            // Logo paths are made absolute, e.g. "nfl.png" becomes base URI +
	            // "/static/nfl.png".
	            result = (await _apiClient.GetDisplayGroupInfo()).Where(sport => sport != null).ToList()
	                .ToDictionary(s => s.DisplayGroupId, s => new SportModel(s.DisplayName, s.DisplayGroupId, s.PrimaryColor, s.SecondaryColor, _baseUri + "/static/" + s.LogoUrl, s.EventGroupInfos) { HasOffers = s.HasOffers });
	        }

            return result;
	    }

	    /// <summary>
	    /// True only for the three fixed odds-boost display group ids.
	    /// </summary>
	    public static bool IsGlobalOddsBoostDisplayGroup(string displayGroupId)
        {
            return displayGroupId == _kambiOddsBoostProdDisplayGroup || displayGroupId == _postDKCRetirementOddsBoostDisplayGroup || displayGroupId == _enterpriseOddsBoostProdDisplayGroup;
        }
    }
}

/*
 * Defines the same-game parlay settings object and its nested pre-packs settings, both marked for
 * data-contract serialization with camel-case member names. The constructors take typed values and
 * turn two of them into strings: the pre-pack in-game state goes through a fixed switch, and the
 * filter tag through its enum name. A SameGameParlayConfiguration holds one PrePacksConfiguration
 * under the "prePacksConfig" key, so the serialized shape nests the pre-packs block inside the
 * main object.
 */
using System.Runtime.Serialization;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Gaming.Models;
using ALVITIA.Native.Models;

namespace ALVITIA.Gaming.Models.SameGameParlay
{
	/// <summary>
	/// Pre-packs tab settings; InGameState is kept as a string, so the serialized value is a word
	/// such as "live" rather than an enum number.
	/// </summary>
	[DataContract]
	public class PrePacksConfiguration
	{
		[DataMember(Name = "isEnabled")]
		public bool IsEnabled { get; set; }
		
		[DataMember(Name = "tabIndex")]
		public int TabIndex { get; set; }
		
		[DataMember(Name = "isTabSelected")]
		public bool IsTabSelected { get; set; }

		[DataMember(Name = "isNewBadgeVisible")]
		public bool IsNewBadgeVisible { get; set; }
		
		[DataMember(Name = "apiUrl")]
		public string ApiUrl { get; set; }
		
		[DataMember(Name = "webScript")]
		public string WebScript { get; set; }
		
		[DataMember(Name = "webStyleSheet")]
		public string WebStyleSheet { get; set; }
		
		[DataMember(Name = "inGameState")]
		public string InGameState { get; set; }

		public PrePacksConfiguration(bool isEnabled, int tabIndex, bool isTabSelected, bool isNewBadgeVisible, string apiUrl, string webScript, string webStyleSheet, PrePackInGameStateEnum prePackInGameState)
		{
			IsEnabled = isEnabled;
			TabIndex = tabIndex;
			IsTabSelected = isTabSelected;
			IsNewBadgeVisible = isNewBadgeVisible;
			ApiUrl = apiUrl;
			WebScript = webScript;
			WebStyleSheet = webStyleSheet;
			// Because the mapping runs here, an unmapped enum value throws from the constructor
			// and no instance is created with an unknown state.
			InGameState = MapPrePackInGameStateEnumToString(prePackInGameState);
		}

		/// <summary>
		/// Translates the three known states, for example PreLive becomes "preLive"; any other
		/// value, including an integer cast outside the enum, reaches the default case and throws.
		/// </summary>
		private static string MapPrePackInGameStateEnumToString(PrePackInGameStateEnum prePackInGameState)
		{
			switch (prePackInGameState)
			{
				case PrePackInGameStateEnum.All:
					return "all";
				case PrePackInGameStateEnum.Live:
					return "live";
				case PrePackInGameStateEnum.PreLive:
					return "preLive";
				default:
					throw new System.Exception("prePackInGameStateEnum not mapped");
			}
		}
	}
	
	/// <summary>
	/// Top-level settings, with separate ApiUrlConfig entries for the sports data, parlay, market
	/// blurbs and popular-tab endpoints.
	/// </summary>
	[DataContract]
	public class SameGameParlayConfiguration
	{
		[DataMember(Name = "sportsDataApi")]
		public ApiUrlConfig SportsDataApi { get; set; }
		
		[DataMember(Name = "sameGameParlayApi")]
		public ApiUrlConfig SameGameParlayApi { get; set; }
		
		[DataMember(Name = "marketBlurbsApi")]
	    public ApiUrlConfig MarketBlurbsApi { get; set; }
	    
	    [DataMember(Name = "token")]
		public string Token { get; set; }
	    
		[DataMember(Name = "locale")]
		public string Locale { get; set; }
		
		[DataMember(Name = "teamsLogosBaseUrl")]
		public string TeamsLogosBaseUrl { get; set; }
		
		[DataMember(Name = "teamsLogos")]
		public TeamLogosEventGroup TeamsLogos { get; set; }
		
		[DataMember(Name = "prePacksConfig")]
		public PrePacksConfiguration PrePacksConfiguration { get; set; }
		
		[DataMember(Name = "filterTag")]
		public string FilterTag { get; set; }
		
		[DataMember(Name = "isCombinabilityMatrixEnabled")]
		public bool IsCombinabilityMatrixEnabled { get; set; }
		
		[DataMember(Name = "areDynamicOddsEnabled")]
		public bool AreDynamicOddsEnabled { get; set; }
		
		[DataMember(Name = "clientVersion")]
		public string ClientVersion { get; set; }
		
		[DataMember(Name = "throttleTimeout")]
		public int ThrottleTimeout { get; set; }
		
		[DataMember(Name = "onCombinabilityRecalculationTimeout")]
		public int OnCombinabilityRecalculationTimeout { get; set; }

		[DataMember(Name = "isPopularTabEnabled")]
		public bool IsPopularTabEnabled { get; set; }
		
		[DataMember(Name = "popularTabApi")]
		public ApiUrlConfig PopularTabApi { get; set; }

		/// <summary>
		/// Copies each argument straight into its property, except filterTag, which is converted to
		/// text; the parameter teamLogos lands in TeamsLogos.
		/// </summary>
		public SameGameParlayConfiguration(ApiUrlConfig sportsDataApi, ApiUrlConfig sameGameParlayApi, ApiUrlConfig marketBlurbsApi, string token, string locale, string teamsLogosBaseUrl, TeamLogosEventGroup teamLogos, PrePacksConfiguration prePacksConfiguration, SameGameParlayFilterTag filterTag, bool isCombinabilityMatrixEnabled, bool areDynamicOddsEnabled, string clientVersion, int throttleTimeout, int onCombinabilityRecalculationTimeout, bool isPopularTabEnabled, ApiUrlConfig popularTabApi)
		{
			SportsDataApi = sportsDataApi;
			SameGameParlayApi = sameGameParlayApi;
			MarketBlurbsApi = marketBlurbsApi;
			Token = token;
			Locale = locale;
			TeamsLogosBaseUrl = teamsLogosBaseUrl;
			TeamsLogos = teamLogos;
			PrePacksConfiguration = prePacksConfiguration;
			// Enum ToString yields the member name as written; an undefined numeric value yields
			// its digits instead.
			FilterTag = filterTag.ToString();
			IsCombinabilityMatrixEnabled = isCombinabilityMatrixEnabled;
			AreDynamicOddsEnabled = areDynamicOddsEnabled;
			ClientVersion = clientVersion;
			ThrottleTimeout = throttleTimeout;
			OnCombinabilityRecalculationTimeout = onCombinabilityRecalculationTimeout;
			IsPopularTabEnabled = isPopularTabEnabled;
			PopularTabApi = popularTabApi;
		}
	}
}

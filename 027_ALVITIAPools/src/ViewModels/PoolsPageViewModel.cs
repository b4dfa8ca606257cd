/*
 * Backs a pools web page. It derives the page address from the sportsbook base address plus an
 * optional page name and query items, and reacts to login, logout and cookie events. Rather than
 * touching the web view itself, it runs bound commands to reload the view, go to the lobby or push
 * a changed gch_sb cookie. The constructor subscribes to these events, and Unsubscribe detaches
 * the logout and cookie handlers when the page is done.
 */
namespace ALVITIA.Pools.ViewModels
{
	using System;
	using System.Collections.Generic;
	using ALVITIA.Gaming.ViewModels;
	using ALVITIA.Gaming.Networking;
	using ALVITIA.Ident.Native.Authentication;
	using ALVITIA.Inf.Native.Networking;
	using Xamarin.Forms;

	public class PoolsPageViewModel : GamingBaseViewModel
	{
		#region Private Fields

		private IGamingNetworkEngine _gamingNetworkEngine;
		private IAuthenticationModule _authenticationModule;
		/// <summary>
		/// Last gch_sb value seen or pushed, so that only a changed cookie is sent to the web view.
		/// </summary>
		private string _gchCookie;

		#region Commands

		/// <summary>
		/// Commands are assigned from outside; every call site checks for null and CanExecute
		/// before running one.
		/// </summary>
		public Command _navigateToLobby;
		public Command _reloadWebview;
		public Command _updateGchCookieInWebview;
		#endregion

		public bool _isLoading;
		public bool _isNotLoading;
		public bool _needsRefresh;
		public string _baseUrl;

		#endregion

		#region public fields

		public bool IsLoading
		{
			get => _isLoading;
			set => SetProperty(ref _isLoading, value);
		}

		public bool IsNotLoading
		{
			get => _isNotLoading;
			set => SetProperty(ref _isNotLoading, value);
		}

		public bool NeedsRefresh
		{
			get => _needsRefresh;
			set => SetProperty(ref _needsRefresh, value);
		}

		public string BaseUrl
		{
			get => _baseUrl;
			set => SetProperty(ref _baseUrl, value);
		}

		public Command NavigateToLobby
		{
			get => _navigateToLobby;
			set => SetProperty(ref _navigateToLobby, value);
		}

		public Command ReloadWebview
		{
			get => _reloadWebview;
			set => SetProperty(ref _reloadWebview, value);
		}
		
		public Command UpdateGchCookieInWebview
		{
			get => _updateGchCookieInWebview;
			set => SetProperty(ref _updateGchCookieInWebview, value);
		}

		#endregion

		public PoolsPageViewModel(IGamingNetworkEngine gamingNetworkEngine, IAuthenticationModule authenticationModule, string pageName = null, List<string> queryItems = null)
		{
			IsLoading = true;
			IsNotLoading = false;

			_gamingNetworkEngine = gamingNetworkEngine;
			_authenticationModule = authenticationModule;
			_authenticationModule.LoggedIn += OnLoginEvent;
			_authenticationModule.LoggedOut += OnLogoutEvent;
			_gamingNetworkEngine.CookiesReceived += CookiesReceived;
			
			// A null BaseUri yields the relative "pools".
			BaseUrl = BuildUrl(_gamingNetworkEngine.SportsbookBase.BaseUri?.ToString() + "pools", pageName, queryItems);
			
			_gchCookie = _gamingNetworkEngine.Api.Cookies["gch_sb"];
		}

		public void Unsubscribe()
		{
			_authenticationModule.LoggedOut -= OnLogoutEvent;
			_gamingNetworkEngine.CookiesReceived -= CookiesReceived;
		}

		/// <summary>
		/// pathName is appended right after "pools" with no separator, so it needs its own leading
		/// slash.
		/// </summary>
		public string BuildUrlFromLogin(string pathName)
		{
			return _gamingNetworkEngine.SportsbookBase.BaseUri.ToString() + "pools" + pathName;
		}

		/// <summary>
		/// Known page names map to fixed paths under baseUrl. For example, "standings" with
		/// queryItems ["7"] gives baseUrl/live/standings/7, while "standings" with a null or empty
		/// list, or an unknown name, returns baseUrl unchanged.
		/// </summary>
		private string BuildUrl(string baseUrl, string pageName, List<string> queryItems)
		{
			if (string.IsNullOrEmpty(pageName))
			{
				return baseUrl;
			}

			switch (pageName)
			{
				case "createprivate":
				case "joinprivate":
					return $"{baseUrl}/private-pools";
				case "picks" when queryItems != null && queryItems.Count > 0:
					return $"{baseUrl}/pick-pool/{queryItems[0]}";
				case "standings" when queryItems != null && queryItems.Count > 0:
					return $"{baseUrl}/live/standings/{queryItems[0]}";
				case "live":
					return $"{baseUrl}/live";
				case "upcoming":
					return $"{baseUrl}/upcoming";
				case "recent":
					return $"{baseUrl}/recent";
				default:
					return baseUrl;
			}
		}
		
		public void CookiesReceived(object sender, EventArgs args)
		{
			// check if there is a new gch token in the api		
			string gch = _gamingNetworkEngine.Api.Cookies["gch_sb"];
			if (_authenticationModule.IsLoggedIn && !string.IsNullOrWhiteSpace(gch) && _gchCookie != gch)
			{
				// if so, update the gch_sb in the webview cookies
				var cmd = UpdateGchCookieInWebview;					
				if (cmd != null && cmd.CanExecute(gch))
				{
					// The stored value changes only once the command accepts it, so a refused
					// update is retried on the next cookie event.
					_gchCookie = gch;
					cmd.Execute(_gchCookie);
				}
			}
		}
		
		public void Deeplink(string pageName = null, List<string> queryItems = null)
		{
			// BaseUrl is set before the reload so that the reload sees the new address.
			BaseUrl = BuildUrl(_gamingNetworkEngine.SportsbookBase.BaseUri?.ToString() + "pools", pageName, queryItems);
			
			var cmd = ReloadWebview;					
			if (cmd != null && cmd.CanExecute(null))
			{
				cmd.Execute(null);
			}
		}
		
		public void TrackEvent(Dictionary<string, object> parameters)
		{
			this.Tracker?.TrackEvent("pools", parameters, false);
		}
		

		void OnLoginEvent(object sender, EventArgs eventArgs)
		{
			// Login only sets NeedsRefresh; nothing here clears it or reloads.
			if (!NeedsRefresh)
			{
				NeedsRefresh = true;
			}
		}

		void OnLogoutEvent(object sender, EventArgs eventArgs)
		{
			var cmd = NavigateToLobby;
			if (cmd != null && cmd.CanExecute(null))
			{
				cmd.Execute(null);
			}
		}
	}
}

/*
 * Drives an inline live-video panel for one sporting event. A tap on ButtonCommand collapses an
 * open video or error panel. If nothing is open, the tap runs the login, session-mode and
 * balance-or-unsettled-bets checks, then either opens the player or shows an error panel whose
 * text, button label and command depend on the state. For media flagged IMG, the stream URL is
 * fetched at open time, and failed responses are mapped to specific error states. Login, logout,
 * balance, session-mode and bet-placed events rerun the checks only when the matching error is
 * showing and _isVisible is set. Dispose detaches the handlers the constructor attaches.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Gaming.Api.LivestreamApi;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Native;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Utilities;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Models;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels.EventPage;
using ALVITIA.Sportsbook.Location;
using MediaManager;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
	public class InLineVideoViewModel : GamingBaseViewModel, ILiveVideoStreamViewModel
	{
		#region Private

		/// <summary>
		/// Changes only through the setter with a non-null, different value. ShowMediaPlayerAsync
		/// sets the field to null directly for IMG media.
		/// </summary>
		private string _videoUrl;
		/// <summary>
		/// Set when IsVideoOpen turns true and used to compute SecondsActive when it turns false.
		/// </summary>
		private DateTime _lastVideoOpenTime;

		private bool _isVideoOpen;
		private bool _isErrorShowing;
		private bool _isViewExpanded;

		/// <summary>
		/// Reason the panel is blocked. It is None while the video plays or nothing is shown.
		/// </summary>
		private InLineVideoErrorState _errorState = InLineVideoErrorState.None;

		/// <summary>
		/// These initializers resolve services from the locator. The constructor replaces most of
		/// them with its arguments, but _bookieApiClient and _xamarinTracker keep the located
		/// instances.
		/// </summary>
		private IAuthenticationModule _authenticationModule = App.DependencyLocator.Get<IAuthenticationModule>();
		private IUserProfileModule _userProfileModule = App.DependencyLocator.Get<IUserProfileModule>();
		private IUserSessionModule _userSessionModule = App.DependencyLocator.Get<IUserSessionModule>();

		// Location flow
		private IRestrictedLocationFlow _restrictedLocationFlow = App.DependencyLocator.Get<IRestrictedLocationFlow>();
		private IGeoLocationModule _geoLocationModule = App.DependencyLocator.Get<IGeoLocationModule>();
		private IGamingNetworkEngine _networkEngine = App.DependencyLocator.Get<IGamingNetworkEngine>();

		private IBookieApiClient _bookieApiClient = App.DependencyLocator.Get<IBookieApiClient>();
		private ILivestreamApiClient _livestreamApiClient = App.DependencyLocator.Get<ILivestreamApiClient>();

		private IXamarinTracker _xamarinTracker = App.DependencyLocator.Get<IXamarinTracker>();

		private string _errorText;
		private string _errorButtonText;
		private Command _errorButtonCommand;

		/// <summary>
		/// Set after an unsettled-bet lookup succeeds, so later low-balance checks use
		/// UserHasActiveBets without another request. It is cleared on logout.
		/// </summary>
		private bool _hasMadeActiveBetsCheck;
		/// <summary>
		/// Gates ExpandOrCollapseView and most callbacks. MakeVisible and OnAppearing set it, and
		/// OnDisappearing clears it.
		/// </summary>
		private bool _isVisible;

		#endregion

		#region Properties

		/// <summary>
		/// Static, so it is shared by every instance: a bet placed or found while one view is alive
		/// lets other views skip the balance panel. Cleared by UserLoggedOut.
		/// </summary>
		public static bool UserHasActiveBets = false;

		/// <summary>
		/// The setter reports "ErrorStateResolved" only when leaving a non-None state while
		/// expanded, and only if the new state is a later step in the LoggedOut, session, balance
		/// chain or the video is open. For example, LoggedOut to BalanceTooLow is reported, but
		/// BalanceTooLow to LoggedOut is not.
		/// </summary>
		private InLineVideoErrorState ErrorState
		{
			get => _errorState;
			set
			{
				if (value != _errorState)
				{
					if(_errorState != InLineVideoErrorState.None && IsViewExpanded)
					{
						var oldErrorState = _errorState;
						var newErrorState = value;

						// IsVideoOpen is read when the task runs, not when the state changes.
						// ShowMediaPlayerAsync opens the video before clearing the state, so that
						// clear counts as a resolution. Tracking exceptions are swallowed.
						Task.Run(() => {
							try
							{
								switch (oldErrorState)
								{
									case InLineVideoErrorState.LoggedOut:
										if (newErrorState == InLineVideoErrorState.NoPlaySportsbook ||
											newErrorState == InLineVideoErrorState.CheckingLocation ||
											newErrorState == InLineVideoErrorState.BalanceTooLow || IsVideoOpen)
										{
											Dictionary<string, object> activityInfo = new Dictionary<string, object>
											{
												["Action"] = "ErrorStateResolved",
												["ErrorState"] = oldErrorState.ToString(),
											};

											Tracker.TrackCustomTapEventWithoutView(activityInfo);
										}
										break;
									case InLineVideoErrorState.NoPlaySportsbook:
									case InLineVideoErrorState.CheckingLocation:
										// From a session-mode error, only a move on to
										// BalanceTooLow or an open video counts as resolved.
										if (
											newErrorState == InLineVideoErrorState.BalanceTooLow || IsVideoOpen)
										{
											Dictionary<string, object> activityInfo = new Dictionary<string, object>
											{
												["Action"] = "ErrorStateResolved",
												["ErrorState"] = oldErrorState.ToString(),
											};

											Tracker.TrackCustomTapEventWithoutView(activityInfo);
										}
										break;
									case InLineVideoErrorState.BalanceTooLow:
										if (IsVideoOpen)
										{
											Dictionary<string, object> activityInfo = new Dictionary<string, object>
											{
												["Action"] = "ErrorStateResolved",
												["ErrorState"] = oldErrorState.ToString(),
											};

											Tracker.TrackCustomTapEventWithoutView(activityInfo);
										}
										break;
								}

							}
							catch
							{

							}
						});
					}
					// The field updates at once, because the task above works only from the
					// captured old and new values.
					_errorState = value;
					
				}
			}
		}

		[TrackProperty("EventId")]
		public string EventId { get; set; }

		[TrackProperty("StreamProvider")]
		public string StreamProvider => _eventMedia?.MediaProviderName;

		public View InLineVideoView { get; set; }
		public string VideoUrl
		{
			get
			{
				return _videoUrl;
			}
			set
			{
				// Null is ignored, so the URL cannot be cleared through this setter.
				if (value == null)
				{
					return;
				}

				if (value != _videoUrl)
				{
					_videoUrl = value;
					OnPropertyChanged(nameof(VideoUrl));

					// A new URL closes a failed player or an open non-IMG player, then reruns the
					// checks so the new stream loads. An open IMG player is left alone, because
					// ShowMediaPlayerAsync assigns its URL while opening.
					if (ErrorState == InLineVideoErrorState.PlaybackError ||
						(IsVideoOpen && !_isStreamIMG))
					{
						IsVideoOpen = false;
						IsErrorShowing = false;
						ExpandOrCollapseView(forceCollapse: false);
					}
				}
			}
		}



		public bool IsVideoOpen
		{
			get => _isVideoOpen;
			set
			{
				// Only real changes are tracked. Opening stores the time, and closing reports the
				// seconds since then: a video closed 45 seconds after opening sends SecondsActive
				// 45.0.
				if (value != _isVideoOpen)
				{
					_isVideoOpen = value;
					OnPropertyChanged(nameof(IsVideoOpen));

					try
					{
						Dictionary<string, object> activityInfo = new Dictionary<string, object>();

						if (value)
						{
							activityInfo["Action"] = "VideoOpened";

							Tracker.TrackCustomTapEventWithoutView(activityInfo);

							_lastVideoOpenTime = DateTime.Now;
						}
						else
						{
							var timeSinceOpen = DateTime.Now - _lastVideoOpenTime;

							var secondsActive = timeSinceOpen.TotalSeconds;

							activityInfo["SecondsActive"] = secondsActive;
							activityInfo["Action"] = "VideoClosed";

							Tracker.TrackCustomTapEventWithoutView(activityInfo);
						}
					}
					catch { }
				}
			}
		}
		public bool IsErrorShowing
		{
			get => _isErrorShowing;
			set
			{
				if (value != _isErrorShowing)
				{
					_isErrorShowing = value;
					OnPropertyChanged(nameof(IsErrorShowing));
				}
			}
		}

		public bool IsViewExpanded
		{
			get => _isViewExpanded;
			set
			{
				if (value != _isViewExpanded)
				{
					_isViewExpanded = value;
					OnPropertyChanged(nameof(IsViewExpanded));
					
				}
			}
		}

		public string ErrorText
		{
			get => _errorText;
			set
			{
				if (value != _errorText)
				{
					_errorText = value;
					OnPropertyChanged(nameof(ErrorText));
				}
			}
		}

		public string ErrorButtonText
		{
			get => _errorButtonText;
			set
			{
				if (value != _errorButtonText)
				{
					_errorButtonText = value;
					OnPropertyChanged(nameof(ErrorButtonText));
				}
			}
		}

		public Command ErrorButtonCommand
		{
			get => _errorButtonCommand;
			set
			{
				if (value != _errorButtonCommand)
				{
					_errorButtonCommand = value;
					OnPropertyChanged(nameof(ErrorButtonCommand));
				}
			}
		}

		public Command ButtonCommand { get; }

		/// <summary>
		/// Set only by the constructor, and null if it returned early.
		/// </summary>
		private EventMedia _eventMedia { get; }
		
		#endregion
		/// <summary>
		/// For IMG media the URL is fetched when the player opens, not taken from the constructor
		/// argument.
		/// </summary>
		private bool _isStreamIMG => _eventMedia?.IsIMGMedia ?? false; //special provider streams (i.e. IMG)
		#region Life Cycle
		/// <summary>
		/// Returns at once for null media, leaving the located services, no ButtonCommand and no
		/// subscriptions. It starts the video library once if it is not yet started. For non-IMG
		/// media the URL goes straight into the field, bypassing the setter's reset. Every
		/// subscription made here is undone in Dispose.
		/// </summary>
		public InLineVideoViewModel(EventMedia eventMedia, IAuthenticationModule authenticationModule, IUserProfileModule userProfileModule, 
			IUserSessionModule userSessionModule, IRestrictedLocationFlow restrictedLocationFlow,
			IGeoLocationModule geoLocationModule, IGamingNetworkEngine networkEngine, ILivestreamApiClient livestreamApiClient,
			 string videoUrl = "")
		{
			if (eventMedia == null)
			{
				return;
			}
			if(!NativeApp.IsVideoLibraryInitialized)
			{
				NativeApp.InitializeVideoLibrary?.Invoke();
			}
			_authenticationModule = authenticationModule;
			_userProfileModule = userProfileModule;
			_userSessionModule = userSessionModule;
			_restrictedLocationFlow = restrictedLocationFlow;
			_geoLocationModule = geoLocationModule;
			_networkEngine = networkEngine;
			_livestreamApiClient = livestreamApiClient;
			_eventMedia = eventMedia;
			if (!_isStreamIMG)
			{
				_videoUrl = videoUrl;
			}
		
			ButtonCommand = new Command(() =>
			{
				ExpandOrCollapseView(forceCollapse: false);
			});

			_userProfileModule.UserInfoRefreshed += UserBalanceUpdated;
			_authenticationModule.LoggedIn += UserLoggedIn;
			_authenticationModule.LoggedOut += UserLoggedOut;
			_userSessionModule.PlaySpanSessionModeChanged += PlaySpanStatusChanged;
			SafeMessagingCenter.Subscribe<Application>(this, DKGamingMessagingCenterKeys.OnVIPBetPlaced.ToString(), BetPlaced);

			(Application.Current as App).AppOnSleep += OnAppSleep;
			
			CrossMediaManager.Current.StateChanged += Current_StateChanged;
			CrossMediaManager.Current.MediaItemFinished += Current_MediaItemFinished;
		}

		/// <summary>
		/// Detaches each handler the constructor attached, so the modules, messaging center, app
		/// and media player stop referencing this instance.
		/// </summary>
		public void Dispose()
		{
			InLineVideoView = null;
			_userProfileModule.UserInfoRefreshed -= UserBalanceUpdated;
			_authenticationModule.LoggedIn -= UserLoggedIn;
			_authenticationModule.LoggedOut -= UserLoggedOut;
			_userSessionModule.PlaySpanSessionModeChanged -= PlaySpanStatusChanged;
			SafeMessagingCenter.Unsubscribe<Application>(this, DKGamingMessagingCenterKeys.OnVIPBetPlaced.ToString());
			(Application.Current as App).AppOnSleep -= OnAppSleep;

			CrossMediaManager.Current.StateChanged -= Current_StateChanged;
			CrossMediaManager.Current.MediaItemFinished -= Current_MediaItemFinished;
		}

		/// <summary>
		/// Going to the background closes an open video and returns to the collapsed None state. An
		/// error panel on its own is left as it is.
		/// </summary>
		public void OnAppSleep(Object sender, EventArgs e)
		{
			if (IsVideoOpen)
			{
				IsViewExpanded = false;
				IsVideoOpen = false;
				IsErrorShowing = false;
				ErrorState = InLineVideoErrorState.None;
			}
		}

		/// <summary>
		/// CrossMediaManager.Current is process-wide, so IsVideoOpen limits these handlers to when
		/// this view has its video open.
		/// </summary>
		void Current_MediaItemFinished(object sender, MediaManager.Media.MediaItemEventArgs e)
		{
			if (IsVideoOpen)
				SetUpErrorView(errorState: InLineVideoErrorState.Stopped);
		}

		/// <summary>
		/// Only a Failed state during clean playback becomes PlaybackError. Once an error is set,
		/// further failures are ignored.
		/// </summary>
		void Current_StateChanged(object sender, MediaManager.Playback.StateChangedEventArgs e)
		{
			if (IsVideoOpen && ErrorState == InLineVideoErrorState.None &&
				(e.State == MediaManager.Player.MediaPlayerState.Failed))
			{
				SetUpErrorView(errorState: InLineVideoErrorState.PlaybackError);
			}
		}

		#endregion

		#region Callbacks
		/// <summary>
		/// IsErrorShowing is cleared first so that ExpandOrCollapseView reruns the checks instead
		/// of collapsing.
		/// </summary>
		private void UserLoggedIn(object sender, EventArgs e)
		{
			if (ErrorState != InLineVideoErrorState.LoggedOut || !_isVisible)
			{
				return;
			}

			IsErrorShowing = false;
			ExpandOrCollapseView(forceCollapse: false);
		}

		/// <summary>
		/// Unlike the other callbacks, this one checks neither _isVisible nor the current state. It
		/// clears the cached bet knowledge and reruns the checks, which show the LoggedOut panel.
		/// </summary>
		private void UserLoggedOut(object sender, EventArgs e)
		{
			_hasMadeActiveBetsCheck = false;
			UserHasActiveBets = false;
			HandleErrorStates();
		}

		/// <summary>
		/// For example, a balance going from 0 to 25 while BalanceTooLow is showing reruns the
		/// checks. A missing balance or 0 leaves the panel.
		/// </summary>
		private void UserBalanceUpdated(object sender, UserProfileModel e)
		{
			if (ErrorState != InLineVideoErrorState.BalanceTooLow || !_isVisible)
			{
				return;
			}

			if (e.SportsbookBalanceOptional.HasValue)
			{
				if (e.SportsbookBalanceOptional.Value > 0)
				{
					IsErrorShowing = false;
					ExpandOrCollapseView(forceCollapse: false);
				}
			}
		}

		/// <summary>
		/// After the flag is set, the rerun in HandleErrorStates opens the player even if the
		/// balance is still 0.
		/// </summary>
		private void BetPlaced(Application obj)
		{
			UserHasActiveBets = true;
			if (ErrorState != InLineVideoErrorState.BalanceTooLow || !_isVisible)
			{
				return;
			}
			
			if (UserHasActiveBets)
			{
				IsErrorShowing = false;
				ExpandOrCollapseView(forceCollapse: false);
			}
		}

		/// <summary>
		/// Reruns when the mode moves forward: to NormalSportsbook from either state, from
		/// NoPlaySportsbook to CheckingLocation, or from CheckingLocation to any other mode. The
		/// last case may show NoPlaySportsbook again.
		/// </summary>
		private void PlaySpanStatusChanged(object sender, PlaySpanSessionMode mode)
		{
			if ((ErrorState != InLineVideoErrorState.NoPlaySportsbook && ErrorState != InLineVideoErrorState.CheckingLocation) || !_isVisible)
			{
				return;
			}

			if (mode == PlaySpanSessionMode.NormalSportsbook ||
				(ErrorState == InLineVideoErrorState.NoPlaySportsbook && mode == PlaySpanSessionMode.CheckingLocation) ||
				(ErrorState == InLineVideoErrorState.CheckingLocation && mode != PlaySpanSessionMode.CheckingLocation))
			{
				IsErrorShowing = false;
				ExpandOrCollapseView(forceCollapse: false);
			}
		}

		#endregion

		/// <summary>
		/// Works as a toggle: with a video or an error showing it collapses everything, and
		/// otherwise it runs the checks. forceCollapse lets OnDisappearing close the video after
		/// _isVisible is already false.
		/// </summary>
		public void ExpandOrCollapseView(bool forceCollapse = false)
		{
			if (!_isVisible && !forceCollapse)
			{
				return;
			}

			if (IsVideoOpen || IsErrorShowing)
			{
				IsViewExpanded = false;
				IsVideoOpen = false;
				IsErrorShowing = false;
				ErrorState = InLineVideoErrorState.None;
				return;
			}

			HandleErrorStates();
		}

		// Determine which errorState is applicable
		// Upon app open, logged out state
		// Logged in state
		public void HandleErrorStates()
		{
			// The checks run in order (login, session mode, balance), and the first failing check
			// decides the panel.
			if (!_authenticationModule.IsLoggedIn)
			{
				SetUpErrorView(errorState: InLineVideoErrorState.LoggedOut);
				return;
			}

			// Not in a valid state
			if (_userSessionModule.PlaySpanSessionMode != PlaySpanSessionMode.NormalSportsbook)
			{
				if (_userSessionModule.PlaySpanSessionMode == PlaySpanSessionMode.CheckingLocation)
				{
					SetUpErrorView(errorState: InLineVideoErrorState.CheckingLocation);
				}
				else
				{
					SetUpErrorView(errorState: InLineVideoErrorState.NoPlaySportsbook);
				}
				return;
			}

			// Insufficient Balance and User has no active bets
			if (_userProfileModule.UserProfile?.SportsbookBalanceOptional == null || _userProfileModule.UserProfile.SportsbookBalanceOptional.Value <= 0)
			{
				if (!UserHasActiveBets && !_hasMadeActiveBetsCheck)
				{
					// The result arrives on a worker thread, and the view properties are set on the
					// main thread.
					Task.Run(async () => {
						try
						{
							// A failed lookup shows BalanceTooLow and leaves
							// _hasMadeActiveBetsCheck unset, so the next attempt queries again.
							var betHistoryResponse = await _bookieApiClient.GetBetHistory(1, BetHistoryType.unsettled);

							if (betHistoryResponse.Bets.Count == 0)
							{
								Device.BeginInvokeOnMainThread(() => SetUpErrorView(errorState: InLineVideoErrorState.BalanceTooLow));
							}
							else
							{
								UserHasActiveBets = true;
								Device.BeginInvokeOnMainThread(() => ShowMediaPlayerAsync().DKHandleExceptionDefault());
							}

							_hasMadeActiveBetsCheck = true;
						}
						catch
						{
							Device.BeginInvokeOnMainThread(() => SetUpErrorView(errorState: InLineVideoErrorState.BalanceTooLow));
						}
					});
				}
				else if (!UserHasActiveBets)
				{
					SetUpErrorView(errorState: InLineVideoErrorState.BalanceTooLow);
				}
				else if(UserHasActiveBets)
				{
					ShowMediaPlayerAsync().DKHandleExceptionDefault();
				}
			}
			else
			{
				ShowMediaPlayerAsync().DKHandleExceptionDefault();
			}
		}

		/// <summary>
		/// Non-IMG media opens with the URL already held. For IMG media the view expands with no
		/// error, a URL is fetched in one of three ways, and an empty result shows the error state
		/// chosen along the way.
		/// </summary>
		private async Task ShowMediaPlayerAsync()
		{
			IsErrorShowing = false;
			var imgErrorReason = IMGErrorReason.None;
			var imgErrorLog = new Dictionary<string, object>();

			if (_isStreamIMG)
			{
				ErrorState = InLineVideoErrorState.None;
				IsViewExpanded = true;
				// Clearing the field makes the following VideoUrl assignment a change, so
				// PropertyChanged fires even if the same URL comes back.
				_videoUrl = null;

				// When the test-stream feature is on and there is no media id, a fixed test URL is
				// used.
				if(_eventMedia?.MediaId == null && FeatureManager.IsTestStreamEnabled())
				{
					VideoUrl = "https://sportsbook.stream-test.example/static/videos/testStream.mp4";
				}
				else if (FeatureManager.IsHittingIMGFromNative())
				{
					// The token comes first, then the stream. An empty hlsUrl is classified in
					// order: positive eventId, status 404, status 403 with text "Forbidden",
					// status 401, then anything else. For example, 403 with other text gives
					// IMGUnexpectedResponse.
					var imgAuthTokenResponse = await _livestreamApiClient.GetIMGAuthToken();

					if (imgAuthTokenResponse != null)
					{
						var stream = await _livestreamApiClient.GetIMGStream(_eventMedia?.MediaId, imgAuthTokenResponse);

						if (!string.IsNullOrEmpty(stream?.hlsUrl))
						{
							VideoUrl = stream.hlsUrl;
						}
						else
						{
							if (stream != null && stream.eventId > 0)
							{
								ErrorState = InLineVideoErrorState.IMGEventNotLive;
								imgErrorReason = IMGErrorReason.EventNotLive;
							}
							else if (stream?.statusCode == 404)
							{
								ErrorState = InLineVideoErrorState.IMGEventNotFound;
								imgErrorReason = IMGErrorReason.EventNotFound;
							}
							else if (stream?.statusCode == 403 && stream?.statusText == "Forbidden")
							{
								ErrorState = InLineVideoErrorState.IMGLocationNotFound;
								imgErrorReason = IMGErrorReason.LocationNotFound;
							}
							else if (stream?.statusCode == 401)
							{
								ErrorState = InLineVideoErrorState.IMGAuthFailed;
								imgErrorReason = IMGErrorReason.AuthFailed;
							}
							else
							{
								ErrorState = InLineVideoErrorState.IMGUnexpectedResponse;
								imgErrorReason = IMGErrorReason.UnexpectedResponse;
							}

							// The request URL and message are kept for the IMGStreamError event
							// sent below.
							imgErrorLog["url"] = _livestreamApiClient.GetIMGStreamUrl(_eventMedia?.MediaId, imgAuthTokenResponse);
							imgErrorLog["message"] = (stream?.message ?? stream?.statusText);
						}
					}
					else
					{
						ErrorState = InLineVideoErrorState.IMGAuthFailed;
						imgErrorReason = IMGErrorReason.AuthFailed;
						imgErrorLog["url"] = "authToken is null";
					}
				}
				else {
					VideoUrl = await _livestreamApiClient.GetStreamUrlFromEventMedia(_eventMedia);
				}

				// Only failures that recorded a "url" entry in the IMG fetch path are sent as
				// IMGStreamError.
				if (string.IsNullOrEmpty(VideoUrl))
				{
					//handle IMG errorState
					if (imgErrorLog.ContainsKey("url"))
					{
						_xamarinTracker.TrackEvent("IMGStreamError", imgErrorLog);
					}

					SetUpErrorView(errorState: ErrorState, imgErrorReason);
					return;
				}
			}
			
			// Non-IMG media reaches this point directly. The video opens before ErrorState is
			// cleared, so the setter's task sees it open and reports the earlier error as
			// resolved.
			IsVideoOpen = true;
			ErrorState = InLineVideoErrorState.None;
			IsViewExpanded = true;
			
		}

		/// <summary>
		/// ErrorState is set first so its setter compares against the old state. Setting
		/// IsVideoOpen false logs a close if a video was playing. Text, label and command are
		/// filled in before IsErrorShowing turns true.
		/// </summary>
		private void SetUpErrorView(InLineVideoErrorState errorState, IMGErrorReason imgErrorReason = IMGErrorReason.None)
		{
			ErrorState = errorState;
			IsVideoOpen = false;
			ErrorText = GetErrorTextForErrorState(errorState);
			ErrorButtonText = GetButtonTextForErrorState(errorState);
			ErrorButtonCommand = GetButtonCommandForErrorState(errorState);

			IsErrorShowing = true;
			IsViewExpanded = true;

			// The shown state is captured before the task runs, so a quick later change is not
			// reported instead of this one.
			Task.Run(() => {
				Dictionary<string, object> activityInfo = new Dictionary<string, object>
				{
					["Action"] = "ErrorStateShown",
					["ErrorState"] = errorState.ToString(),
				};
				if (imgErrorReason != IMGErrorReason.None) {
					activityInfo["IMGErrorReason"] = imgErrorReason.ToString();
				}
				Tracker.TrackCustomTapEventWithoutView(activityInfo);
			});
		}

		/// <summary>
		/// Several IMG states reuse the playback error text. States without a case, such as None,
		/// get empty text.
		/// </summary>
		private string GetErrorTextForErrorState(InLineVideoErrorState errorState)
		{
			switch (errorState)
			{
				case InLineVideoErrorState.LoggedOut:
					return Strings.StreamingLoggedOutText;
				case InLineVideoErrorState.NoPlaySportsbook:
					return Strings.StreamingNoPlaySportsbookText;
				case InLineVideoErrorState.CheckingLocation:
					return Strings.StreamingCheckingLocationText;
				case InLineVideoErrorState.BalanceTooLow:
					return Strings.StreamingBalanceTooLowText;
				case InLineVideoErrorState.PlaybackError:
					return Strings.StreamingPlaybackErrorText;
				case InLineVideoErrorState.Stopped:
					return Strings.StreamingStoppedText;
				case InLineVideoErrorState.IMGAuthFailed:
					return Strings.StreamingPlaybackErrorText;
				case InLineVideoErrorState.IMGLocationNotFound:
					return Strings.StreamingLocationNotFound;
				case InLineVideoErrorState.IMGEventNotFound:
					return Strings.StreamingEventNotFound;
				case InLineVideoErrorState.IMGEventNotLive:
					return Strings.StreamingEventNotLive;
				case InLineVideoErrorState.IMGUnexpectedResponse:
					return Strings.StreamingPlaybackErrorText;
				default:
					return "";
			}
		}

		/// <summary>
		/// States without a case, such as None, get an empty label.
		/// </summary>
		private string GetButtonTextForErrorState(InLineVideoErrorState errorState)
		{
			switch (errorState)
			{
				case InLineVideoErrorState.LoggedOut:
					return Strings.StreamingLoggedOutButton;
				case InLineVideoErrorState.NoPlaySportsbook:
					return Strings.StreamingNoPlaySportsbookButton;
				case InLineVideoErrorState.BalanceTooLow:
					return Strings.StreamingBalanceTooLowButton;
				case InLineVideoErrorState.PlaybackError:
					return Strings.StreamingPlaybackErrorButton;
				case InLineVideoErrorState.Stopped:
					return Strings.StreamingStoppedButton;
				case InLineVideoErrorState.IMGAuthFailed:
					return Strings.StreamingStoppedButton;
				case InLineVideoErrorState.IMGLocationNotFound:
					return Strings.StreamingPlaybackErrorButton;
				case InLineVideoErrorState.IMGEventNotFound:
					return Strings.StreamingPlaybackErrorButton;
				case InLineVideoErrorState.IMGEventNotLive:
					return Strings.StreamingPlaybackErrorButton;
				case InLineVideoErrorState.IMGUnexpectedResponse:
					return Strings.StreamingStoppedButton;
				default:
					return "";
			}
		}

		/// <summary>
		/// A new command is built each time an error shows. Retry commands clear IsErrorShowing so
		/// ExpandOrCollapseView reruns the checks, while the Stopped command leaves it set, so a
		/// tap collapses the panel.
		/// </summary>
		private Command GetButtonCommandForErrorState(InLineVideoErrorState errorState)
		{
			switch (errorState)
			{
				case InLineVideoErrorState.LoggedOut:
					return new Command(async () =>
					{
						await _userSessionModule.AttemptLogin((Application.Current as App), "LiveStreaming", false);
					});
				case InLineVideoErrorState.NoPlaySportsbook:
					return new Command(async () =>
					{
						// Redo location verification flow
						await _restrictedLocationFlow.StartAsync(_geoLocationModule.CurrentGeolocationStatus.GeoLocationRestrictedReason,
							_networkEngine.SportsbookBase.BaseUri.ToString(), "InLineVideoErrorNoPlaySportsbook");
					});
				case InLineVideoErrorState.BalanceTooLow:
					return new Command(async () =>
					{
						// The deposit helper is resolved at tap time, not held in a field.
						await App.DependencyLocator.Get<SecureDepositHelper>().GoToDeposit();
					});
				case InLineVideoErrorState.PlaybackError:
					return new Command(() =>
					{
						IsErrorShowing = false;
						ExpandOrCollapseView(forceCollapse: false);
					});
				case InLineVideoErrorState.Stopped:
					return new Command(() =>
					{
						ExpandOrCollapseView(forceCollapse: false);
					});
				case InLineVideoErrorState.IMGAuthFailed:
					return new Command(() =>
					{
						IsErrorShowing = false;
						ExpandOrCollapseView(forceCollapse: false);
					});
				case InLineVideoErrorState.IMGLocationNotFound:
					return new Command(async () =>
					{
						await _restrictedLocationFlow.StartAsync(_geoLocationModule.CurrentGeolocationStatus.GeoLocationRestrictedReason,
							_networkEngine.SportsbookBase.BaseUri.ToString(), "InLineVideoErrorIMGLocationNotFound");
					});
				case InLineVideoErrorState.IMGEventNotFound:
					return new Command(() =>
					{
						IsErrorShowing = false;
						ExpandOrCollapseView(forceCollapse: false);
					});
				case InLineVideoErrorState.IMGEventNotLive:
					return new Command(() =>
					{
						IsErrorShowing = false;
						ExpandOrCollapseView(forceCollapse: false);
					});
				case InLineVideoErrorState.IMGUnexpectedResponse:
					return new Command(() =>
					{
						IsErrorShowing = false;
						ExpandOrCollapseView(forceCollapse: false);
					});
				default:
					return new Command(() =>
					{

					});
			}
		}

		/// <summary>
		/// Reports each mute or unmute as its own tracked action.
		/// </summary>
		public void TrackMuteStatus(bool isMuted)
		{
			Dictionary<string, object> activityInfo = new Dictionary<string, object>
			{
				["Action"] = isMuted ? "VideoMuted" : "VideoUnmuted",
			};

			Tracker.TrackCustomTapEventWithoutView(activityInfo);
		}

		/// <summary>
		/// Marks the view visible without the error retry that OnAppearing performs.
		/// </summary>
		public void MakeVisible()
		{
			_isVisible = true;
		}

		/// <summary>
		/// On return, a showing error is cleared and the checks rerun, so a condition fixed while
		/// away, such as a login or deposit, takes effect.
		/// </summary>
		public void OnAppearing()
		{
			_isVisible = true;

			if (IsErrorShowing)
			{
				IsErrorShowing = false;
				ExpandOrCollapseView(forceCollapse: false);
			}
		}

		/// <summary>
		/// Visibility is cleared first, so forceCollapse is needed to close the open video. An
		/// error panel stays until OnAppearing.
		/// </summary>
		public void OnDisappearing()
		{
			_isVisible = false;

			if (IsVideoOpen)
			{
				ExpandOrCollapseView(forceCollapse: true);
			}
		}
	}
}

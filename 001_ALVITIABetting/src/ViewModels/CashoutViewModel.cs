using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Bookie.Contracts;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
	public class CashoutViewModel: BaseViewModel
	{
		public EventHandler<Tuple<long, PlacedBetModel>> RefreshPlacedBet;
		private PlacedBetModel _placedBet;
		private NewOfferCashoutModel _newOffer;
		private string _betId;
		private long _providerId;
		private string _purchaseId;
        private IBookieApiClient _bookieApiClient;
		private IWagerApiClient _wagerApiClient;
		private IBettingPermissionsModule _bettingPermissionsModule;
		private IXamarinTracker _xamarinTracker;
		private INotEnoughFundsHelper _notEnoughFundsHelper;

		private bool _cashoutButtonInSuccessfulState;
		
		private string _buttonText;

		private Color _buttonTextColor;
		private Color _backgroundColor;

		private bool _isCashoutAvailable;
		private bool _startDeterminateProcess;
		private bool _startIndeterminateProcess;
		private bool _startSuccessfulCashoutProcess;
		private bool _confirmationViewShowing;
		
		private int _confirmationViewWidth;
		private const int CONFIRMATION_VIEW_WIDTH = 60;
		
		private bool _placingCashout;
		private bool _cashoutEnabled = true;
		public bool ShowButtonAnimation = true; // This boolean is always true, except when we are swapping between two versions of a 0.00 amount cashout view.

		private string CASHOUT_STATUS_SUCCESSFUL = "cashedin";
		private string CASHOUT_STATUS_PENDING = "waitingforapproval";

		private string CASHOUT_ERROR_ODDS_CHANGED = "oddschanged";

        private decimal? _pendingCashoutAmount;
		
		private decimal _cashoutAmount;
		public bool IsBetViewExpanded;
		private bool isSuspended;
		public Command PlaceCashoutCommand { get; set; }
		public Command CancelCashoutCommand { get; set; }
		public int Delay { get; private set; }
		
		public static string SUSPENDED_STATUS = "suspended";
		public static string ENABLED_STATUS = "enabled";
		public static string DISABLED_STATUS = "disabled";
		public bool CashoutButtonInSuccessfulState
		{
			get { return _cashoutButtonInSuccessfulState; }
			set { SetProperty(ref _cashoutButtonInSuccessfulState, value); }
		}
		public string ButtonText
		{
			get { return _buttonText; }
			set { SetProperty(ref _buttonText, value); }
		}
		public Color ButtonTextColor
		{
			get { return _buttonTextColor; }
			set { SetProperty(ref _buttonTextColor, value); }
		}
		public Color BackgroundColor
		{
			get { return _backgroundColor; }
			set { SetProperty(ref _backgroundColor, value); }
		}
		public bool IsCashoutAvailable
		{
			get { return _isCashoutAvailable; }
			set { SetProperty(ref _isCashoutAvailable, value); }
		}
		public bool CashoutEnabled
		{
			get { return _cashoutEnabled; }
			set { SetProperty(ref _cashoutEnabled, value); }
		}
		public bool StartDeterminateProcess
		{
			get
			{
				return _startDeterminateProcess;
			}
			set
			{
				SetProperty(ref _startDeterminateProcess, value, () =>
				{
					if (PlacingCashout)
						ButtonText = Strings.Cashout_Processing;
				});
			}
		}
		
		public bool StartIndeterminateProcess
		{
			get
			{
				return _startIndeterminateProcess;
			}
			set
			{
				SetProperty(ref _startIndeterminateProcess, value);
			}
		}
		public bool StartSuccessfulCashoutProcess
		{
			get
			{
				return _startSuccessfulCashoutProcess;
			}
			set
			{
				SetProperty(ref _startSuccessfulCashoutProcess, value);
			}
		}
		public bool ConfirmationViewShowing
		{
			get
			{
				return _confirmationViewShowing;
			}
			set
			{
				SetProperty(ref _confirmationViewShowing, value);
			}
		}
		public int ConfirmationViewWidth
		{
			get
			{
				return _confirmationViewWidth;
			}
			set
			{
				SetProperty(ref _confirmationViewWidth, value);
			}
		}
		public bool PlacingCashout
		{
			get
			{
				return _placingCashout;
			}
			set
			{
				SetProperty(ref _placingCashout, value);
			}
		}
		public decimal CashoutAmount
		{
			get { return _cashoutAmount; }
			set
			{
				// If we are going to show this value to the user (we are not showing the confirmation view or progress bar animation),
				// then update the cashout amount immediately. Otherwise, cache it and it will be shown after the user cancels the cashout.
				if (!ConfirmationViewShowing && !StartIndeterminateProcess && !StartDeterminateProcess && _cashoutAmount != value)
				{
					_cashoutAmount = value;
					ButtonText = Strings.Cashout_Cashout + CurrencyFormatter.Format(_cashoutAmount, _placedBet.CurrencyCode);
				}
				else
				{
					// This value is applied later by CancelCashout, by ProcessFailedWagerCashout
					// (only when it is above zero), or when a new offer is accepted. It is not
					// applied while a cashout is still running.
					_pendingCashoutAmount = value;
				}
			}
		}

		public bool IsSuccess { get; set; }
		public bool IsCheckingforDelayedSuccess { get; set; }

		public static class CashOutOperationStatus
		{
			public const string Accepted = "Accepted";
			public const string Declined = "Declined";
			public const string LiveDelay = "LiveDelay";
			public const string TraderDelay = "TraderDelay";
			public const string NewOffer = "NewOffer";
		}

		public CashoutViewModel(bool isCashoutAvailable, decimal initialCashoutAmount, PlacedBetModel placedBet, bool isSuspended, IBookieApiClient bookieApiClient, IWagerApiClient wagerApiClient, IBettingPermissionsModule bettingPermissionsModule, IXamarinTracker xamarinTracker, INotEnoughFundsHelper notEnoughFundsHelper)
		{
			IsCashoutAvailable = isCashoutAvailable;
			if (isCashoutAvailable)
			{
                _betId = placedBet.BetId;
				_placedBet = placedBet;
				_providerId = placedBet.ProviderId;
                _purchaseId = placedBet.PurchaseId;
                _bookieApiClient = bookieApiClient;
				_wagerApiClient = wagerApiClient;
				_bettingPermissionsModule = bettingPermissionsModule;
				_xamarinTracker = xamarinTracker;
                _notEnoughFundsHelper = notEnoughFundsHelper;

				_xamarinTracker = xamarinTracker;


                // This goes through the CashoutAmount setter, so _placedBet must already be
                // assigned: the setter formats the amount with _placedBet.CurrencyCode.
                CashoutAmount = initialCashoutAmount;

                // Create commands
				PlaceCashoutCommand = new Command(PlaceCashout, () => CashoutEnabled && !PlacingCashout);
				CancelCashoutCommand = new Command(CancelCashout);

				ButtonText = Strings.Cashout_Cashout + CurrencyFormatter.Format(_cashoutAmount, placedBet.CurrencyCode);
				
				// This runs on a worker thread and is not awaited, so the suspended or enabled
				// colours can appear after the constructor has returned.
				Task.Run(async () =>
				{
					await UpdateCashoutView(isSuspended);
				});

				// Subscribe to CashoutUpdate messages if the provider is Wager
				if (_providerId == (long)PlacedBetModel.ProviderID.ThirdPartyWager)
				{
					// The key includes the bet id, so each view model gets updates for its own bet
					// only. ProcessSuccessfulWagerCashout removes this subscription once the
					// cashout succeeds.
					SafeMessagingCenter.Subscribe<MyBetsPageViewModel, CashOutInformation>(this, "WagerCashoutUpdate-" + _betId, HandleWagerCashoutUpdate);
				}
			}
		}

		// This method is only called when the provider is Wager and there is an update from Wagers CashoutUpdate API endpoint
		// This API endpoint will be called when the status of: the cashout button enabled, and the cashout price are updated
		// This functionality happens without waiting or refreshing our bet details
		private void HandleWagerCashoutUpdate(MyBetsPageViewModel myBetsPageViewModel, CashOutInformation cashoutInfo)
		{
			// If the cashout amount is available, update the CashoutAmount variable so the correct amount will be self handled by the CashoutViewModel when 
			// the cashout button is clicked
			if (cashoutInfo.FullReturn != null && CashoutAmount != cashoutInfo.FullReturn && cashoutInfo.CashOutEnabled == true)
				CashoutAmount = (decimal)cashoutInfo.FullReturn;

			// Update the status only if the button status changes from suspended to enabled or in reverse
			// We do not care if the status went from FromMarketSuspended to FromTradeSuspended or other similar cases,
			// since in both cases the button needs to be inactive.
			if (cashoutInfo.Status == "Suspended" || cashoutInfo.Status == "Enabled")
			{
				Task.Run(async () =>
				{
					await UpdateCashoutView(!cashoutInfo.CashOutEnabled);
				});
			}
		}

		// This method is called when the Wager Cashout/CashoutAccept API endpoint call has started to process and we have fired the 
		// status callback with an update. There can be multiple status updates during the period that the endpoint call is running,
		// the important cases are fired after we are ok to acknowledge the outcome
		public async void HandleWagerCashoutOperationsUpdate(CashOutOperationResponse response)
		{
			// Make sure the operation is not still running
			if (StartIndeterminateProcess)
				return;

			// Actionable resonse and we have the outcome from the Cashout/CashoutAccept endpoint still happening
			if (response?.Status == CashOutOperationStatus.Accepted)
			{
				await ProcessSuccessfulWagerCashout(response, null);
			}
			else if (response?.Status == CashOutOperationStatus.Declined)
			{
				// If there is a cached new offer, restore its amount and remove the reference to it.
				if (_newOffer != null)
				{
					// The backing field is set directly, so the button text is not updated here.
					// The restored amount appears on the next redraw that formats _cashoutAmount.
					_cashoutAmount = _newOffer.Amount;
					_newOffer = null;
				}
			}
			else if (response?.Status == CashOutOperationStatus.LiveDelay || response?.Status == CashOutOperationStatus.TraderDelay)
			{
				// While the outcome is being resolved we fire this status callback
				// do nothing and wait for the process to finish before acknowledging the process

				return;
			}
			else
			{
				// Take the value that Wager`s API endpoint returns as the suggested available cashout amount.
				// The mobile app must display this amount to the player. 
				if (response?.ExpectedValue != null)
				{
					// A value that cannot be converted is ignored, and the current amount stays.
					try
					{
						CashoutAmount = Convert.ToDecimal(response.ExpectedValue);
					}
					catch { }
				}

				await ProcessFailedWagerCashout(response, null);
			}

			// Both progress flags must be cleared before UpdateCashoutView below, because that
			// method returns early while either flag is set.
			StartIndeterminateProcess = false;
			StartDeterminateProcess = false;

			// If it is a suspended market, we must handle this now that the cashout market is no longer refreshing
			if (isSuspended)
			{
				await UpdateCashoutView(isSuspended);
			}
		}

		public async Task UpdateCashoutView(bool suspended)
		{
			// The suspended state is stored even when the view is busy, so the code that ends a
			// cashout can apply it afterwards through isSuspended.
			isSuspended = suspended;

			// While a cashout is running, the button is not redrawn. The caller that finishes the
			// cashout calls this method again if the market is suspended.
			if (StartIndeterminateProcess || StartDeterminateProcess)
				return;

			bool setToEnabled = !suspended;

			// Disable if the status determines that it should be suspended
			if (suspended)
				ButtonText = Strings.Cashout_CashoutSuspended;
			else if (!ConfirmationViewShowing)
				ButtonText = Strings.Cashout_Cashout + CurrencyFormatter.Format(_cashoutAmount, _placedBet.CurrencyCode);

			await SetCashoutButtonStatus(setToEnabled);
		}

		// When the cashout button is suspended, we cannot let the user press it, so set it to inactive
		// However, for design purposes it is better for the button to somehow communicate to the user that it cannot be pressed.
		// - This is the purpose of moving the confirmation view out of the bounds of the button. If we only disable the button, it is not very obvious to the user
		// - If we leave the confirmation view visible, in cases where the status updates constantly, the actual amount beign shown to the user may be changing, or something else may happen
		// That is why this additional logic was added
		private async Task SetCashoutButtonStatus(bool isEnabled)
		{
			if (isEnabled)
			{
				BackgroundColor = Color.FromHex("F6B700");
				ButtonTextColor = Color.Black;
				CashoutEnabled = true;
			}
			else
			{
				BackgroundColor = Color.FromHex("D9D9D9");
				ButtonTextColor = Color.FromHex("898989");
				CashoutEnabled = false;
				ConfirmationViewShowing = false;
				// The width is set to zero only after the 400 ms delay, so the confirmation view
				// can move out before it collapses. Setting both at once would skip that movement.
				await Task.Delay(400);
				ConfirmationViewWidth = 0;
			}
		}

		/// <summary>
		/// This is async void because it is a command handler, so exceptions from the decline call
		/// are not observed by any caller.
		/// </summary>
		private async void CancelCashout()
        {
			// This applies an amount that arrived while the confirmation view was open. The
			// backing field is set directly so the setter does not send it back to pending.
			if (_pendingCashoutAmount != null)
				{
					_cashoutAmount = (decimal)_pendingCashoutAmount;
					_pendingCashoutAmount = null;
				}
			ConfirmationViewShowing = false;
			await Task.Delay(400);
			ConfirmationViewWidth = 0;

			// ShowButtonAnimation is false only while the text is swapped, so the view can redraw
			// without animating.
			ShowButtonAnimation = false;
				ButtonText = Strings.Cashout_Cashout + CurrencyFormatter.Format(_cashoutAmount, _placedBet.CurrencyCode);
				ShowButtonAnimation = true;

            string contextType = IsBetViewExpanded ? "Expanded" : "Collapsed";
            Dictionary<string, object> trackerProps = new Dictionary<string, object>()
            {
                { "Page", "My Bets"},
                { "Action", "CancelCashOut"},
                { "Context_type", contextType},
                { "Label", _betId },
				{ "Component", "PlacedBetView"}
			};
            _xamarinTracker.TrackEvent("CashoutEvent", trackerProps);

            if (_newOffer != null)
			{
				DeclineCashoutNewOfferRequest declineRequest = new DeclineCashoutNewOfferRequest()
				{
					BetId = _newOffer.BetId,
					NewOfferId = _newOffer.Id
				};

				// The offer is cleared before the network call, so a second tap cannot decline it
				// twice or accept it while the decline is still in flight.
				_newOffer = null;

				await _wagerApiClient.DeclineCashoutNewOffer(declineRequest);
                Dictionary<string, object> declineProperties = new Dictionary<string, object>()
                {
                    { "Page", "My Bets"},
                    { "Action", "DeclineNewOffer" },
                    { "Context_type", contextType },
                    { "Label", _betId },
					{ "Component", "PlacedBetView"}
				};
                _xamarinTracker.TrackEvent("CashoutEvent", declineProperties);
            }
		}

		private async void PlaceCashout()
		{
			string contextType = IsBetViewExpanded ? "Expanded" : "Collapsed";

			// Once the button has settled into its final success state, taps do nothing.
			if (CashoutButtonInSuccessfulState)
				return;

			else if (_newOffer != null)
			{
				ButtonText = "";
				ConfirmationViewWidth = 0;
				ConfirmationViewShowing = false;

				StartIndeterminateProcess = true;
				PlacingCashout = true;
				// This flag is set after StartIndeterminateProcess. If it were set first while
				// PlacingCashout is true, its setter would replace the cleared text with the
				// processing label.
				StartDeterminateProcess = false; // This must be the last processing state that it was in so that if the startindeterminateprocess is active to show it correctly

				Dictionary<string, object> trackingProperties = new Dictionary<string, object>()
				{
					{ "Page", "My Bets"},
					{ "Action", "AcceptNewOffer"},
					{ "Label", _betId },
					{ "CashoutAmount", CashoutAmount},
				};

				_xamarinTracker.TrackEvent("CashoutEvent", trackingProperties);

				var betId = _newOffer.BetId;
				AcceptCashoutNewOfferRequest acceptRequest = new AcceptCashoutNewOfferRequest()
				{
					NewOfferId = _newOffer.Id,
					BetId = betId
				};

				// The offer is cleared before the accept call, so the next tap goes through the
				// normal confirmation flow instead of accepting the same offer again.
				_newOffer = null;

				var cashOutResponse = await _wagerApiClient.AcceptCashoutNewOffer(acceptRequest);
				await HandleCashoutResponseStatus(cashOutResponse, trackingProperties);

				StartIndeterminateProcess = false;
				StartDeterminateProcess = false;
				PlacingCashout = false;

				// If it is a suspended market, we must handle this now that the cashout market is no longer refreshing
				if (isSuspended)
				{
					trackingProperties["Action"] = "SuspendedOnReturn";
					trackingProperties["IsResult"] = false;
					_xamarinTracker.TrackEvent("CashoutProcessEvent", trackingProperties);
					await UpdateCashoutView(isSuspended);
				}
			}
			else if (!ConfirmationViewShowing)
			{
				// The first tap only opens the confirmation view. A second tap while it is showing
				// reaches the final else branch and submits the cashout.
				ConfirmationViewWidth = CONFIRMATION_VIEW_WIDTH;
				ConfirmationViewShowing = true;
				ButtonText = Strings.Cashout_Confirm_Part1 + CurrencyFormatter.Format(CashoutAmount, _placedBet.CurrencyCode) + " " + Strings.Cashout_Confirm_Part2;

				Dictionary<string, object> trackerProps = new Dictionary<string, object>()
				{
					{ "Page", "My Bets"},
					{ "Action", "InitiateCashOut"},
					{ "Context_type", contextType},
					{ "Label", _betId },
					{ "Component", "PlacedBetView"}
				};
				_xamarinTracker.TrackEvent("CashoutEvent", trackerProps);
			}
			else
			{
				Dictionary<string, object> trackerProps = new Dictionary<string, object>()
				{
					{ "Page", "My Bets"},
					{ "Action", "ConfirmCashOut"},
					{ "Context_type", contextType},
					{ "Label", _betId },
					{ "Component", "BetStartView"}
				};

				_xamarinTracker.TrackEvent("CashoutEvent", trackerProps);
   
				BetPlacementRestriction restriction = await _bettingPermissionsModule.CheckForBetPlacementRestriction("Cashout", false, _providerId == (long)PlacedBetModel.ProviderID.UnityAmelco); // Check cashout specific restrictions as well.

				// Any restriction except failed third-party authentication stops the cashout. In
				// that case the confirmation view stays open and no progress state has been set.
				if (restriction != BetPlacementRestriction.None && restriction != BetPlacementRestriction.FailedThirdPartyAuthentication)
				{
					return;
				}
				else
				{
					ButtonText = "";
					ConfirmationViewWidth = 0;
					ConfirmationViewShowing = false;

					StartIndeterminateProcess = true;
					PlacingCashout = true;
					StartDeterminateProcess = false; // This must be the last processing state that it was in so that if the startindeterminateprocess is active to show it correctly

					// Analytics tracking
					Dictionary<string, object> trackingProperties = new Dictionary<string, object>()
					{
						{ "Page", "My Bets"},
						{ "Action", "Attempt"},
						{ "Label", _betId },
						{ "CashoutAmount", CashoutAmount},
					};

					_xamarinTracker.TrackEvent("CashoutProcessEvent", trackingProperties);

					if (_providerId == (long)PlacedBetModel.ProviderID.UnityAmelco)
					{
						var (response, status) = await _bookieApiClient.Cashout(_betId, CashoutAmount);
						{
							AddPropertiesForCashoutTracking(ref trackingProperties, response);

							// This is a success
							if (status == System.Net.HttpStatusCode.Created)
							{
								trackingProperties["IsResult"] = true;
								trackingProperties["Action"] = "ImmediateSuccess";
								await ProcessSuccessfulCashout(response, trackingProperties);
							}
							// This is a delayed process
							else if (status == System.Net.HttpStatusCode.Accepted)
							{
								trackingProperties["Action"] = "BeginDelay";
								trackingProperties["IsResult"] = false;
								_xamarinTracker.TrackEvent("CashoutProcessEvent", trackingProperties);
								await ProcessDelayedCashout(response, trackingProperties);
							}
							// This is an authorization failure
							else if (status == System.Net.HttpStatusCode.Unauthorized)
							{
								trackingProperties["Action"] = "AuthFailure";
								// After an authorization failure the user goes back to the
								// confirmation view, so they can try again once authentication has
								// been redone.
								await BettingPlayspanModule.CreatePlayspan(this);
								await ProcessFailedCashout(response, trackingProperties, forceNavigateBackToConfirmation: true);
							}
							// Every other error
							else
							{
								trackingProperties["Action"] = "Failure";
								await ProcessFailedCashout(response, trackingProperties);
							}
						}

						StartIndeterminateProcess = false;
						StartDeterminateProcess = false;

						// If it is a suspended market, we must handle this now that the cashout market is no longer refreshing
						if (isSuspended)
						{
							trackingProperties["Action"] = "SuspendedOnReturn";
							trackingProperties["IsResult"] = false;
							_xamarinTracker.TrackEvent("CashoutProcessEvent", trackingProperties);
							await UpdateCashoutView(isSuspended);
						}
					}

					else if (_providerId == (long)PlacedBetModel.ProviderID.ThirdPartyWager)
					{
						// Only full cashouts are requested. The amount is the one currently shown
						// to the user, and it is also sent as FullReturn.
						var cashoutOperationResponse = await _wagerApiClient.Cashout(new CashOutOperationRequest
						{
							CashOutAmount = CashoutAmount,
							CashOutInformation = new CashOutInformation
							{
								BetId = _betId,
								CashOutEnabled = _cashoutEnabled,
								PartialCashOutEnabled = false,
								PurchaseId = _purchaseId,
								FullReturn = CashoutAmount
							}
						});
						AddPropertiesForWagerCashoutTracking(ref trackingProperties, cashoutOperationResponse);
						await HandleCashoutResponseStatus(cashoutOperationResponse, trackingProperties);

						StartIndeterminateProcess = false;
						StartDeterminateProcess = false;

						// If it is a suspended market, we must handle this now that the cashout market is no longer refreshing
						if (isSuspended)
						{
							trackingProperties["Action"] = "SuspendedOnReturn";
							trackingProperties["IsResult"] = false;
							_xamarinTracker.TrackEvent("CashoutProcessEvent", trackingProperties);
							await UpdateCashoutView(isSuspended);
						}
					}
				}
			}
		}

		/// <summary>
		/// This routes a Wager operation result to its handler. A null response, a new offer while
		/// that feature is disabled, or an unknown status is treated as a failure.
		/// </summary>
		private async Task HandleCashoutResponseStatus(CashOutOperationResponse response, Dictionary<string, object> trackingProperties)
		{
			if (response?.Status == CashOutOperationStatus.Accepted)
			{
				trackingProperties["IsResult"] = true;
				trackingProperties["Action"] = "ImmediateSuccess";
				await ProcessSuccessfulWagerCashout(response, trackingProperties);
			}
			else if (response?.Status == CashOutOperationStatus.Declined)
			{
				trackingProperties["Action"] = "Failure";
				await ProcessFailedWagerCashout(response, trackingProperties);
			}
			else if (response?.Status == CashOutOperationStatus.LiveDelay || response?.Status == CashOutOperationStatus.TraderDelay)
			{
				trackingProperties["Action"] = "BeginDelay";
				trackingProperties["IsResult"] = false;
				_xamarinTracker.TrackEvent("CashoutProcessEvent", trackingProperties);
				await ProcessDelayedWagerCashout(response, trackingProperties);
			}
			else if (response?.Status == CashOutOperationStatus.NewOffer && FeatureManager.IsNewOfferCashoutEnabled())
			{
				await ProcessNewOffer(response);
			}
			else
			{
				// Take the value that Wager`s API endpoint returns as the suggested available cashout amount.
				// The mobile app must display this amount to the player. 
				if (response?.ExpectedValue != null)
				{
					try
					{
						CashoutAmount = Convert.ToDecimal(response.ExpectedValue);
					}
					catch { }
				}

				await ProcessFailedWagerCashout(response, trackingProperties);
			}
		}

		/// <summary>
		/// Unlike the success handlers, this updates only the UI state. It does not change the bet
		/// or the balance.
		/// </summary>
		public async void SetSuccessCashoutState()
		{
			IsSuccess = true;
			await SetCashoutButtonStatus(false);
			StartIndeterminateProcess = false;
			ButtonText = Strings.Cashout_SuccessfulCashout;
			StartSuccessfulCashoutProcess = true;
			PlacingCashout = false;
		}

		private async Task ProcessSuccessfulWagerCashout(CashOutOperationResponse response, Dictionary<string, object> trackingProperties)
		{
			// Unsubscribing first stops later price pushes from overwriting the button text after
			// a completed cashout.
			SafeMessagingCenter.Unsubscribe<MyBetsPageViewModel, CashOutInformation>(this, "WagerCashoutUpdate-" + _betId);
			IsSuccess = true;
			StartIndeterminateProcess = false;
			ButtonText = Strings.Cashout_SuccessfulCashout;
			// The success text stays on screen for one second before the success animation starts.
			await Task.Delay(1000);
			StartSuccessfulCashoutProcess = true;
			PlacingCashout = false;
			if (response?.CashOutOperation != null)
			{
                _placedBet.Status = BetStatusModels.CashedOut;
                _placedBet.Payout = response.CashOutOperation.CashOutAmount;
                _placedBet.PotentialPayout = 0;
                // If the returned bet id cannot be parsed, betId stays 0 and that value is still
                // passed to RefreshPlacedBet.
                long.TryParse(response.CashOutOperation.CashOutInformation.BetId, out long betId);
                RefreshPlacedBet?.Invoke(this, Tuple.Create(betId, _placedBet));
            }
			else if (trackingProperties != null)
			{
				trackingProperties["IsBetNotRefreshed"] = true;
			}
			if (trackingProperties != null)
			{
				trackingProperties["IsSuccess"] = true;
				trackingProperties["IsResult"] = true;
				_xamarinTracker.TrackEvent("CashoutProcessEvent", trackingProperties);
			}
			// Update user balance without waiting - updates wallet of user
			_notEnoughFundsHelper.RefreshUserBalance();

			// This is not awaited: the final success colours are applied about three seconds
			// later.
			CheckIfInSuccessfulState();
		}

		private async void CheckIfInSuccessfulState()
		{
			await Task.Delay(3000);
			if (!CashoutButtonInSuccessfulState)
			{
				try
				{
					if (Application.Current?.Resources != null)
					{
						// If the resource key is missing, the exception is swallowed, but the
						// button is still marked as successful and disabled below.
						BackgroundColor = (Color)Application.Current.Resources["MYBETS_SUCCESS_CASHOUT_BG"];
					}

					ButtonTextColor = Color.FromHex("#323232");
				}
				catch { }
				CashoutEnabled = false;
				CashoutButtonInSuccessfulState = true;
			}
		}
		
		private async Task ProcessFailedWagerCashout(CashOutOperationResponse response, Dictionary<string, object> trackingProperties)
		{
			StartIndeterminateProcess = false;
			StartDeterminateProcess = false;

			// The amount is read through the property, but it does not include a value held in
			// _pendingCashoutAmount.
			decimal cachedAmount = CashoutAmount;

			// If there is a big delay the odds could change, and then Wager will provide a new amount for a cashout. This happens when cashout is requested but the delay has passed
			if ((response != null && response.CashOutOperation != null && response.CashOutOperation.CashOutAmount != 0m && response.CashOutOperation.CashOutAmount != cachedAmount))
			{
                _cashoutAmount = response.CashOutOperation.CashOutAmount;
                ConfirmationViewWidth = CONFIRMATION_VIEW_WIDTH;
                ConfirmationViewShowing = true;
                CashoutEnabled = true;
                PlacingCashout = false;
                ButtonText = Strings.Cashout_Confirm_Part1 + CurrencyFormatter.Format(CashoutAmount, _placedBet.CurrencyCode) + " " + Strings.Cashout_Confirm_Part2;
				if (trackingProperties != null)
				{
					trackingProperties["IsOddsChangeFailure"] = true;
				}
			}
			// Otherwise we will just show an error that the operation failed
			else
			{
				// A pending amount of zero is not applied, so the button does not fall back to
				// 0.00 after an error.
				if (_pendingCashoutAmount != null && _pendingCashoutAmount > 0)
				{
					_cashoutAmount = (decimal)_pendingCashoutAmount;
					_pendingCashoutAmount = null;
				}

				ButtonText = Strings.Cashout_ErrorDuringCashout;
				// The error text stays for two seconds before the button returns to its normal
				// amount.
				await Task.Delay(2000);
				CashoutEnabled = true;
				PlacingCashout = false;
				ButtonText = Strings.Cashout_Cashout + CurrencyFormatter.Format(_cashoutAmount, _placedBet.CurrencyCode);
			}
			if (trackingProperties != null)
			{
				trackingProperties["IsFailure"] = true;
				trackingProperties["IsResult"] = true;
				_xamarinTracker.TrackEvent("CashoutProcessEvent", trackingProperties);
			}
		}
		private async Task ProcessDelayedWagerCashout(CashOutOperationResponse response, Dictionary<string, object> trackingProperties)
        {
			ButtonText = Strings.Cashout_AwaitingApproval;

			await SetCashoutButtonStatus(false);

			// The loop polls about once a second, up to 15 times. After about 15 seconds with no
			// accepted, declined or new-offer result, the cashout is treated as failed.
			int retryCount = 0;
			int maxRetries = 15;
			while(retryCount < maxRetries)
			{
				// Delay for 1 second before calling the endpoint again, so as to not spam the endpoint in case it succeeds before this while loop would otherwise break
				await Task.Delay(1000);
				long.TryParse(_betId, out long betId);
				CashOutOperationResponse delayedCashoutResponse = await _wagerApiClient.GetDelayedCashout(betId);

				if (delayedCashoutResponse?.Status == CashOutOperationStatus.Accepted)
				{
					trackingProperties["IsResult"] = true;
					trackingProperties["Action"] = "DelayedSuccess";
					trackingProperties["RetryCount"] = retryCount;

					// The button is enabled again before the outcome handler runs, because the
					// delay started by disabling it.
					await SetCashoutButtonStatus(true);
					await ProcessSuccessfulWagerCashout(delayedCashoutResponse, trackingProperties);
					return;
				}
				else if (delayedCashoutResponse?.Status == CashOutOperationStatus.Declined)
				{
					trackingProperties["Action"] = "DelayedFailure";
					trackingProperties["RetryCount"] = retryCount;

					await SetCashoutButtonStatus(true);
					await ProcessFailedWagerCashout(delayedCashoutResponse, trackingProperties);
					return;
				}
				else if (delayedCashoutResponse?.Status == CashOutOperationStatus.NewOffer && FeatureManager.IsNewOfferCashoutEnabled())
				{
					await ProcessNewOffer(delayedCashoutResponse);
					return;
				}

				retryCount++;
			}

            // The retry limit was reached without an outcome, so treat the original response as a failure
            trackingProperties["Action"] = "DelayedFailureOverRetryLimit";
			trackingProperties["RetryCount"] = retryCount;

			await SetCashoutButtonStatus(true);
			// The original response is passed here, not the last polled one, so any amount change
			// reported while polling is not used.
			await ProcessFailedWagerCashout(response, trackingProperties);
		}

		/// <summary>
		/// The new offer is stored so the next tap accepts it and a cancel declines it.
		/// </summary>
		private async Task ProcessNewOffer(CashOutOperationResponse response)
		{
			Dictionary<string, object> trackingProperties = new Dictionary<string, object>()
			{
				{ "Page", "My Bets"},
				{ "Action", "NewOfferReceived"},
				{ "Label", _betId },
				{ "Component", "PlacedBetView"}
			};

			_xamarinTracker.TrackEvent("CashoutEvent", trackingProperties);

			_newOffer = new NewOfferCashoutModel()
			{
				Amount = response.CashOutOperation.CashOutAmount,
				Id = response.NewOfferId,
				BetId = response.CashOutOperation.CashOutInformation.BetId
			};

			// Only a positive offer amount is held as pending. A zero offer still shows the
			// confirmation prompt, but the old amount is kept.
			if (response.CashOutOperation.CashOutAmount > 0)
			{
				_pendingCashoutAmount = response.CashOutOperation.CashOutAmount;
			}

			ButtonText = Strings.CashoutOddsChangedDuringCashout ?? "";

			// The odds-changed message stays for 2.5 seconds before the confirmation view reopens
			// with the new amount.
			await Task.Delay(2500);

			ConfirmationViewWidth = CONFIRMATION_VIEW_WIDTH;
			ConfirmationViewShowing = true;
			await SetCashoutButtonStatus(true);
			PlacingCashout = false;
			ButtonText = Strings.Cashout_Confirm_Part1 + " " + CurrencyFormatter.Format(response.CashOutOperation.CashOutAmount, _placedBet.CurrencyCode) + " " + Strings.Cashout_Confirm_Part2;
		}

		/// <summary>
		/// Tracking data is best-effort. Any exception while reading the response is swallowed so
		/// that analytics cannot interrupt the cashout flow.
		/// </summary>
		private void AddPropertiesForWagerCashoutTracking(ref Dictionary<string, object> cashoutProps, CashOutOperationResponse response)
		{
			try
			{
				cashoutProps["Status"] = response?.Status;
				cashoutProps["PurchaseId"] = response?.CashOutOperation?.CashOutInformation?.PurchaseId;
				cashoutProps["ResponseBetId"] = response?.CashOutOperation?.CashOutInformation?.BetId;

				if (response?.DeclineReason != null)
				{
					cashoutProps["DeclineReasonName"] = response?.DeclineReason.Name;
					cashoutProps["DeclineReason"] = response?.DeclineReason.Reason;
					if (response?.DeclineReason?.RemainingAmount != null)
					{
						cashoutProps["RemainingAmount"] = response?.DeclineReason?.RemainingAmount;
					}
					cashoutProps["LimitPeriod"] = response?.DeclineReason?.LimitPeriod;
				}
			}
			catch(Exception)
			{

			}
		}
		private void AddPropertiesForCashoutTracking(ref Dictionary<string, object> cashoutProps, CashoutResponse response)
		{
			cashoutProps["ExpectedCashOutAmount"] = response?.ExpectedCashOutAmount;
			cashoutProps["Errors"] = response?.Errors;
			cashoutProps["DelayBeforeAcceptingCashout"] = response?.DelayBeforeAcceptingCashout;
			cashoutProps["ResponseBetId"] = response?.BetId;
		}

		private async Task ProcessSuccessfulCashout(CashoutResponse response, Dictionary<string, object> trackingProperties)
		{
			IsSuccess = true;
			StartIndeterminateProcess = false;
			ButtonText = Strings.Cashout_SuccessfulCashout;
			await Task.Delay(1000);
			StartSuccessfulCashoutProcess = true;
			PlacingCashout = false;
			if (response.BetId.HasValue)
			{
                _placedBet.Status = BetStatusModels.CashedOut;
                // The payout recorded is the amount the user requested, not one read back from the
                // response.
                _placedBet.Payout = CashoutAmount;
                _placedBet.PotentialPayout = 0;
                RefreshPlacedBet?.Invoke(this, Tuple.Create(response.BetId.Value, _placedBet));
			}
			else
			{
				trackingProperties["IsBetNotRefreshed"] = true;
			}

			trackingProperties["IsSuccess"] = true;
			trackingProperties["IsResult"] = true;
			_xamarinTracker.TrackEvent("CashoutProcessEvent", trackingProperties);
			// Update user balance without waiting - updates wallet of user
			_notEnoughFundsHelper.RefreshUserBalance();
		}

		/// <summary>
		/// This waits out the delay the server returned. Delay is exposed for the determinate
		/// progress animation, and the bet is then fetched to see the final status.
		/// </summary>
		private async Task ProcessDelayedCashout(CashoutResponse response, Dictionary<string, object> trackingProperties)
		{
			IsCheckingforDelayedSuccess = true;
			// DelayBeforeAcceptingCashout must be set on a 202 response. If it is null, .Value
			// throws here, outside the try block.
			Delay = response.DelayBeforeAcceptingCashout.Value;
			StartIndeterminateProcess = false;
			StartDeterminateProcess = true;
			// The delay is given in seconds. For example, a value of 5 means a 5000 ms wait.
			await Task.Delay(response.DelayBeforeAcceptingCashout.Value * 1000);

			try
			{
				if (response.BetId.HasValue)
				{
					var bet = await _bookieApiClient.GetBet(response.BetId.Value.ToString());
					StartDeterminateProcess = false;

					trackingProperties["Action"] = "DelayedSuccess";
					await ProcessBetCall(response, new PlacedBetModel(bet), trackingProperties);
					IsCheckingforDelayedSuccess = false;
					return;
				}

				trackingProperties["Action"] = "NoBetIdFailure";
				trackingProperties["IsResult"] = true;
				trackingProperties["IsFailure"] = true;
				trackingProperties["HasNoBetId"] = true;

				await ProcessFailedCashout(response, trackingProperties);
				IsCheckingforDelayedSuccess = false;
			}
			catch (Exception ex)
			{
				IsCheckingforDelayedSuccess = false;
				trackingProperties["Action"] = "CaughtExceptionTracker";
				trackingProperties["IsResult"] = true;
				trackingProperties["IsFailure"] = true;
				trackingProperties["InnerException"] = ex?.InnerException;
				trackingProperties["Data"] = ex?.Data;
				trackingProperties["Message"] = ex?.Message;
				trackingProperties["StackTrace"] = ex?.StackTrace;
				// Inside a catch block this cannot be awaited, so it runs fire-and-forget with the
				// shared exception handling.
				ProcessFailedCashout(null, trackingProperties).DKHandleExceptionDefault();
			}
		}

		private async Task ProcessStillPendingCashout(CashoutResponse response, Dictionary<string, object> trackingProperties)
		{
			try
			{
				trackingProperties["IsStillPending"] = true;

				StartIndeterminateProcess = true;
				// Re-polling uses half of the original delay. For example, a delay of 6 s means a
				// 3000 ms wait before the next bet fetch.
				await Task.Delay(response.DelayBeforeAcceptingCashout.Value * 500);
				if (response.BetId.HasValue)
				{
					var bet = await _bookieApiClient.GetBet(response.BetId.Value.ToString());
					// ProcessBetCall can lead back here while the bet stays pending, so polling
					// repeats with no upper limit on attempts.
					await ProcessBetCall(response, new PlacedBetModel(bet), trackingProperties);
					return;
				}
				trackingProperties["HasNoBetId"] = true;
				await ProcessFailedCashout(response, trackingProperties);
			}
			catch (Exception ex)
			{
				trackingProperties["Action"] = "CaughtExceptionTracker";
				trackingProperties["IsResult"] = true;
				trackingProperties["IsFailure"] = true;
				trackingProperties["InnerException"] = ex?.InnerException;
				trackingProperties["Data"] = ex?.Data;
				trackingProperties["Message"] = ex?.Message;
				trackingProperties["StackTrace"] = ex?.StackTrace;
				await ProcessFailedCashout(null, trackingProperties);
			}
		}

		/// <summary>
		/// This maps the fetched bet status to an outcome. A cashed-in bet is a success, a bet
		/// awaiting approval is polled again, and any other status is a failure.
		/// </summary>
		private async Task ProcessBetCall(CashoutResponse response, PlacedBetModel placedBet, Dictionary<string, object> trackingProperties)
		{
			if (placedBet == null)
			{
				await ProcessFailedCashout(response, trackingProperties);
			}
			else if (placedBet.Status.KambiKey == CASHOUT_STATUS_SUCCESSFUL)
			{
				await ProcessSuccessfulCashout(response, trackingProperties);
			}
			else if (placedBet.Status.KambiKey == CASHOUT_STATUS_PENDING)
			{
				await ProcessStillPendingCashout(response, trackingProperties);
			}
			else
			{
				await ProcessFailedCashout(response, trackingProperties);
			}
		}
	
		private async Task ProcessFailedCashout(CashoutResponse response, Dictionary<string, object> trackingProperties, bool forceNavigateBackToConfirmation = false)
		{
			StartIndeterminateProcess = false;
			StartDeterminateProcess = false;
			if (response?.ExpectedCashOutAmount != null)
				CashoutAmount = (decimal)response.ExpectedCashOutAmount;
			
			PlacingCashout = false;
			// Only the first error code is checked. An odds change, or a forced return after an
			// auth failure, reopens the confirmation view with the expected amount set above.
			if (response != null && ((response.Errors != null && response.Errors.Count > 0 && response.Errors[0] == CASHOUT_ERROR_ODDS_CHANGED) || forceNavigateBackToConfirmation))
            {
				ConfirmationViewWidth = CONFIRMATION_VIEW_WIDTH;
				ConfirmationViewShowing = true;
                ButtonText = Strings.Cashout_Confirm_Part1 + CurrencyFormatter.Format(CashoutAmount, _placedBet.CurrencyCode) + " " + Strings.Cashout_Confirm_Part2;
				trackingProperties["IsOddsChangeFailure"] = true;
			}
			else
			{
				ButtonText = Strings.Cashout_ErrorDuringCashout;
				await Task.Delay(2000);
				ButtonText = Strings.Cashout_Cashout + CurrencyFormatter.Format(_cashoutAmount, _placedBet.CurrencyCode);
			}

			trackingProperties["IsFailure"] = true;
			trackingProperties["IsResult"] = true;
			_xamarinTracker.TrackEvent("CashoutProcessEvent", trackingProperties);
		}
	}
}

/*
 * Backs one bet slip action button: UpdateState sets its text, colours, font sizes, bets to place
 * and CurrentActionType, and ButtonCommand acts on that type when pressed. The constructor
 * captures callbacks for removing picks, accepting odds or line changes, placing bets and leaving
 * a pick in the slip. On press the command may record tracking events, then calls the callbacks
 * chosen by CurrentActionType, then onButtonPressed. UpdateState has to run before a press
 * matters: a new instance holds RemoveAll, the enum's first value, which matches no case, so only
 * tracking and onButtonPressed run.
 */
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Services;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
	public class SlipButtonViewModel : BaseViewModel, IHasBackgroundColor
	{
		/// <summary>
		/// Selects the callbacks ButtonCommand runs; RemoveAll, Disabled, GoToPlayerLimits and
		/// InsufficientFundsDepositNow have no case of their own and fall to the default branch,
		/// which does nothing.
		/// </summary>
		public enum ActionType
        {
			RemoveAll,
			RemoveAllClosedPicks,
			RemoveAllSuspendedPicks,
			RemoveAllClosedPicksAndFixOtherErrors,
			RemoveAllSuspendedPicksAndFixOtherErrors,
			Disabled,
			AcceptAllOddsChanges,
			AcceptAllLineChanges,
			AcceptAllChanges,
			AcceptAllChangesAndPlaceBet,
			PlaceAllBets,
			LeaveInBetSlip,
			GoToPlayerLimits,
			InsufficientFundsDepositNow,
		}

		/// <summary>
		/// This class only stores the two animation hooks; callers assign and invoke them.
		/// </summary>
		public Action<int> ProcessingAnimation { get; set; }
		public Action SuccessAnimation { get; set; }
		public bool IsActionRequiredButton { get; }
		public Action UpdateButton { get; }

		/// <summary>
		/// Replaces the whole visible state in one call; betsToPlace defaults to null, and
		/// PlaceAllBets hands BetsToPlace to the callback unchanged, so a null here reaches
		/// placeBetAction.
		/// </summary>
		public void UpdateState(
			string primaryLabel, 
			string bodyLabel, 
			Color textColor, 
			Color backgroundColor, 
			double bodyFontSize, 
			ActionType actionType, 
			PlaceBetRequestModel betsToPlace = null,
			double primaryLabelFontSize = 20)
        {
			this.PrimaryLabel = primaryLabel;
			this.BodyLabel = bodyLabel;
			this.TextColor = textColor;
			this.BackgroundColor = backgroundColor;
			this.BodyFontSize = bodyFontSize;
			this.PrimaryLabelFontSize = primaryLabelFontSize;
			this.CurrentActionType = actionType;
			this.BetsToPlace = betsToPlace;

			// IsEnabled is computed from CurrentActionType and has no setter, so its change has to
			// be raised by hand for the button to re-enable or disable.
			OnPropertyChanged(nameof(IsEnabled));
        }

        /// <summary>
        /// Leaves ButtonCommand null, so a button bound to this instance has no command until one
        /// is assigned.
        /// </summary>
        public SlipButtonViewModel()
        {

		}

		/// <summary>
		/// Reads the helper from the app singleton on every access instead of keeping a copy.
		/// </summary>
		ALVITIA.Betting.Misc.BetslipTrackingHelper _betslipTrackingHelper
		{
			get
			{
				return BettingApp.Instance.BetslipTrackingHelper;
			}
		}

		public SlipButtonViewModel(Action removeAllClosedPicks, Action acceptAllOddsChanges, Action<PlaceBetRequestModel, SlipButtonViewModel> placeBetAction, Action leaveInBetSlipFromCurrentCard, Action updateButton, Action acceptAllLineChanges, bool isActionRequiredButton, bool shouldTrackBetPlacement = true, Action onButtonPressed = null)
		{
			IsActionRequiredButton = isActionRequiredButton;
			UpdateButton = updateButton;

			// The lambda reads CurrentActionType and BetsToPlace when pressed, not when built, so
			// later UpdateState calls change what the same command does.
			ButtonCommand = new Command(obj =>
			{
				if (shouldTrackBetPlacement)
				{
					BettingApp.Instance.BetslipTrackingHelper.TrackBetInputString();
					BettingApp.Instance.BetslipTrackingHelper.TrackPBABetPlacement();
				}
				if (IsActionRequiredButton)
				{
					// A failure while recording the click is swallowed so the chosen action below
					// still runs.
					try
					{
						var actionRequiredError = "";
						// Reports the first action-required card's error name, or an empty string
						// when there are no cards.
						if (BettingApp.Instance.BetSlipState.BetSlipBindingContext.ActionRequired.ActionRequiredCards.Any())
						{
							actionRequiredError = BettingApp.Instance.BetSlipState.BetSlipBindingContext.ActionRequired.ActionRequiredCards[0].Header.ErrorName;
						}
						BettingApp.Instance.BetslipTrackingHelper.TrackActionRequiredButtonClicked(this.PrimaryLabel, actionRequiredError);
					}
					catch (Exception)
					{

					}
				}
				switch (CurrentActionType)
				{
					case ActionType.PlaceAllBets:
						placeBetAction(BetsToPlace, this);
						break;
					case ActionType.AcceptAllOddsChanges:
						acceptAllOddsChanges();
						// After accepting new odds the trace for that event is closed and the flag
						// on the telemetry context is set.
						this._betslipTrackingHelper.CompleteTrace(this._betslipTrackingHelper.TelemetryContext.AcceptNewOddsEvent, null);
						this._betslipTrackingHelper.TelemetryContext.IsAlreadyWaitAcceptNewOffer = true;
						break;
					case ActionType.RemoveAllClosedPicks:
					case ActionType.RemoveAllSuspendedPicks:
						removeAllClosedPicks();
						break;
					case ActionType.AcceptAllLineChanges:
						acceptAllLineChanges();
						break;
					case ActionType.AcceptAllChanges:
						acceptAllOddsChanges();
						acceptAllLineChanges();
						break;
					// Odds and line changes are accepted before placing, so placeBetAction runs
					// after both accept callbacks have returned.
					case ActionType.AcceptAllChangesAndPlaceBet:
						acceptAllOddsChanges();
						acceptAllLineChanges();
						placeBetAction(BetsToPlace, this);
						break;
					// Closed and suspended picks share one callback, and both variants also accept
					// all odds and line changes.
					case ActionType.RemoveAllClosedPicksAndFixOtherErrors:
					case ActionType.RemoveAllSuspendedPicksAndFixOtherErrors:
						removeAllClosedPicks();
						acceptAllOddsChanges();
						acceptAllLineChanges();
						break;
					case ActionType.LeaveInBetSlip:
						leaveInBetSlipFromCurrentCard();
						// After the current card is handled, the outcome from quick bet is offered
						// to the slip; nothing is raised if no handler is attached.
						BettingApp.Instance.BetSlipState.QuickBetShouldAddToBetSlip?.Invoke(this, BettingApp.Instance.BetSlipState.GetOutcomeToAddFromQuickBet(true));
						break;
					default:
						break;
				}

				// Runs after every branch, including the default one.
				onButtonPressed?.Invoke();
			});
		}

		private string _primaryLabel;

		public Command ButtonCommand { get; set; }

		private string _bodyLabel = "";
		private Color _textColor;

		/// <summary>
		/// Flips on each background colour assignment, so a view can react to the flip itself
		/// rather than to a particular value.
		/// </summary>
		private bool _isBackgroundColorChanged;
		private bool _isFullWidth = true;
		private Color _backgroundColor;

		private double _bodyFontSize = 14;

		private double _primaryLabelFontSize = 20;

		private bool _isActivityIndicatorRunning;
		private bool _isOverlayVisible;
		private bool _isPlacingBet;
		private ActionType _currentActionType;

		public string PrimaryLabel
		{
			get
			{
				return this._primaryLabel;
			}
			set
			{
				this.SetProperty<string>(ref this._primaryLabel, value, "PrimaryLabel");
			}
		}

		public string BodyLabel
		{
			get
			{
				return this._bodyLabel;
			}
			set
			{
				this.SetProperty<string>(ref this._bodyLabel, value, "BodyLabel");
			}
		}
		public PlaceBetRequestModel BetsToPlace { get; set; }

		public Color TextColor
		{
			get
			{
				return this._textColor;
			}
			set
			{
				this.SetProperty<Color>(ref this._textColor, value, "TextColor");
			}
		}
		public bool IsBackgroundColorChanged
		{
			get
			{
				return this._isBackgroundColorChanged;
			}
			set
			{
				this.SetProperty<bool>(ref this._isBackgroundColorChanged, value, "IsBackgroundColorChanged");
			}
		}

		public bool ShouldAnimateBackgroundColorOnAndroid => false;

		/// <summary>
		/// Only the getter of PrimaryLabelFontSize reads this flag, so that property's change is
		/// raised here.
		/// </summary>
		public void AdjustButtonWidth(bool isFullWidth)
		{
			this._isFullWidth = isFullWidth;
			OnPropertyChanged(nameof(PrimaryLabelFontSize));
		}

		public Color BackgroundColor
		{
			get
			{
				return this._backgroundColor;
			}
			set
			{
				// The callback passed to SetProperty toggles IsBackgroundColorChanged.
				this.SetProperty<Color>(ref this._backgroundColor, value, "BackgroundColor", () => {
					this.IsBackgroundColorChanged = !this.IsBackgroundColorChanged;
				});
			}
		}

		public double BodyFontSize
		{
			get
			{
				return this._bodyFontSize;
			}
			set
			{
				this.SetProperty<double>(ref this._bodyFontSize, value, nameof(this.BodyFontSize));
			}
		}

		/// <summary>
		/// A narrow button shows the label 2 points smaller: with the default 20 it reads 18 when
		/// not full width; the setter stores the full-width size.
		/// </summary>
		public double PrimaryLabelFontSize
		{
			get
			{
				return this._isFullWidth ? 
						this._primaryLabelFontSize : 
						this._primaryLabelFontSize - 2;
			}
			set
			{
				this.SetProperty<double>(ref this._primaryLabelFontSize, value, nameof(this.PrimaryLabelFontSize));
			}
		}

		public bool IsEnabled => this.CurrentActionType != SlipButtonViewModel.ActionType.Disabled;

		public bool IsActivityIndicatorRunning
		{
			get
			{
				return this._isActivityIndicatorRunning;
			}
			set
			{
				this.SetProperty<bool>(ref this._isActivityIndicatorRunning, value, nameof(this.IsActivityIndicatorRunning));
			}
		}

		public bool IsOverlayVisible
		{
			get
			{
				return this._isOverlayVisible;
			}
			set
			{
				this.SetProperty<bool>(ref this._isOverlayVisible, value, nameof(this.IsOverlayVisible));
			}
		}

		public bool IsPlacingBet
		{
			get
			{
				return this._isPlacingBet;
			}
			set
			{
				this.SetProperty<bool>(ref this._isPlacingBet, value, nameof(this.IsPlacingBet));
			}
		}

		/// <summary>
		/// IsProcessing, IsUnderReview and IsSuccessful are plain properties and raise no change
		/// notice.
		/// </summary>
		public bool IsProcessing { get; set; }

		public ActionType CurrentActionType
		{
			get
			{
				return this._currentActionType;
			}
			set
			{
				this.SetProperty<ActionType>(ref this._currentActionType, value, nameof(this.CurrentActionType));
			}
		}

		public bool IsUnderReview { get; internal set; }
		public bool IsSuccessful { get; set; }
	}
}

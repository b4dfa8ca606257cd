/*
 * Drives one bet button for a trending outcome: it shows odds in the user's chosen odds format and
 * keeps its selected state in step with the app's selected-outcomes repository. The state is read
 * once at construction and again on each SelectedOutcomesChanged event. Tapping a selected button
 * proposes removal from the bet slip. Tapping an unselected one marks it selected at once, then
 * fetches the outcome's current model to refresh closed, suspended and odds state before proposing
 * the addition. Dispose removes the handler from the static App event, which otherwise keeps this
 * instance alive.
 */
using ALVITIA.Betting;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native;
using ALVITIA.Native.Api.TrendingBets.Contracts;
using ALVITIA.Native.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
	public class TrendingBetButtonViewModel : BaseViewModel, IBetButtonViewModel, IDisposable
	{
		readonly OddsType _oddsType;
		readonly BetButtonHostPage _hostPage;

		readonly string _outcomeId;

		string _highlightedText;

		bool _isOfferSuspended;
		bool _isOfferClosed;
		bool _isSelected;

		public TrendingBetButtonViewModel(string outcomeId, OddsType oddsType, DisplayOdds displayOdds, BetButtonHostPage hostPage)
		{
			_outcomeId = outcomeId;
			_oddsType = oddsType;
			_hostPage = hostPage;

			// When displayOdds is null, all three odds values are null, so HighlightedText starts
			// as null whatever the odds type.
			HighlightedText = GetDisplayOdds(oddsType, displayOdds?.American, displayOdds?.Decimal, displayOdds?.Fractional);
			OnClick = new Command(OnButtonTapped);

			// The selection is read before the handler is attached, so the button starts in the
			// right state without waiting for a change event.
			IsSelected = IsOutcomeSelected();
			App.SelectedOutcomesChanged += SelectedOutcomesChanged;
		}

		public bool AreChangesAnimated => false;

		public string UserBoostedOdds { get; }

		public string UnboostedOddsText { get; }

		public string HighlightedText
		{
			get => _highlightedText;
			set => SetProperty(ref _highlightedText, value);
		}

		public string SecondaryText { get; set; }

		public bool IsOfferSuspended
		{
			get => _isOfferSuspended;
			set => SetProperty(ref _isOfferSuspended, value);
		}

		public bool IsOfferClosed
		{
			get => _isOfferClosed;
			set => SetProperty(ref _isOfferClosed, value);
		}

		public bool IsHidden => false;

		public Command OnClick { get; }

		public bool IsSelected
		{
			get => _isSelected;
			set => SetProperty(ref _isSelected, value);
		}

		public bool IsBetButtonEmpty { get; set; }

		public string ProviderOfferId { get; }

		public string TeamLogo { get; }
		/// <summary>
		/// The whole tap runs on a background task, and each UI property change is marshalled back
		/// to the main thread.
		/// </summary>
		void OnButtonTapped()
		{
			Task.Run(async () =>
			{
				var betSlipState = BettingApp.Instance.BetSlipState;

				if (IsSelected)
				{
					betSlipState.ProposeRemoval(_outcomeId);
					return;
				}

				// The selection is shown before the network fetch so the tap feels instant; the
				// later branches undo it if the outcome can't be added.
				Device.BeginInvokeOnMainThread(() =>
				{
					BettingApp.Instance.DependencyLocator.Get<ITouchFeedbackService>().SoftImpact();
					IsSelected = true;
				});

				// A null result or an empty list gives a null model here, which falls through to
				// the closed state at the end.
				var selectedOutcomeModel = (await BettingApp.Instance.OutcomesModule.GetSelectedOutcomeModels(
					new List<string> { _outcomeId }))?.FirstOrDefault();
				if (selectedOutcomeModel != null)
				{
					var outcomeModel = selectedOutcomeModel.OutcomeModel;
					if (outcomeModel != null)
					{
						Device.BeginInvokeOnMainThread(() =>
						{
							IsOfferClosed = !outcomeModel.IsOfferOpen;
							IsOfferSuspended = outcomeModel.IsOfferSuspended;

							HighlightedText = GetDisplayOdds(_oddsType, outcomeModel.oddsAmerican, outcomeModel.oddsDecimalString, outcomeModel.oddsFractional);
						});

						// Read the outcome model directly, as the main-thread update queued above
						// may not have applied yet.
						if (outcomeModel.IsOfferOpen && !outcomeModel.IsOfferSuspended)
						{
							// The fetched model is tagged with this button's host page before it
							// is handed to the bet slip.
							selectedOutcomeModel.HostPage = _hostPage;
							betSlipState.ProposeAddition(selectedOutcomeModel);
						}
						else
						{
							// The outcome is closed or suspended, so the selection shown earlier
							// is undone and no addition is proposed.
							Device.BeginInvokeOnMainThread(() =>
							{
								IsSelected = false;
							});
						}
						return;
					}
				}

				// Reached when no selected model or no outcome model came back: the button is
				// unselected and shown as closed.
				Device.BeginInvokeOnMainThread(() =>
				{
					IsSelected = false;
					IsOfferClosed = true;
				});
			});
		}

		/// <summary>
		/// Any odds type other than decimal or fractional, including an unknown one, falls back to
		/// the American string.
		/// </summary>
		string GetDisplayOdds(OddsType oddsType, string americanOdds, string decimalOdds, string fractionalOdds)
		{
			switch (oddsType)
			{
				case OddsType.DecimalOdds:
					return decimalOdds;
				case OddsType.FractionalOdds:
					return fractionalOdds;
				case OddsType.AmericanOdds:
				default:
					return americanOdds;
			}
		}

		void SelectedOutcomesChanged(object sender, PropertyChangedEventArgs e)
		{
			// A change named "RemovalBeforeReplacement" leaves IsSelected untouched; every other
			// change re-reads the repository.
			if (e.PropertyName == "RemovalBeforeReplacement")
			{
				return;
			}

			IsSelected = IsOutcomeSelected();
		}

		/// <summary>
		/// A null repository counts as not selected, because the comparison with true fails.
		/// </summary>
		bool IsOutcomeSelected()
			=> App.SelectedOutcomesRepository?.IsOutcomeSelected(_outcomeId, null) == true;

		public void Dispose() => App.SelectedOutcomesChanged -= SelectedOutcomesChanged;
	}
}

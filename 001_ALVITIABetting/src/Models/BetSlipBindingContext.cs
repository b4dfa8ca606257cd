/*
 * Holds the view models bound to the bet slip: single bets, an optional parlay and progressive
 * parlay, the place-bet button, action-required state and the last validation result. Only
 * ParlayBet, ProgressiveParlayBet and PostValidateCalculateBetsResponse raise change notices
 * through SetProperty; assigning the other properties notifies nobody.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Betting.Models
{
	public class BetSlipBindingContext : BaseViewModel
	{
		public BetSlipBindingContext() { }

		private SlipParlayBetContainerViewModel _parlayBet;
		public SlipParlayBetContainerViewModel ParlayBet
		{
			get => _parlayBet;
			set => SetProperty(ref _parlayBet, value);
		}
		
		private SlipProgressiveParlayContainerViewModel _progressiveParlayBet;
		public SlipProgressiveParlayContainerViewModel ProgressiveParlayBet
		{
			get => _progressiveParlayBet;
			set => SetProperty(ref _progressiveParlayBet, value);
		}

		public SlipButtonViewModel PlaceBetButton { get; set; }
		public List<SlipSingleBetContainerViewModel> SingleBets { get; set; }

		/// <summary>
		/// Both filters build a new list on every read and return null when SingleBets is null.
		/// </summary>
		public List<SlipSingleBetContainerViewModel> SingleBetsForCombo => SingleBets?.Where(bet => !bet.GetSlipSingle().IsSGP).ToList();

		public List<SlipSingleBetContainerViewModel> SGPSingleBets => SingleBets?.Where(bet => bet.GetSlipSingle().IsSGP).ToList();
		
		public ActionRequiredViewModel ActionRequired { get; set; }

		/// <summary>
		/// Returns null when SingleBets is null, even if a parlay exists; otherwise singles come
		/// first, then the parlay, then the progressive parlay.
		/// </summary>
		public List<SlipBetContainerViewModel> GetAllBets()
		{
			if (SingleBets == null)
				return null;
			var bets = new List<SlipBetContainerViewModel>();
			bets.AddRange(SingleBets);
			if (ParlayBet != null)
				bets.Add(ParlayBet);
			if (ProgressiveParlayBet != null)
				bets.Add(ProgressiveParlayBet);

			return bets;
		}

		private CalculateBetsResponse _postValidateCalculateBetsResponse;
		/// <summary>
		/// The calculation the last validation of the slip returned; setting it tells listeners by its name.
		/// </summary>
		public CalculateBetsResponse PostValidateCalculateBetsResponse
		{
			get => _postValidateCalculateBetsResponse;
			set => SetProperty(ref _postValidateCalculateBetsResponse, value);
		}

		/// <summary>
		/// Starts as an empty collection so callers can add cards without a null check.
		/// </summary>
		public ObservableCollection<ActionRequiredCardViewModel> TempActionRequiredStore { get; set; } = new ObservableCollection<ActionRequiredCardViewModel>();
	}
}

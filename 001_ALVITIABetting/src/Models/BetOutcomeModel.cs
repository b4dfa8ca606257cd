/*
 * Turns one leg of a bet into a display model: labels, odds in American, decimal and fractional
 * form, status flags, and reward and boost details. One constructor reads a settled or open
 * combination outcome with its event; the other reads a slip selection whose status the caller
 * already knows. IsForSameOutcome links a leg back to a slip selection by provider outcome id.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Misc;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Betting.Utilities;

namespace ALVITIA.Betting.Models
{
	public class BetOutcomeModel
	{
		public BetOutcomeModel(CombinationOutcome outcome, Event outcomeEvent, bool isRewardApplied, Dictionary<OddsType, string> boostedPayoutOdds)
		{
			OutcomeEvent = outcomeEvent;

			OutcomeLabel = outcome.OutcomeLabel;
			ExtraText = outcome.OfferExtra;
			VoidReason = outcome.VoidReason;
			OfferLabel = outcome.OfferLabel;
			Result = outcome.Result;
			ProviderId = outcome.ProviderId;

			Line = outcome.Line;
			
			//for oddin this is the property where the odds at time of betting are stored
			if (ProviderId == 2)
			{
				// The same provider display string fills all three formats, so no conversion is
				// done for this provider.
				PlayedOdds = new()
				{
					{ OddsType.AmericanOdds, outcome.EnterpriseDisplayOdds }, 
					{ OddsType.DecimalOdds, outcome.EnterpriseDisplayOdds }, 
					{ OddsType.FractionalOdds, outcome.EnterpriseDisplayOdds } 
				};
			}
			else
			{
				// Decimal odds go through OddsConverter, and a missing decimal value is converted
				// as 0.
				PlayedOdds = new()
				{
					{ OddsType.AmericanOdds, outcome.PlayedOddsAmerican}, 
					{ OddsType.DecimalOdds, OddsConverter.CreateDecimalOddsString(outcome.PlayedOddsDecimal ?? 0M) }, 
					{ OddsType.FractionalOdds, outcome.PlayedOddsFractional }
				};
			}
			
			// for oddin odds reduction is not applied for now
			if (outcome.CurrentOddsAmerican != null)
			{
				// Current odds are filled only when American current odds are present, and their
				// presence alone marks the odds as reduced.
				CurrentOdds = new()
				{
					{ OddsType.AmericanOdds, outcome.CurrentOddsAmerican }, 
					{ OddsType.DecimalOdds, OddsConverter.CreateDecimalOddsString(outcome.CurrentOddsDecimal) }, 
					{ OddsType.FractionalOdds, outcome.CurrentOddsFractional }
				};

				AreOddsReduced = true;
			}
			else
			{
				// With no reduction, CurrentOdds is the same dictionary instance as PlayedOdds,
				// not a copy.
				CurrentOdds = PlayedOdds;
			}

			// A missing outcome id gives OutcomeNumber 0.
			OutcomeNumber = outcome.CombinationOutcomeId ?? 0;
			try
			{
				// The status text is lowercased before lookup; an unknown status leaves Status
				// null and both flags false.
				if (BetStatusModels.KambiBetStatuses.TryGetValue(outcome.Status?.ToLower(), out var status))
				{
					Status = status;
					StatusIcon = status.Icon;
					IsOutcomeSettled = status.IsSettled;
					IsOutcomeVoid = status == BetStatusModels.Void;
				}
			}
			// For whenever an outcome is in a weird state, our client doesn't know how to handle
			catch (Exception)
			{
				// Here Status itself stays null; only the icon and flags come from the "error"
				// entry.
				if (BetStatusModels.KambiBetStatuses.TryGetValue("error", out var status))
				{
					StatusIcon = status.Icon;
					IsOutcomeSettled = status.IsSettled;
					IsOutcomeVoid = status == BetStatusModels.Void;
				}
			}

			IsRewardApplied = isRewardApplied;
			BoostedCurrentOdds = boostedPayoutOdds;

			ProviderOutcomeId = outcome.ProviderOutcomeId;
			ProviderSelectionId = outcome.ProviderSelectionId;
			IsInBetBoost = outcome.IsInBetBoost;
		}

		public BetOutcomeModel(BaseSelectedOutcomeModel outcome, Api.Wager.Contracts.Selection selection, BetStatusModel betStatus, bool isRewardApplied, Dictionary<OddsType, string> boostedPayoutOdds = null)
		{
			// The event is built from the name alone, and CurrentOdds is never set here, so it
			// stays null and AreOddsReduced stays false.
			OutcomeEvent = new Event()
			{
				Name = outcome.EventName
			};

			OutcomeLabel = outcome.OutcomeLabel;
			ExtraText = outcome.OfferExtra;
			OfferLabel = outcome.OfferLabel;

			// The selection's display odds fill all three formats; a null selection gives null
			// odds and a null Line.
			PlayedOdds = new()
			{
				{ OddsType.AmericanOdds, selection?.DisplayOdds }, 
				{ OddsType.DecimalOdds, selection?.DisplayOdds }, 
				{ OddsType.FractionalOdds, selection?.DisplayOdds }
			};
			
			Status = betStatus;
			StatusIcon = betStatus.Icon;
			IsOutcomeSettled = betStatus.IsSettled;
			IsOutcomeVoid = betStatus == BetStatusModels.Void;

			IsRewardApplied = isRewardApplied;
			ProviderOutcomeId = outcome.OutcomeId;
			ProviderId = outcome.ProviderId;
			BoostedCurrentOdds = boostedPayoutOdds;

			Line = selection?.Points;
		}

		public bool IsOutcomeVoid { get; }

		public long OutcomeNumber { get; }

		public string OutcomeLabel { get; }
		public decimal? Line { get; }
		public string OfferLabel { get; }

		public string ExtraText { get; }

		public string VoidReason { get; }

		public string Result { get; }

		public Dictionary<OddsType, string> PlayedOdds { get; }
		public Dictionary<OddsType, string> CurrentOdds { get; }
		public Dictionary<OddsType, string> BoostedCurrentOdds { get; }
		public bool AreOddsReduced { get; }

		/// <summary>
		/// Unlike the other members this one is settable after construction.
		/// </summary>
		public bool IsRewardApplied { get; set; }

		public string StatusIcon { get; }
		public BetStatusModel Status { get; }

		public bool IsOutcomeSettled { get; }

		public Event OutcomeEvent { get; }

		public string ProviderOutcomeId { get; }

		public string ProviderSelectionId { get; }

		public long ProviderId { get; }
		public bool IsInBetBoost { get; }


		/// <summary>
		/// ProviderOutcomeId comes from the outcome's ProviderOutcomeId in the first constructor
		/// and from its OutcomeId in the second, and both are compared here as strings.
		/// </summary>
		public bool IsForSameOutcome(BaseSelectedOutcomeModel selectedOutcomeModel)
		{
			return selectedOutcomeModel.OutcomeId == ProviderOutcomeId;
		}
	}
}

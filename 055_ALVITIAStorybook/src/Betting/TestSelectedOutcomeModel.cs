/*
 * Builds same-game-parlay selected outcomes with fixed, predictable data. Each static factory
 * fills a SameGameParlayAddToBetSlipModel with selections that differ only in the fields under
 * test, such as ids, market ids, pre-pack ids and event ids. It then passes the model to one of
 * three constructors, which forward to the matching Initialize overload of
 * BaseSelectedOutcomeModel. The multi-selection fixtures all share Points -1, the same market name
 * and the same selection name, so a test that tells selections apart must rely on their ids.
 */
using System.Collections.Generic;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Misc;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;

namespace ALVITIA.Storybook.Betting
{
	public class TestSelectedOutcomeModel : BaseSelectedOutcomeModel
	{
		/// <summary>
		/// This is the single-outcome path, where the caller gives the event, outcome and button
		/// label and a new AdditionalBetslipTrackingData is supplied.
		/// </summary>
		public TestSelectedOutcomeModel(Event offerEvent, OutcomeModel outcome, string betButtonLabel) { Initialize(offerEvent, outcome, betButtonLabel, new AdditionalBetslipTrackingData()); }
		/// <summary>
		/// The factories that carry no pre-pack info use this constructor.
		/// </summary>
		public TestSelectedOutcomeModel(SameGameParlayAddToBetSlipModel selectionsToAdd) { Initialize(selectionsToAdd); }
		/// <summary>
		/// Only GetSGPOutcome uses this constructor, which pairs the selections with pre-pack info
		/// and new tracking data.
		/// </summary>
		public TestSelectedOutcomeModel(SameGameParlayAddToBetSlipModel selectionsToAdd, SameGameParlayPrePackInfo prePackInfo) { Initialize(selectionsToAdd, prePackInfo, new AdditionalBetslipTrackingData()); }

		/// <summary>
		/// Builds three selections whose Id equals their SelectionId. The selections' EventId stays
		/// "1" while the outer EventId follows the parameter, so passing eventId "5" gives a model
		/// whose event id differs from that of its selections.
		/// </summary>
		public static TestSelectedOutcomeModel GetDefaultSGPOutcome(string selectionIdOne = "sgp1", string selectionIdTwo = "sgp2", string selectionIdThree = "sgp3", string providerEventId = "1905", string eventId = "1", string selectionsPrePackId = null, string selectionsMarketId = null)
		{
			// Every selection here shares this value, and the same -1 appears in the other
			// multi-selection factories.
			int points = -1;

			// A null selectionsMarketId falls back to "m1" for all three selections, so one
			// argument moves every selection to another market at once, and selectionsPrePackId is
			// applied to all three in the same way.
			SameGameParlayAddToBetSlipModel addModel = new SameGameParlayAddToBetSlipModel
			{
				EventId = eventId,
				Selections = new List<SameGameParlaySelectionModel>
				{
					new SameGameParlaySelectionModel
					{
						Id = selectionIdOne,
						EventId = "1",
						SelectionId = selectionIdOne,
						EventName = "sgp1 @ sgp2",
						MarketId = selectionsMarketId ?? "m1",
						MarketName = "SGP Market 1",
						Points = points,
						SelectionName = "Selection 1",
						PrePackId = selectionsPrePackId,
					},
					new SameGameParlaySelectionModel
					{
						Id = selectionIdTwo,
						EventId = "1",
						SelectionId = selectionIdTwo,
						EventName = "sgp1 @ sgp2",
						MarketId = selectionsMarketId ?? "m1",
						MarketName = "SGP Market 1",
						Points = points,
						SelectionName = "Selection 1",
						PrePackId = selectionsPrePackId,
					},
					new SameGameParlaySelectionModel
					{
						Id = selectionIdThree,
						EventId = "1",
						SelectionId = selectionIdThree,
						EventName = "sgp1 @ sgp2",
						MarketId = selectionsMarketId ?? "m1",
						MarketName = "SGP Market 1",
						Points = points,
						SelectionName = "Selection 1",
						PrePackId = selectionsPrePackId,
					},
				},
				ProviderEventId = providerEventId
			};

			return new TestSelectedOutcomeModel(addModel);
		}

		/// <summary>
		/// The lone selection sets no Id, Points or PrePackId, and its EventId "21451" differs from
		/// the outer eventId, which defaults to "2". Its ProviderEventId "1906" keeps it apart from
		/// the "1905" and "1907" fixtures.
		/// </summary>
		public static TestSelectedOutcomeModel GetSGPWithOneSelection(string eventId = "2")
		{

			SameGameParlayAddToBetSlipModel addModel = new SameGameParlayAddToBetSlipModel
			{
				EventId = eventId,
				Selections = new List<SameGameParlaySelectionModel>
				{
					new SameGameParlaySelectionModel
					{
						EventId = "21451",
						SelectionId = "sgp1",
						EventName = "Chelsea vs Crystal Palace",
						MarketId = "FGS01",
						MarketName = "First Goal Scorer",
						SelectionName = "FirstName GoalScorer",
					},
				},
				ProviderEventId = "1906"
			};

			return new TestSelectedOutcomeModel(addModel);
		}

		/// <summary>
		/// This factory uses the list constructor rather than an initializer, passing the three
		/// flags as false, false, true, whereas GetSGPOutcome passes true, true, true. The trailing
		/// arguments come in the order providerEventId, then eventId.
		/// </summary>
		public static TestSelectedOutcomeModel GetSGPOutcomeWithTwoSelections(string selectionIdOne = "sgp1", string marketIdOne = "m1", string selectionIdTwo = "sgp2", string marketIdTwo = "m1", string eventId = "3", string providerEventId = "1907")
		{
			int points = -1;

			SameGameParlayAddToBetSlipModel model = new SameGameParlayAddToBetSlipModel(
				new List<SameGameParlaySelectionModel>
				{
					new SameGameParlaySelectionModel
					{
						// The selection EventId stays "3" whatever eventId is passed.
						EventId = "3",
						SelectionId = selectionIdOne,
						EventName = "sgp1 @ sgp2",
						MarketId = marketIdOne,
						MarketName = "SGP Market 1",
						Points = points,
						SelectionName = "Selection 1",
					},
					new SameGameParlaySelectionModel
					{
						EventId = "3",
						SelectionId = selectionIdTwo,
						EventName = "sgp1 @ sgp2",
						MarketId = marketIdTwo,
						MarketName = "SGP Market 1",
						Points = points,
						SelectionName = "Selection 1",
					},
				}, false, false, true, providerEventId, eventId);
			return new TestSelectedOutcomeModel(model);
		}

		/// <summary>
		/// This is the only factory whose selections take their EventId from a parameter. The outer
		/// EventId is left unset, and each selection gets its own pre-pack id, prePackOne and
		/// prePackTwo by default.
		/// </summary>
		public static TestSelectedOutcomeModel GetSGPOutcomeWithEventID(string eventID = "1",
				string selectionIdOne = "sgp1", string prePackIdOne = "prePackOne",
				string selectionIdTwo = "sgp2", string prePackIdTwo = "prePackTwo")
		{
			int points = -1;

			SameGameParlayAddToBetSlipModel addModel = new SameGameParlayAddToBetSlipModel
			{
				Selections = new List<SameGameParlaySelectionModel>
				{
					new SameGameParlaySelectionModel
					{
						EventId = eventID,
						SelectionId = selectionIdOne,
						EventName = "sgp1 @ sgp2",
						MarketId = "m1",
						MarketName = "SGP Market 1",
						Points = points,
						SelectionName = "Selection 1",
						PrePackId = prePackIdOne,
					},
					new SameGameParlaySelectionModel
					{
						EventId = eventID,
						SelectionId = selectionIdTwo,
						EventName = "sgp1 @ sgp2",
						MarketId = "m1",
						MarketName = "SGP Market 1",
						Points = points,
						SelectionName = "Selection 1",
						PrePackId = prePackIdTwo,
					},
				},
				ProviderEventId = "1905"
			};

			return new TestSelectedOutcomeModel(addModel);
		}

		/// <summary>
		/// All three selections share one pre-pack id, "123" by default, together with market "m1"
		/// and selection EventId "1".
		/// </summary>
		public static TestSelectedOutcomeModel GetSGPOutcomeWithPrePackId(string selectionIdOne = "sgp1", string selectionIdTwo = "sgp2", string selectionIdThree = "sgp3",
					string providerEventId = "1905", string eventId = "1", string prePackId = "123")
		{
			int points = -1;

			SameGameParlayAddToBetSlipModel addModel = new SameGameParlayAddToBetSlipModel
			{
				EventId = eventId,
				Selections = new List<SameGameParlaySelectionModel>
				{
					new SameGameParlaySelectionModel
					{
						EventId = "1",
						SelectionId = selectionIdOne,
						EventName = "sgp1 @ sgp2",
						MarketId = "m1",
						MarketName = "SGP Market 1",
						Points = points,
						SelectionName = "Selection 1",
						PrePackId = prePackId,
					},
					new SameGameParlaySelectionModel
					{
						EventId = "1",
						SelectionId = selectionIdTwo,
						EventName = "sgp1 @ sgp2",
						MarketId = "m1",
						MarketName = "SGP Market 1",
						Points = points,
						SelectionName = "Selection 1",
						PrePackId = prePackId,
					},
					new SameGameParlaySelectionModel
					{
						EventId = "1",
						SelectionId = selectionIdThree,
						EventName = "sgp1 @ sgp2",
						MarketId = "m1",
						MarketName = "SGP Market 1",
						Points = points,
						SelectionName = "Selection 1",
						PrePackId = prePackId,
					},
				},
				ProviderEventId = providerEventId
			};

			return new TestSelectedOutcomeModel(addModel);
		}

		/// <summary>
		/// This matches GetSGPOutcomeWithPrePackId except that the second selection has no
		/// PrePackId, so exactly two of the three carry it. The third default id is "sgp", not
		/// "sgp3".
		/// </summary>
		public static TestSelectedOutcomeModel GetSGPOutcomeWithOneMissingPrePackId(string selectionIdOne = "sgp1", string selectionIdTwo = "sgp2", string selectionIdThree = "sgp",
					string providerEventId = "1905", string eventId = "1", string prePackId = "123")
		{
			int points = -1;

			SameGameParlayAddToBetSlipModel addModel = new SameGameParlayAddToBetSlipModel
			{
				EventId = eventId,
				Selections = new List<SameGameParlaySelectionModel>
				{
					new SameGameParlaySelectionModel
					{
						EventId = "1",
						SelectionId = selectionIdOne,
						EventName = "sgp1 @ sgp2",
						MarketId = "m1",
						MarketName = "SGP Market 1",
						Points = points,
						SelectionName = "Selection 1",
						PrePackId = prePackId,
					},
					new SameGameParlaySelectionModel
					{
						EventId = "1",
						SelectionId = selectionIdTwo,
						EventName = "sgp1 @ sgp2",
						MarketId = "m1",
						MarketName = "SGP Market 1",
						Points = points,
						SelectionName = "Selection 1",
					},
					new SameGameParlaySelectionModel
					{
						EventId = "1",
						SelectionId = selectionIdThree,
						EventName = "sgp1 @ sgp2",
						MarketId = "m1",
						MarketName = "SGP Market 1",
						Points = points,
						SelectionName = "Selection 1",
						PrePackId = prePackId,
					},
				},
				ProviderEventId = providerEventId
			};

			return new TestSelectedOutcomeModel(addModel);
		}

		/// <summary>
		/// Builds two selections plus a SameGameParlayPrePackInfo from the remaining arguments, so
		/// the pre-pack's suspension, display odds, origin page and feed can each be set per test.
		/// displayOdds defaults to null.
		/// </summary>
		public static TestSelectedOutcomeModel GetSGPOutcome(string selectionIdOne = "sgp1", string marketIdOne = "m1", string selectionIdTwo = "sgp2", string marketIdTwo = "m1",
				string eventId = "3", string providerEventId = "1907", string prePackId = "prePackId", string filterName = "filterName", bool isSuspended = false,
				PrePackDisplayOdds displayOdds = null, PrePackOriginPage originPage = PrePackOriginPage.EventPage,
				PrePackFeedIdEnum prePackFeedId = PrePackFeedIdEnum.SportcastOdds)
		{
			int points = -1;

			SameGameParlayAddToBetSlipModel model = new SameGameParlayAddToBetSlipModel(
				new List<SameGameParlaySelectionModel>
				{
					new SameGameParlaySelectionModel
					{
						// As in GetSGPOutcomeWithTwoSelections, the selection EventId is fixed at
						// "3" while the outer eventId comes from the parameter.
						EventId = "3",
						SelectionId = selectionIdOne,
						EventName = "sgp1 @ sgp2",
						MarketId = marketIdOne,
						MarketName = "SGP Market 1",
						Points = points,
						SelectionName = "Selection 1",
					},
					new SameGameParlaySelectionModel
					{
						EventId = "3",
						SelectionId = selectionIdTwo,
						EventName = "sgp1 @ sgp2",
						MarketId = marketIdTwo,
						MarketName = "SGP Market 1",
						Points = points,
						SelectionName = "Selection 1",
					},
				}, true, true, true, providerEventId, eventId);

			// prePackFeedId is passed as its enum name, e.g. PrePackFeedIdEnum.SportcastOdds becomes
			// "SportcastOdds".
			SameGameParlayPrePackInfo sameGameParlayPrePackInfo = new SameGameParlayPrePackInfo(prePackId, filterName, displayOdds, originPage, prePackFeedId.ToString(), isSuspended);

			return new TestSelectedOutcomeModel(model, sameGameParlayPrePackInfo);

		}
	}
}

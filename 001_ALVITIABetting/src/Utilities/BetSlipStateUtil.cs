/*
 * Turns the bet slip's view models into place-bet and calculate-bets requests for the wager API.
 * It also decides what the slip's main button shows and does, and turns placed and failed bets
 * into receipt rows and action-required cards. GeneratePlaceBetRequests walks singles, then the
 * parlay or teaser, then round robins, then the progressive parlay, calling one builder per
 * container and stamping each container with a shared bet slip id and a rising order number.
 * UpdateSlipButton checks slip state in a fixed priority and, in its last branch, builds those
 * requests and hands them to the button so a tap can place them. ProcessSuccessfulBets and
 * GetActionRequiredCard run after placement and report to the app-wide BettingApp tracking helper;
 * the teaser builder also reads the current bet slip from that instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Bookie.Contracts;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.Api.Wager.Contracts;
using Selection = ALVITIA.Betting.Api.Wager.Contracts.Selection;
using Bet = ALVITIA.Betting.Api.Wager.Contracts.Bet;
using TeaserOption = ALVITIA.Betting.Api.Wager.Contracts.TeaserOption;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Models.ProgressiveParlay;
using ALVITIA.Betting.Services;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay;
using ALVITIA.Betting.Constants;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace ALVITIA.Betting.Utilities
{
    /// <summary>
    /// Holds no mutable state of its own. The only shared data are the readonly colours and font
    /// sizes below, plus the app-wide BettingApp instance that several methods read from.
    /// </summary>
    public static class BetSlipStateUtil
    {
        /// <summary>
        /// Palette and font sizes passed to SlipButtonViewModel.UpdateState by UpdateSlipButton and
        /// by the insufficient-funds button action. Each button state picks one text colour and one
        /// background from this set.
        /// </summary>
        static readonly Color DARK_TEXT = Color.FromHex("#222222");
        static readonly Color LIGHT_TEXT = Color.White;
        static readonly Color DISABLED_TEXT = Color.FromHex("#898989");
        static readonly Color GREEN_BG = Color.FromHex("#23800C");
        static readonly Color YELLOW_BG = Color.FromHex("#F6B700");
        static readonly Color DARK_GRAY_BG = Color.FromHex("#2A2A2A");
        static readonly Color GRAY_BG = Color.FromHex("#D9D9D9");
        static readonly double SMALL_PRIMARY_FONT_SIZE = 16;
        static readonly double LARGE_PRIMARY_FONT_SIZE = 20;
        static readonly double SMALL_BODY_FONT_SIZE = 12;
        static readonly double LARGE_BODY_FONT_SIZE = 14;
        /// <summary>
        /// Character count of the one-bet title above which UpdateSlipButton swaps the large
        /// primary font for the small one, so a longer formatted stake still fits.
        /// </summary>
        static readonly double PRIMARY_TEXT_LARGE_FONT_LIMIT = 23;

        /// <summary>
        /// Builds the request for one single, which is either a plain outcome or a same-game parlay
        /// (SGP) held as a single. isSplitBoosted only matters when the stake breaks a min or max
        /// wager limit. GeneratePlaceBetRequests then calls this twice, once with true for the
        /// boosted half and once with false for the regular half. The limit branches below choose
        /// which half carries the reward and what stake it places.
        /// </summary>
        public static PlaceBetRequest GenerateSingleWagerPlaceBetRequest(SlipSingleViewModel single, OddsChangeBehaviorEnum? oddsChangeAction, bool isSplitBoosted = false)
        {
            // The reward is null when none is applied. Every Generate helper below then returns
            // null, so the bet carries no free bet, boost, early win or qualifying bet.
            var placementReward = single.AppliedReward?.Reward;
            var freeBet = GenerateWagerFreeBet(placementReward);

            Selection[] singleSelections = null;
            Selection[] selectionsForYourBet = null;
            Selection[] selections;
            if (single.IsSGP)
            {
                // SGP singles send their full selections in SelectionsForYourBet and leave
                // Selections null; plain singles do the opposite. In both cases SelectionsMapped
                // holds only ids, so the bet refers to its picks by id while the detailed copies
                // sit on the request.
                selections = single.SGPModel.Selections.Select(selection => new Selection
                {
                    Id = selection.Id
                }).ToArray();
                selectionsForYourBet = single.SGPModel.Selections;
            }
            else
            {
                selections = new[]
                {
                    new Selection
                    {
                        Id = single.SelectedOutcomeModel.OutcomeId
                    }
                };
                // Detailed copy of the plain pick, carrying the odds from SlipOdds, the outcome's
                // line and the blurb id. It is the only place a plain single's line is sent.
                singleSelections = new[]
                {
                    new Selection
                    {
                        Id = single.SelectedOutcomeModel.OutcomeId,
                        TrueOdds = single.SlipOdds.TrueOdds,
                        Points = single.SelectedOutcomeModel.OutcomeModel.line,
                        DisplayOdds = single.SlipOdds.DisplayOdds,
                        BlurbId = single.SelectedOutcomeModel.BlurbId
                    }
                };
            }

            var placeBetRequest = new PlaceBetRequest
            {
                Locale = "en-us",
                OddsStyle = OddsConverter.GetEnterpriseDisplayOddsFormat(),
                Selections = singleSelections,
                SelectionsForYourBet = selectionsForYourBet,
                AutoAcceptMode = OddsChangeActionUtil.ConvertOddsChangeActionEnumToEnterpriseString(oddsChangeAction),
            };

            // Odds for both kinds of single come from the slip's SlipOdds rather than from the
            // individual selections.
            var displayOdds = single.SlipOdds.DisplayOdds;
            var trueOdds = single.SlipOdds.TrueOdds;
            // GenerateWagerBetBoost returns null when any of this single's picks is outside the
            // boost's selections. When the boost applies, it fills BoostedReturns from the payout
            // view model.
            var boost = GenerateWagerBetBoost(placementReward, single);
            var earlyWin = GenerateWagerEarlyWin(placementReward);
            var qualifyingBet = GenerateWagerQualifyingBet(placementReward);

            // NumberOfBets is always 1 for a single. Type is the literal "YourBet" for SGP singles
            // and "Single" otherwise. The live flag comes from the selected outcome's event.
            var bet = new Bet
            {
                NumberOfBets = 1,
                SelectionsMapped = selections,
                TrueOdds = trueOdds,
                DisplayOdds = displayOdds,
                Type = single.IsSGP ? "YourBet" : "Single",
                IsLive = single.SelectedOutcomeModel.IsEventLive
            };

            // Min limit exceeded: both halves of the split stake MinStake, or 0 when it is null.
            // Only the boosted half (isSplitBoosted true) keeps free bet, boost, early win and
            // qualifying bet. The regular half sends them all as null, so only one of the two
            // requests carries the reward.
            if (single.InputStake.BetSlipPayoutInfoViewModel.IsMinWagerLimitExceeded)
            {
                var freeBetWithSplit = isSplitBoosted ? freeBet : null;
                bet.FreeBet = freeBetWithSplit;
                bet.BetBoost = isSplitBoosted ? boost : null;
                bet.EarlyWin = isSplitBoosted ? earlyWin : null;
                bet.QualifyingBet = isSplitBoosted ? qualifyingBet : null;
                bet.Stake = single.InputStake.MinStake.GetValueOrDefault();
                bet.PotentialReturns = CalculateWagerPotentialReturns(single.InputStake, freeBetWithSplit, isSplitBoosted);
            }
            else if (single.InputStake.BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded)
            {
                var freeBetWithSplit = isSplitBoosted ? freeBet : null;
                bet.FreeBet = freeBetWithSplit;
                bet.BetBoost = isSplitBoosted ? boost : null;
                bet.EarlyWin = isSplitBoosted ? earlyWin : null;
                bet.QualifyingBet = isSplitBoosted ? qualifyingBet : null;
                // Max limit exceeded: the boosted half stakes MaxStake and the regular half stakes
                // the excess. Example: stake 150 with MaxStake 100 gives a boosted bet of 100 and
                // a regular bet of 50. If MaxStake is null, the lifted subtraction is null too,
                // and either half falls back to 0 through the ?? default.
                bet.Stake = !isSplitBoosted ? single.InputStake.StakeAmount - single.InputStake.MaxStake ?? default : single.InputStake.MaxStake ?? default;
                bet.PotentialReturns = CalculateWagerPotentialReturns(single.InputStake, freeBetWithSplit, isSplitBoosted);
            }
            else
            {
                // Within limits: one request carries the full stake and every reward part.
                // Potential returns use the non-split rule in CalculateWagerPotentialReturns,
                // which adds a RiskFree free bet's amount.
                bet.FreeBet = freeBet;
                bet.BetBoost = boost;
                bet.EarlyWin = earlyWin;
                bet.QualifyingBet = qualifyingBet;
                bet.Stake = single.InputStake.StakeAmount;
                bet.PotentialReturns = CalculateWagerPotentialReturns(single.InputStake, freeBet);
            }

            // Each request holds exactly one bet. Splits are expressed as two separate requests
            // sharing a BetSplitId, not as two bets in one request.
            placeBetRequest.Bets = new[]
            {
                bet
            };

            return placeBetRequest;
        }

        /// <summary>
        /// Builds the progressive parlay request. Its picks go in SelectionsForProgressiveParlay
        /// rather than Selections. Of the reward parts only the qualifying bet is attached; no free
        /// bet, boost or early win is sent.
        /// </summary>
        public static PlaceBetRequest GenerateWagerProgressiveParlayBetRequest(SlipProgressiveParlayContainerViewModel progressiveParlayContainerViewModel, OddsChangeBehaviorEnum? oddsChangeAction, bool isSplitBoosted = false)
        {
            var displayOdds = progressiveParlayContainerViewModel.SlipOdds.DisplayOdds;
            var trueOdds = progressiveParlayContainerViewModel.SlipOdds.TrueOdds;
            var placementReward = progressiveParlayContainerViewModel.SlipBetViewModel.AppliedReward?.Reward;
            var selections = progressiveParlayContainerViewModel.ProgressiveParlayOutcome.SelectedOutcomeModels.Select(selection => new Selection
            {
                Id = selection.OutcomeId
            }).ToArray();
            var placeBetRequest = new PlaceBetRequest
            {
                Locale = "en-us",
                OddsStyle = OddsConverter.GetEnterpriseDisplayOddsFormat(),
                SelectionsForProgressiveParlay = selections,
                AutoAcceptMode = OddsChangeActionUtil.ConvertOddsChangeActionEnumToEnterpriseString(oddsChangeAction),
            };
            // A null free bet means no RiskFree amount is ever added to these returns. If a limit
            // flag is set, the regular-half amount is returned because isBoosted is left false.
            var potentialReturns = CalculateWagerPotentialReturns(progressiveParlayContainerViewModel.InputStakeViewModel, null);
            var qualifyingBet = GenerateWagerQualifyingBet(placementReward);
            // Type is the enum member's name as text. ProcessSuccessfulBets compares the placed
            // bet's type against BetType.ProgressiveParlay's name, which is the same text, to flag
            // the receipt row.
            var bet = new Bet
            {
                NumberOfBets = 1,
                SelectionsMapped = selections,
                TrueOdds = trueOdds,
                DisplayOdds = displayOdds,
                Type = TagModelEnum.ProgressiveParlay.ToString(),
                PotentialReturns = potentialReturns,
                QualifyingBet = qualifyingBet,
                Stake = progressiveParlayContainerViewModel.InputStakeViewModel.StakeAmount,
            };
            placeBetRequest.Bets = new[]
            {
                bet
            };

            return placeBetRequest;
        }

        /// <summary>
        /// Builds the request for a regular parlay, sent as type "Combo". Plain picks are
        /// de-duplicated by outcome id and listed with full odds in Selections. SGP entries with
        /// more than one selection add all their selections to SelectionsForYourBet.
        /// SelectionsMapped combines the ids of both groups. Stake and reward split follow the same
        /// min/max rules as the single builder, but without early win.
        /// </summary>
        public static PlaceBetRequest GenerateWagerParlayPlaceBetRequest(SlipParlayViewModel parlay, OddsChangeBehaviorEnum? oddsChangeAction, bool isSplitBoosted = false)
        {
            var placementReward = parlay.AppliedReward?.Reward;
            var freeBet = GenerateWagerFreeBet(placementReward);
            var boost = GenerateWagerBetBoost(placementReward, parlay);
            var qualifyingBet = GenerateWagerQualifyingBet(placementReward);

            // When an outcome id appears more than once, the last occurrence wins (see
            // GetUniqueSelectedOutcomeModelsInParlay). SGP entries are kept apart because they are
            // sent through their child selections, not their own outcome id.
            var singleOutcomesWithoutSGPChild = GetUniqueSelectedOutcomeModelsInParlay(parlay.SelectedOutcomeModels.Where(selectedOutcome => selectedOutcome.SGPModel == null));
            var selectedOutcomesWithSGPChild = parlay.SelectedOutcomeModels.Where(selectedOutcome => selectedOutcome.SGPModel != null);
            // The bet is flagged live when any pick, plain or SGP, is in a live event.
            var areAnyEventsLive = parlay.SelectedOutcomeModels.Any(selectedOutcome => selectedOutcome.IsEventLive);

            var selections = new List<Selection>();
            selections.AddRange(singleOutcomesWithoutSGPChild.Select(selectedOutcome => new Selection
            {
                Id = selectedOutcome.OutcomeId
            }));

            var selectionsForYourBet = new List<Selection>();
            foreach (var selectedOutcomeWithSGPChild in selectedOutcomesWithSGPChild)
            {
                // An SGP entry with one selection or none adds nothing, neither to
                // SelectionsForYourBet nor to SelectionsMapped. A null Selections array also
                // compares as false through ?. and is skipped. Example: an SGP with 3 selections
                // adds 3 full selections and 3 ids, while one with 1 selection adds none.
                if (selectedOutcomeWithSGPChild.SGPModel.Selections?.Length > 1)
                {
                    selectionsForYourBet.AddRange(selectedOutcomeWithSGPChild.SGPModel.Selections);
                    selections.AddRange(selectedOutcomeWithSGPChild.SGPModel.Selections.Select(selection => new Selection
                    {
                        Id = selection.Id
                    }));
                }
            }

            // Selections is built from the same de-duplicated list as the plain ids in
            // SelectionsMapped, so the two stay in the same order. Each entry carries the pick's
            // own true odds, display odds and line.
            var placeBetRequest = new PlaceBetRequest
            {
                Locale = "en-us",
                OddsStyle = OddsConverter.GetEnterpriseDisplayOddsFormat(),
                Selections = singleOutcomesWithoutSGPChild.Select(selectedOutcome => new Selection
                {
                    Id = selectedOutcome.OutcomeId,
                    TrueOdds = selectedOutcome.OutcomeModel.SelectionTrueOdds,
                    Points = selectedOutcome.OutcomeModel.line,
                    DisplayOdds = selectedOutcome.OutcomeModel.SelectionDisplayOdds,
                    BlurbId = selectedOutcome.BlurbId
                }).ToArray(),
                SelectionsForYourBet = selectionsForYourBet.ToArray(),
                AutoAcceptMode = OddsChangeActionUtil.ConvertOddsChangeActionEnumToEnterpriseString(oddsChangeAction),
            };

            var bet = new Bet
            {
                NumberOfBets = 1,
                SelectionsMapped = selections.ToArray(),
                TrueOdds = parlay.SlipOdds.TrueOdds,
                DisplayOdds = parlay.SlipOdds.DisplayOdds,
                Type = "Combo",
                IsLive = areAnyEventsLive
            };

            // Same split rules as the single builder. Under the min limit both halves stake
            // MinStake. Over the max, the boosted half stakes MaxStake and the regular half the
            // remainder. Only the boosted half keeps free bet, boost and qualifying bet.
            if (parlay.InputStake.BetSlipPayoutInfoViewModel.IsMinWagerLimitExceeded)
            {
                var freeBetWithSplit = isSplitBoosted ? freeBet : null;
                bet.FreeBet = freeBetWithSplit;
                bet.BetBoost = isSplitBoosted ? boost : null;
                bet.QualifyingBet = isSplitBoosted ? qualifyingBet : null;
                bet.Stake = parlay.InputStake.MinStake.GetValueOrDefault();
                bet.PotentialReturns = CalculateWagerPotentialReturns(parlay.InputStake, freeBetWithSplit, isSplitBoosted);
            }
            else if (parlay.InputStake.BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded)
            {
                var freeBetWithSplit = isSplitBoosted ? freeBet : null;
                bet.FreeBet = freeBetWithSplit;
                bet.BetBoost = isSplitBoosted ? boost : null;
                bet.QualifyingBet = isSplitBoosted ? qualifyingBet : null;
                // Example: a parlay stake of 30 with MaxStake 20 sends 20 in the boosted request
                // and 10 in the regular one.
                bet.Stake = !isSplitBoosted ? parlay.InputStake.StakeAmount - parlay.InputStake.MaxStake ?? default : parlay.InputStake.MaxStake ?? default;
                bet.PotentialReturns = CalculateWagerPotentialReturns(parlay.InputStake, freeBetWithSplit, isSplitBoosted);
            }
            else
            {
                bet.FreeBet = freeBet;
                bet.BetBoost = boost;
                bet.QualifyingBet = qualifyingBet;
                bet.Stake = parlay.InputStake.StakeAmount;
                bet.PotentialReturns = CalculateWagerPotentialReturns(parlay.InputStake, freeBet);
            }

            placeBetRequest.Bets = new[]
            {
                bet
            };

            return placeBetRequest;
        }

        /// <summary>
        /// Removes duplicate outcome ids, keeping the last occurrence, appended at the point where
        /// it was met. Example: [A1, B, A2] where A1 and A2 share an id. A1 is added, then B; A2
        /// finds A1, removes it and is appended, giving [B, A2]. Items whose OutcomeId is null
        /// never match, so all of them are kept. Each item scans the list built so far, so the cost
        /// grows with the square of the pick count.
        /// </summary>
        public static List<BaseSelectedOutcomeModel> GetUniqueSelectedOutcomeModelsInParlay(IEnumerable<BaseSelectedOutcomeModel> outcomesInParlay)
        {
            var uniqueSelectedOutcomeModels = new List<BaseSelectedOutcomeModel>();
            foreach (var selectedOutcome in outcomesInParlay)
            {
                var sameOutcomeFoundInUnique = uniqueSelectedOutcomeModels.FirstOrDefault(x => x?.OutcomeId == selectedOutcome.OutcomeId && x.OutcomeId != null);
                if (sameOutcomeFoundInUnique != null)
                {
                    uniqueSelectedOutcomeModels.Remove(sameOutcomeFoundInUnique);
                }

                uniqueSelectedOutcomeModels.Add(selectedOutcome);
            }

            return uniqueSelectedOutcomeModels;
        }

        /// <summary>
        /// Builds the round robin request. Bet count, mapped selections, odds and type are copied
        /// from the precomputed EnterpriseBet on RoundRobinModel. The slip only adds stake, returns
        /// and the live flag. Selections and SelectionsForYourBet are built as for a parlay, but
        /// plain picks are not de-duplicated. No reward parts are attached.
        /// </summary>
        public static PlaceBetRequest GenerateWagerRoundRobinPlaceBetRequest(SlipRoundRobinViewModel roundRobin, OddsChangeBehaviorEnum? oddsChangeAction)
        {
            // With no free bet passed, returns are the to-pay amount, or RegularToPayAmount if a
            // min or max limit flag is set.
            var potentialReturns = CalculateWagerPotentialReturns(roundRobin.InputStake, null);
            var roundRobinBet = roundRobin.RoundRobinModel.EnterpriseBet;
            var singleOutcomesWithoutSGPChild = roundRobin.SelectedOutcomeModels.Where(selectedOutcome => selectedOutcome.SGPModel == null);
            var selectedOutcomesWithSGPChild = roundRobin.SelectedOutcomeModels.Where(selectedOutcome => selectedOutcome.SGPModel != null);
            var areAnyEventsLive = roundRobin.SelectedOutcomeModels.Any(selectedOutcome => selectedOutcome.IsEventLive);

            var selections = new List<Selection>();
            selections.AddRange(singleOutcomesWithoutSGPChild.Select(selectedOutcome => new Selection
            {
                Id = selectedOutcome.OutcomeId
            }));

            var selectionsForYourBet = new List<Selection>();
            foreach (var selectedOutcomeWithSGPChild in selectedOutcomesWithSGPChild)
            {
                if (selectedOutcomeWithSGPChild.SGPModel.Selections?.Length > 1)
                {
                    selectionsForYourBet.AddRange(selectedOutcomeWithSGPChild.SGPModel.Selections);
                    selections.AddRange(selectedOutcomeWithSGPChild.SGPModel.Selections.Select(selection => new Selection
                    {
                        Id = selection.Id
                    }));
                }
            }

            var placeBetRequest = new PlaceBetRequest
            {
                Locale = "en-us",
                Bets = new []
                {
                    new Bet
                    {
                        // NumberOfBets is the number of combinations, not 1. UpdateSlipButton
                        // multiplies this stake by NumBets for the total it shows, so the stake
                        // here is per combination.
                        NumberOfBets = roundRobin.RoundRobinModel.EnterpriseBet.NumberOfBets,
                        SelectionsMapped = roundRobinBet.SelectionsMapped,
                        TrueOdds = roundRobinBet.TrueOdds,
                        DisplayOdds = roundRobinBet.DisplayOdds,
                        Type = roundRobinBet.Type,
                        Stake = roundRobin.InputStake.StakeAmount,
                        PotentialReturns = potentialReturns,
                        IsLive = areAnyEventsLive
                    }
                },
                OddsStyle = OddsConverter.GetEnterpriseDisplayOddsFormat(),
                Selections = singleOutcomesWithoutSGPChild.Select(selectedOutcome => new Selection
                {
                    Id = selectedOutcome.OutcomeId,
                    TrueOdds = selectedOutcome.OutcomeModel.SelectionTrueOdds,
                    Points = selectedOutcome.OutcomeModel.line,
                    DisplayOdds = selectedOutcome.OutcomeModel.SelectionDisplayOdds,
                    BlurbId = selectedOutcome.BlurbId
                }).ToArray(),
                SelectionsForYourBet = selectionsForYourBet.ToArray(),
                AutoAcceptMode = OddsChangeActionUtil.ConvertOddsChangeActionEnumToEnterpriseString(oddsChangeAction),
            };

            return placeBetRequest;
        }

        /// <summary>
        /// Builds the teaser request from the parlay's picks and the chosen teaser. Each plain pick
        /// is used as is. Each SGP entry is replaced by the slip's standalone non-SGP singles whose
        /// outcome ids match that SGP's selection ids, read from the global BettingApp bet slip
        /// state. The flat list feeds both SelectionsMapped and Selections.
        /// </summary>
        public static PlaceBetRequest GenerateWagerTeaserPlaceBetRequest(SlipParlayViewModel parlay, SlipTeaserViewModel teaser, OddsChangeBehaviorEnum? oddsChangeAction)
        {
            var teaserableOutcomeModels = parlay.SelectedOutcomeModels.SelectMany(it =>
            {
                if (it.SGPModel == null)
                {
                    return new List<BaseSelectedOutcomeModel> { it };
                }

                // An SGP entry expands to matching singles in the order they appear in SingleBets,
                // not in the SGP's own order. An SGP id with no matching standalone single adds
                // nothing. SGPModel.Selections must be non-null here.
                var sgpIds = it.SGPModel.Selections.Select(sgp => sgp.Id).ToList();
                return BettingApp.Instance.BetSlipState.BetSlipBindingContext.SingleBets.Where(selection =>
                {
                    var single = selection.GetSlipSingle();
                    if (single.IsSGP)
                    {
                        return false;
                    }
                    var singleOfferId = single.SelectedOutcomeModel.OutcomeId;
                    return sgpIds.Contains(singleOfferId);
                }).Select(selection => selection.GetSlipSingle().SelectedOutcomeModel);
            }).ToList();

            // The reward is read from the teaser view model, not from the parlay.
            var placementReward = teaser.AppliedReward?.Reward;

            var teaserModel = teaser.SelectedTeaserModel;
            var areAnyEventsLive = teaserableOutcomeModels.Any(selectedOutcome => selectedOutcome.IsEventLive);

            var freeBet = GenerateWagerFreeBet(placementReward);
            // Teasers have no min/max split branch, so stake, free bet and boost always go on the
            // one bet. Returns include a RiskFree free bet's amount.
            var potentialReturns = CalculateWagerPotentialReturns(teaser.InputStake, freeBet);
            var boost = GenerateWagerBetBoost(placementReward, teaser);

            var placeBetRequest = new PlaceBetRequest
            {
                Locale = "en-us",
                Bets = new[]
                {
                    new Bet
                    {
                        NumberOfBets = 1,
                        SelectionsMapped = teaserableOutcomeModels.Select(selectedOutcome => new Selection
                        {
                            Id = selectedOutcome.OutcomeId
                        }).ToArray(),
                        TrueOdds = teaser.SlipOdds.TrueOdds,
                        DisplayOdds = teaser.SlipOdds.DisplayOdds,
                        Type = "Teaser",
                        TeaserOptions = new []
                            {
                                new TeaserOption
                                {
                                    // One teaser option carries the selected teaser model's odds
                                    // and points. The bet's own odds come from the teaser slip's
                                    // SlipOdds.
                                    DisplayOdds = teaserModel.DisplayOdds,
                                    TrueOdds = teaserModel.TrueOdds,
                                    Points = teaserModel.Points
                                }
                            },
                        FreeBet = freeBet,
                        BetBoost = boost,
                        Stake = teaser.InputStake.StakeAmount,
                        PotentialReturns = potentialReturns,
                        IsLive = areAnyEventsLive
                    }
                },
                OddsStyle = OddsConverter.GetEnterpriseDisplayOddsFormat(),
                Selections = teaserableOutcomeModels.Select(selectedOutcome => new Selection
                {
                    Id = selectedOutcome.OutcomeId,
                    TrueOdds = selectedOutcome.OutcomeModel.SelectionTrueOdds,
                    Points = selectedOutcome.OutcomeModel.line,
                    DisplayOdds = selectedOutcome.OutcomeModel.SelectionDisplayOdds,
                    BlurbId = selectedOutcome.BlurbId
                }).ToArray(),
                AutoAcceptMode = OddsChangeActionUtil.ConvertOddsChangeActionEnumToEnterpriseString(oddsChangeAction),
            };

            return placeBetRequest;
        }

        /// <summary>
        /// Turns successfully placed bets into two lists. The first holds receipt rows: a status
        /// marker, then title or pick rows, bonus tags and a transaction row for each bet, in that
        /// order. The second holds the picks to put back on the bet slip. Each placed slip is also
        /// unsubscribed from offer updates, and the sorted list is reported to tracking. A null or
        /// empty input yields two empty lists and no tracking call.
        /// </summary>
        public static Tuple<List<object>, List<BaseSelectedOutcomeModel>> ProcessSuccessfulBets(List<PlacedBetModel> successfulBets, bool areDelayedBets = false)
        {
            var addToReceiptList = new List<object>();
            var addToBetSlipList = new List<BaseSelectedOutcomeModel>();

            if (successfulBets.AnyAndNotNull())
            {
                // Sorts bets with fewer outcomes first, and bets without an outcome list last.
                // Ties are ordered by the numeric reference key, with non-numeric keys last.
                // Example: outcome counts 3, 1, null and 1, where the two 1s have keys 9 and 4,
                // sort to key 4, key 9, the 3-outcome bet, then the null one. The sorted list
                // replaces the parameter, so tracking sees the same order.
                successfulBets = successfulBets
                    .OrderBy(bet => bet.BetOutcomes?.Count ?? int.MaxValue)
                    .ThenBy(bet => !long.TryParse(bet.BetSlipReferenceKey, out var key) ? long.MaxValue : key)
                    .ToList();
                foreach (var placedBetModel in successfulBets)
                {
                    var placedBetContainerViewModel = placedBetModel.SlipBetContainerViewModel;
                    var currentBoostVariation = placedBetContainerViewModel?.SlipBetViewModel?.AppliedReward?.Reward?.BookieReward?.Amount;
                    // Stays 0 except for boosted SGP singles and parlays, where it becomes the
                    // bet's potential payout and is passed to the transaction row.
                    var boostAmountToCommit = 0m;
                    if (currentBoostVariation != null)
                    {
                        var placedBetReward = placedBetModel.Reward;
                        if (placedBetReward != null)
                        {
                            // The placed reward's boost amount is raised to the slip's current
                            // boost when it is missing or lower. It is never lowered. If
                            // BookieReward itself is null, nothing is changed.
                            if (placedBetReward.BookieReward != null && (placedBetReward.BookieReward.Amount == null || placedBetReward.BookieReward.Amount < currentBoostVariation))
                            {
                                placedBetReward.BookieReward.Amount = currentBoostVariation.Value;
                            }
                        }
                    }

                    var betModel = BetViewModelFactory.CreateModel(placedBetModel);
                    // RequestedStake is preferred over Stake when present. It drives the round
                    // robin title and the total wagered.
                    var placedBetStake = betModel.RequestedStake ?? betModel.Stake;

                    // Each bet's rows begin with a status marker object: AwaitingApproval when the
                    // placed bet has that status, Open for every other status.
                    if (placedBetModel.Status == BetStatusModels.AwaitingApproval)
                    {
                        addToReceiptList.Add(BetStatusModels.AwaitingApproval);
                    }
                    else
                    {
                        addToReceiptList.Add(BetStatusModels.Open);
                    }

                    if (placedBetContainerViewModel is SlipSingleBetContainerViewModel slipSingleBetContainerViewModel)
                    {
                        // Plain singles: a changed line from the new offer is first written back
                        // to the slip line. The main-line outcome, if set, is then returned to the
                        // slip, and one pick row is added, flagged as both first and last.
                        if (!slipSingleBetContainerViewModel.GetSlipSingle().IsSGP)
                        {
                            var slipSingle = slipSingleBetContainerViewModel.GetSlipSingle();
                            slipSingle.SlipLine?.UpdateChangedLine(placedBetModel.NewOfferModel?.Line);
                            addToBetSlipList.Add(slipSingle.MainLineSelectedOutcome ?? slipSingle.SelectedOutcomeModel);
                            addToReceiptList.Add(new PickInfoViewModel(slipSingle.SelectedOutcomeModel, betModel?.BetOutcomes?.FirstOrDefault(), betModel, true, true, false, false, betModel.BetId));
                        }
                        else
                        {
                            // SGP singles go back to the slip as their selected outcome and are
                            // shown as one SGP receipt item. Its parlay and round-robin flags are
                            // always false because the container is a single.
                            var slipSingle = slipSingleBetContainerViewModel.GetSlipSingle();
                            addToBetSlipList.Add(slipSingle.SelectedOutcomeModel);
                            addToReceiptList.Add(new SGPReceiptItemViewModel(slipSingle.SelectedOutcomeModel,  betModel as ParlayBetModel, false, false, placedBetContainerViewModel is SlipParlayBetContainerViewModel, placedBetContainerViewModel is SlipRoundRobinBetContainerViewModel));
                            if (betModel?.PlacedBet?.Reward?.BookieReward?.BoostPercentage != null)
                            {
                                boostAmountToCommit = betModel.PotentialPayout;
                            }
                        }
                    }
                    else if (placedBetContainerViewModel is SlipProgressiveParlayContainerViewModel slipProgressiveParlayContainerViewModel)
                    {
                        // Progressive parlays return their whole outcome to the slip and build one
                        // receipt item from the container's title, display odds and receipt picks.
                        addToBetSlipList.Add(slipProgressiveParlayContainerViewModel.ProgressiveParlayOutcome);
                        addToReceiptList.Add(new ReceiptProgressiveParlayViewModel(true, false, slipProgressiveParlayContainerViewModel.ProgressiveParlayViewModel.Title, slipProgressiveParlayContainerViewModel.SlipOdds.DisplayOdds, slipProgressiveParlayContainerViewModel.GetToReceiptPicks()));
                    }
                    else
                    {
                        List<BaseSelectedOutcomeModel> parlayOutcomes = null;
                        List<BaseSelectedOutcomeModel> addToBetSlipPicks = null;

                        // Parlays and teasers. The title row reads the slip from
                        // GetSlipParlay(false) and flags whether any pick is an SGP with more than
                        // one selection. Picks come from that slip, falling back to
                        // GetSlipParlay(true). Non-teasers return each parlay single's main-line
                        // outcome, or its selected outcome; teasers return the slip's own
                        // outcomes.
                        if (placedBetContainerViewModel is SlipParlayBetContainerViewModel slipParlayBetContainerViewModel)
                        {
                            var receiptSlip = slipParlayBetContainerViewModel.GetSlipParlay(false);
                            var betSlipSlip = slipParlayBetContainerViewModel.GetSlipParlay(true);
                            var isTeaserBet = receiptSlip is SlipTeaserViewModel;
                            var parlayTitleCellViewModel =
                                new MultiplePickBetTitleViewModel(receiptSlip.ParlayLabelText, betModel as ParlayBetModel, isTeaserBet,
                                    receiptSlip?.SelectedOutcomeModels?.Exists(item => item?.SGPModel?.Selections?.Length > 1) == true);
                            addToReceiptList.Add(parlayTitleCellViewModel);

                            parlayOutcomes = receiptSlip.SelectedOutcomeModels ?? betSlipSlip.SelectedOutcomeModels;
                            addToBetSlipPicks = !(receiptSlip is SlipTeaserViewModel)
                                ? slipParlayBetContainerViewModel.SinglesInParlay?.Select(single => single.SlipSingle.MainLineSelectedOutcome ?? single.SlipSingle.SelectedOutcomeModel).ToList() ?? betSlipSlip.SelectedOutcomeModels
                                : receiptSlip.SelectedOutcomeModels ?? betSlipSlip.SelectedOutcomeModels;

                            if (betModel?.PlacedBet?.Reward?.BookieReward?.BoostPercentage != null)
                            {
                                boostAmountToCommit = betModel.PotentialPayout;
                            }
                        }
                        else if (placedBetContainerViewModel is SlipRoundRobinBetContainerViewModel slipRoundRobinBetContainerViewModel)
                        {
                            var receiptSlip = slipRoundRobinBetContainerViewModel.GetSlipRoundRobin();
                            // The round robin title appends the count and per-bet stake. Example:
                            // a name with 6 bets at 2.5 becomes "name (6 x $2.50)". The dollar
                            // sign is literal, and N2 formats the amount with the current
                            // culture's separators.
                            var roundRobinTitleCellViewModel =
                                new MultiplePickBetTitleViewModel(receiptSlip.RoundRobinName + $" ({placedBetModel.NumBetsPlaced} x ${placedBetStake:N2})", betModel as RoundRobinBetModel, false,
                                    slipRoundRobinBetContainerViewModel?.SinglesInRoundRobin.Exists(item => item?.SlipSingle.SGPModel?.Selections?.Length > 1) ?? false);
                            addToReceiptList.Add(roundRobinTitleCellViewModel);
                            parlayOutcomes = receiptSlip.SelectedOutcomeModels;
                            addToBetSlipPicks = slipRoundRobinBetContainerViewModel.SinglesInRoundRobin?
                                .Select(single => single.SlipSingle.MainLineSelectedOutcome ?? single.SlipSingle.SelectedOutcomeModel).ToList() ?? receiptSlip.SelectedOutcomeModels;
                        }

                        // parlayOutcomes and addToBetSlipPicks are read by the same index, so the
                        // second list must be at least as long as the first.
                        for (var index = 0; index < parlayOutcomes.Count; index++)
                        {
                            var selectedOutcome = parlayOutcomes[index];
                            var addToBetSlipOutcome = addToBetSlipPicks[index];

                            // Returns each pick to the slip once. A plain pick is skipped if a
                            // pick with the same outcome id is already listed, including one added
                            // by an earlier bet in this batch. An SGP pick is skipped if any
                            // listed pick's first SGP selection has the same YourBetGroup.
                            if (addToBetSlipOutcome.SGPModel == null && !addToBetSlipList.Any(pickInReceipt => pickInReceipt.OutcomeId == addToBetSlipOutcome.OutcomeId))
                            {
                                addToBetSlipList.Add(addToBetSlipOutcome);
                            }
                            else if (addToBetSlipOutcome.SGPModel != null)
                            {
                                var totalSGPMarketIdOfAddToBetSlipOutcome = addToBetSlipOutcome.SGPModel?.Selections?.FirstOrDefault()?.YourBetGroup;
                                if (addToBetSlipList.All(pickInReceipt => pickInReceipt.SGPModel?.Selections?.FirstOrDefault()?.YourBetGroup != totalSGPMarketIdOfAddToBetSlipOutcome))
                                {
                                    addToBetSlipList.Add(addToBetSlipOutcome);
                                }
                            }

                            var receiptSelections = betModel?.BetOutcomes;
                            // Finds the placed outcome that matches this pick, so the row gets it;
                            // the result is null when no outcome matches.
                            BetOutcomeModel receiptSelection = receiptSelections?.FirstOrDefault(betOutcome => betOutcome.IsForSameOutcome(selectedOutcome));
                            // Teaser picks get a teaser row with the matching teaser pick, then
                            // skip the SGP and plain rows through continue. Index 0 and the last
                            // index mark the first and last rows of the group.
                            if (placedBetContainerViewModel is SlipParlayBetContainerViewModel parlayBetContainerViewModel)
                            {
                                var teaserBet = parlayBetContainerViewModel.GetSlipParlay(false) as SlipTeaserViewModel;
                                if (teaserBet != null)
                                {
                                    var teaserModel = teaserBet.SelectedTeaserModel;
                                    var teaserPickModel = teaserModel?.TeaserPicks?.FirstOrDefault(teaserPick => teaserPick.IsForSameOutcome(selectedOutcome));
                                    addToReceiptList.Add(new TeaserPickInfoViewModel(teaserPickModel, selectedOutcome, receiptSelection, betModel, index == 0, index == parlayOutcomes.Count - 1, true));
                                    continue;
                                }
                            }

                            // Non-teaser pick rows: an SGP entry gets an SGP item and a plain pick
                            // a pick row. Both are flagged first and last by index and told
                            // whether the container is a parlay or a round robin.
                            if (selectedOutcome.SGPModel != null)
                            {
                                var parlayReceiptModel = betModel as ParlayBetModel;
                                var sgpModel = new SGPReceiptItemViewModel(selectedOutcome, parlayReceiptModel, index == 0, index == parlayOutcomes.Count - 1, placedBetContainerViewModel is SlipParlayBetContainerViewModel, placedBetContainerViewModel is SlipRoundRobinBetContainerViewModel);
                                addToReceiptList.Add(sgpModel);
                            }
                            else
                            {
                                addToReceiptList.Add(new PickInfoViewModel(selectedOutcome, receiptSelection, betModel, index == 0, index == parlayOutcomes.Count - 1, placedBetContainerViewModel is SlipParlayBetContainerViewModel, placedBetContainerViewModel is SlipRoundRobinBetContainerViewModel));
                            }
                        }
                    }

                    // Bonus tags follow the pick rows: an early-win tag, then one labelled with
                    // the qualifying bet's promo type.
                    if (placedBetModel.PlacedBet?.EarlyWin != null)
                    {
                        addToReceiptList.Add(new BonusTagCellViewModel("EARLY WIN"));
                    }

                    var qualifyingBet = placedBetModel.PlacedBet?.QualifyingBet;
                    if (qualifyingBet != null)
                    {
                        addToReceiptList.Add(new BonusTagCellViewModel(qualifyingBet.QualifyingBetPromoType));
                    }

                    // Once placed, the slip stops receiving offer updates for this bet. The ?.
                    // only guards the container; SlipBetViewModel must be non-null whenever the
                    // container exists.
                    placedBetContainerViewModel?.SlipBetViewModel.UnsubscribeFromOfferChannels();

                    // Uses the bet model's payout when it has one, and the potential payout
                    // otherwise.
                    var payout = betModel.Payout == null ? betModel.PotentialPayout : betModel.Payout.GetValueOrDefault();

                    var amountWageredForEachBet = placedBetStake;
                    // Example: a round robin with 6 bets placed at 2.00 shows 12.00 wagered.
                    var totalAmountWagered = amountWageredForEachBet * placedBetModel.NumBetsPlaced;
                    var isProgressiveParlay = placedBetModel.PlacedBet?.Type == BetType.ProgressiveParlay.ToString();

                    // RewardType is shown only for bonus bets. boostAmountToCommit is 0 unless a
                    // boosted SGP single or parlay set it above.
                    addToReceiptList.Add(new ReceiptTransactionInfoViewModel(totalAmountWagered, payout, betModel.BetPlacementDate, betModel.ReceiptId, betModel.IsBonus ? betModel.RewardType : null, boostAmountToCommit, isProgressiveParlay));
                }

                // Tracking runs once per batch, after all rows are built, with the sorted list.
                BettingApp.Instance.BetslipTrackingHelper.TrackBetSuccess(successfulBets, areDelayedBets);
            }

            return Tuple.Create(addToReceiptList, addToBetSlipList);
        }

        /// <summary>
        /// Read through the app instance on every access rather than cached.
        /// </summary>
        static BetslipTrackingHelper _betslipTrackingHelper => BettingApp.Instance.BetslipTrackingHelper;

        /// <summary>
        /// Sets the slip's main button from the current slip. Conditions are checked in priority
        /// order, and the first match updates the button and returns. The order is: under review,
        /// bet being placed, closed picks, suspended picks in a multi-pick slip, changed odds or
        /// lines, missing or too-small stakes, min and max limits, remaining suspended picks, and
        /// finally the green place-bets state carrying the built requests. It serves both the
        /// normal slip button and the button on an action-required card, told apart by
        /// IsActionRequiredButton.
        /// </summary>
        public static void UpdateSlipButton(SlipButtonViewModel viewModel, List<SlipSingleBetContainerViewModel> singles, SlipParlayBetContainerViewModel parlay, List<SlipRoundRobinBetContainerViewModel> roundRobins, SlipProgressiveParlayContainerViewModel progressiveParlayViewModel, bool isLoggedIn, OddsChangeBehaviorEnum? oddsChangeAction)
        {
            // An action-required card under review shows the disabled grey state before any other
            // check.
            if (viewModel.IsActionRequiredButton && viewModel.IsUnderReview)
            {
                viewModel.UpdateState(Strings.PlaceBet_UnderReview, null, DARK_TEXT, GRAY_BG, 0, SlipButtonViewModel.ActionType.Disabled);
                return;
            }

            // While a bet is being placed, the normal button only reports progress. The
            // description stays empty if neither processing nor successful is set.
            if (viewModel.IsPlacingBet && !viewModel.IsActionRequiredButton)
            {
                var description = string.Empty;
                if (viewModel.IsProcessing)
                {
                    description = Strings.PlaceBet_Processing;
                }
                else if (viewModel.IsSuccessful)
                {
                    description = Strings.PlaceBet_Successful;
                }
                viewModel.UpdateState(description, null, LIGHT_TEXT, GREEN_BG, 0, SlipButtonViewModel.ActionType.Disabled);
                return;
            }

            // An SGP single counts as closed if any selection's market is not open or its offer is
            // closed; suspended is tested the same way. The == true and ?? false guards make
            // missing models count as neither closed nor suspended.
            var sgpSingles = singles?.Where(single => single.GetSlipSingle().IsSGP).ToList();
            var areAnySgpsClosed = sgpSingles?.Any(single => single.GetSlipSingle().SGPModel?.Selections?.Any(it => !it.IsMarketOpen) == true) == true ||
                (sgpSingles?.Any(single => single.GetSlipSingle().SGPModel?.IsOfferOpen == false) ?? false);
            var areAnySgpsSuspended = sgpSingles?.Any(single => single.GetSlipSingle().SGPModel?.Selections?.Any(it => it.IsSuspended) == true) == true ||
                (sgpSingles?.Any(single => single.GetSlipSingle().SGPModel?.IsOfferSuspended ?? false) ?? false);
            var areAnySinglesClosed = (singles?.Any(single => single.GetSlipSingle().SlipOdds?.IsClosed ?? false) ?? false) || areAnySgpsClosed;
            var areAnySgpsRequiringMorePicks = sgpSingles?.Any(single => single.GetSlipSingle() is SlipSameGameParlayViewModel singleSGP && !singleSGP.IsEligibleForBetButton) ?? false;
            // hasOnePick needs at most one single and at most one SGP pick overall. If singles is
            // null the comparison is false. Example: one plain single and no SGPs gives 1 <= 1,
            // and the empty sum 0 <= 1, so true. hasOneBet also accepts a slip whose only single
            // is one SGP, however many picks it has.
            var hasOnePick = singles?.Count() <= 1 && sgpSingles?.Sum(it => it?.GetSlipSingle()?.SGPPicks?.Count) <= 1;
            var hasOneBet = hasOnePick || (sgpSingles?.Count == 1 && singles?.Count == 1);

            // Picks for the combined-bet checks come from the parlay, or from the first round
            // robin when the parlay has none.
            var parlayTeaserPickInfoViewModels = parlay?.SinglesInParlay;
            if (parlayTeaserPickInfoViewModels == null)
            {
                parlayTeaserPickInfoViewModels = roundRobins?.FirstOrDefault()?.SinglesInRoundRobin;
            }
            var areAnySinglesInRoundRobinClosed = parlayTeaserPickInfoViewModels?.Any(single => single?.SlipSingle?.SGPModel?.IsOfferOpen == false) == true
                || (parlayTeaserPickInfoViewModels?.Any(single => single?.SlipSingle?.SGPModel?.Selections.Any(it => !it.IsMarketOpen) ?? false) ?? false);
            var isValidProgressiveParlay = progressiveParlayViewModel?.ProgressiveParlayOutcome?.IsValidProgressiveParlay ?? false;
            var progressiveParlayHasClosedOutcome = isValidProgressiveParlay && progressiveParlayViewModel?.ProgressiveParlayOutcome?.SelectedOutcomeModels?.Any(it => it.OutcomeModel?.IsOfferOpen == false) == true;
            // A closed state on any kind of bet blocks placing. An SGP single that still needs
            // more picks is counted with the closed ones. For the parlay, the normal button checks
            // GetSlipParlay(true) and the action-required button checks GetSlipParlay(false).
            var atLeastOneClosed =
                areAnySinglesClosed
                || areAnySgpsRequiringMorePicks
                || progressiveParlayHasClosedOutcome
                || parlay?.GetSlipParlay(!viewModel.IsActionRequiredButton)?.SlipOdds?.IsClosed == true
                || (roundRobins?.Any(roundRobinContainer => roundRobinContainer.GetSlipRoundRobin().SlipOdds?.IsClosed ?? false) ?? false)
                || (parlayTeaserPickInfoViewModels?.Any(single => single.SlipOdds.IsClosed) ?? false);

            var shouldRemoveClosedPicksFirst = atLeastOneClosed || areAnySinglesInRoundRobinClosed;

            if (shouldRemoveClosedPicksFirst)
            {
                var title = default(string);
                var description = "";
                var bg = SlipButtonViewModel.ActionType.RemoveAllClosedPicks;

                // On an action-required card, the button offers removal when any or all picks are
                // closed, and otherwise offers leaving the pick in the slip. hasOneBet makes both
                // flags true, so a one-bet card always offers removal. A flash bet among the
                // singles takes the flash-bet text before the other titles.
                if (viewModel.IsActionRequiredButton)
                {
                    var allPicksAreClosed = hasOneBet
                        || parlay?.GetSlipParlay(!viewModel.IsActionRequiredButton)?.SelectedOutcomeModels?.All(outcome => outcome == null || outcome.OutcomeModel?.IsOfferOpen != true) == true
                        || parlay?.GetSlipParlay(!viewModel.IsActionRequiredButton)?.SelectedOutcomeModels?.All(outcome => outcome.SGPModel != null && !outcome.SGPModel.IsOfferOpen) == true
                        || (isValidProgressiveParlay && progressiveParlayViewModel?.ProgressiveParlayOutcome?.SelectedOutcomeModels?.All(it => it.OutcomeModel?.IsOfferOpen == false) == true);
                    var anyPickIsClosed = hasOneBet
                        || parlay?.GetSlipParlay(!viewModel.IsActionRequiredButton)?.SelectedOutcomeModels?.Any(outcome => outcome == null || outcome.OutcomeModel?.IsOfferOpen != true) == true
                        || parlay?.GetSlipParlay(!viewModel.IsActionRequiredButton)?.SelectedOutcomeModels?.Any(outcome => outcome.SGPModel != null && !outcome.SGPModel.IsOfferOpen) == true;
                    var areAnyPicksClosed = anyPickIsClosed || progressiveParlayHasClosedOutcome;
                    if (allPicksAreClosed || areAnyPicksClosed)
                    {
                        if (singles != null && singles.Any(single => single.IsFlashBet))
                        {
                            title = Strings.PlaceBet_ActionRequiredRemove_FlashBet;
                        }
                        else if (areAnySgpsClosed || areAnyPicksClosed)
                        {
                            title = GetActionRequiredCardPickClosedPrimaryLabel();
                            bg = SlipButtonViewModel.ActionType.RemoveAllClosedPicks;
                        }
                        else
                        {
                            title = Strings.PlaceBet_ActionRequiredRemove;
                        }
                    }
                    else
                    {
                        title = Strings.PlaceBet_LeavePick;
                        bg = SlipButtonViewModel.ActionType.LeaveInBetSlip;
                    }
                }
                else if (hasOnePick && !progressiveParlayHasClosedOutcome)
                {
                    // On the normal button, a slip with one pick and no closed progressive outcome
                    // asks to remove that pick and close. Every other case gets the multi-pick
                    // closed action and text.
                    title = Strings.PlaceBet_RemovePickAndClose;
                    description = Strings.PlaceBet_Desc_OnePickClosed;
                }
                else
                {
                    bg = SlipButtonViewModel.ActionType.RemoveAllClosedPicksAndFixOtherErrors;
                    title = Strings.PlaceBet_MultiPickClosed;
                    description = Strings.PlaceBet_Desc_MultiPickClosed;
                }

                // All closed-pick states share light text on the dark grey background; only title,
                // description and action differ.
                viewModel.UpdateState(title, description, LIGHT_TEXT, DARK_GRAY_BG, SMALL_BODY_FONT_SIZE, bg);
                return;
            }

            // The suspended checks mirror the closed ones. Only two cases stop here: the normal
            // button of a slip with more than one pick, or any slip whose progressive parlay has a
            // suspended outcome. Other suspended cases are handled after the stake checks.
            var areAnySinglesSuspended = (singles?.Any(single => single.GetSlipSingle()?.SlipOdds.IsSuspended ?? false) ?? false)
                || (sgpSingles?.Any(single => single.GetSlipSingle()?.SGPModel.Selections.Any(it => it.IsSuspended) ?? false) ?? false)
                || (sgpSingles?.Any(single => single.GetSlipSingle()?.SGPModel?.IsOfferSuspended == true) ?? false);
            var areAnySinglesInParlaySuspended = parlayTeaserPickInfoViewModels?.Any(single => single?.SlipSingle?.SGPModel?.IsOfferSuspended == true) == true
                || (parlayTeaserPickInfoViewModels?.Any(single => single?.SlipSingle?.SGPModel?.Selections.Any(it => it.IsSuspended) == true) ?? false);
            var progressiveParlayHasSuspendedOutcome = progressiveParlayViewModel?.ProgressiveParlayOutcome?.SelectedOutcomeModels?.Any(it => it.OutcomeModel?.IsOfferSuspended ?? false) ?? false;

            if ((areAnySinglesSuspended && !hasOnePick && !viewModel.IsActionRequiredButton) || progressiveParlayHasSuspendedOutcome)
            {
                viewModel.UpdateState(Strings.PlaceBet_MultiPickSuspended, Strings.PlaceBet_Desc_MultiPickSuspended, LIGHT_TEXT, DARK_GRAY_BG, SMALL_BODY_FONT_SIZE, SlipButtonViewModel.ActionType.RemoveAllSuspendedPicksAndFixOtherErrors);
                return;
            }

            var areAnyRoundRobinsStaked = roundRobins?.Any(roundRobinContainer => roundRobinContainer.GetSlipRoundRobin().InputStake.StakeAmount > decimal.Zero) ?? false;
            // Kept as a delegate, so it is evaluated only where used, after confirming some round
            // robin is staked. 0.10 is the same fixed floor used for singles, the parlay and the
            // progressive parlay below.
            Func<bool> areAnyRoundRobinStakesLessThanMin = () => roundRobins?.Any(roundRobinContainer =>
                roundRobinContainer.GetSlipRoundRobin().InputStake.StakeAmount > decimal.Zero && roundRobinContainer.GetSlipRoundRobin().InputStake.StakeAmount < 0.10m) ?? false;
            var stakedSingles = singles?.Where(single => single.GetSlipSingle().InputStake.StakeAmount > decimal.Zero).ToList();
            var isProgressiveParlayStaked = progressiveParlayViewModel?.InputStakeViewModel?.StakeAmount > decimal.Zero;

            // Odds changes read the parlay's GetSlipParlay(false) slip for both buttons, unlike
            // the closed check above.
            var areAnyOddsChanged =
                parlay?.GetSlipParlay(false).SlipOdds.IsStateOddsChanged == true ||
                (singles?.Any(single => single.GetSlipSingle().SlipOdds.IsStateOddsChanged) ?? false) ||
                (roundRobins?.Any(rr => rr.SlipBetViewModel?.SlipOdds.IsStateOddsChanged == true) ?? false);

            // Fixed-floor check: any staked amount under 0.10 fails, except a single whose applied
            // reward has a positive bookie amount. Zero stakes are excluded, so an empty slip
            // counts as having no stake rather than a too-small one.
            var areAnyStakesLessThanMin =
                (stakedSingles?.Any(single =>
                {
                    var slipSingle = single.GetSlipSingle();
                    return slipSingle?.InputStake.StakeAmount < 0.10m && !(slipSingle?.AppliedReward?.Reward?.BookieReward?.Amount > 0);
                }) ?? false) ||
                (parlay?.GetSlipParlay(false)?.InputStake.StakeAmount > decimal.Zero && parlay.GetSlipParlay(false).InputStake.StakeAmount < 0.10m) ||
                (areAnyRoundRobinsStaked && areAnyRoundRobinStakesLessThanMin()) ||
                (isProgressiveParlayStaked && progressiveParlayViewModel.InputStakeViewModel?.StakeAmount < 0.10m);

            var progressiveParlayHasLineChanges =
                (progressiveParlayViewModel?.ProgressiveParlayViewModel?.SlipLine?.IsLineChanged ?? false) ||
                (progressiveParlayViewModel?.ProgressiveParlayViewModel?.ProgressiveParlayPicks.Any(it => it.SlipLine?.IsLineChanged == true) ?? false);

            // A single's line change is ignored while its odds are disabled.
            var areAnyLinesChanged =
                (singles?.Any(single => single.GetSlipSingle().SlipLine.IsLineChanged && !single.GetSlipSingle().SlipOdds.IsStateDisabled) ?? false) ||
                parlay?.AreAnyLineChanges == true ||
                (roundRobins?.Any(rr => rr.AreAnyLineChanges) ?? false) ||
                (sgpSingles?.Any(single => single.GetSlipSingle()?.SGPPicks?.Any(it => it.SlipLine?.IsLineChanged == true) == true) ?? false) ||
                progressiveParlayHasLineChanges;

            // Changed odds or lines turn the button yellow. The accept-new-offer trace starts only
            // once, because the telemetry flag stops repeated refreshes from restarting it.
            if (areAnyOddsChanged || areAnyLinesChanged)
            {
                if (_betslipTrackingHelper.TelemetryContext.IsAlreadyWaitAcceptNewOffer == false)
                {
                    _betslipTrackingHelper.StartTrace(_betslipTrackingHelper.TelemetryContext.AcceptNewOddsEvent);
                    _betslipTrackingHelper.TelemetryContext.IsAlreadyWaitAcceptNewOffer = true;
                }

                string title = null;

                string description = null;
                double fontSize = LARGE_PRIMARY_FONT_SIZE;

                var areOddsAndLinesChanged = (areAnyLinesChanged && areAnyOddsChanged) ||
                    (areAnyOddsChanged && title == Strings.PlaceBet_AcceptLineChange) ||
                    (areAnyLinesChanged && title == Strings.PlaceBet_AcceptOddsChange);

                SlipButtonViewModel.ActionType actionType;
                // Both kinds changed accepts all changes; otherwise the button accepts only the
                // line changes or only the odds changes.
                if (areOddsAndLinesChanged)
                {
                    actionType = SlipButtonViewModel.ActionType.AcceptAllChanges;
                }
                else if (areAnyLinesChanged)
                {
                    actionType = SlipButtonViewModel.ActionType.AcceptAllLineChanges;
                }
                else
                {
                    actionType = SlipButtonViewModel.ActionType.AcceptAllOddsChanges;
                }

                // The action-required button can accept and place at once when the parlay stake is
                // at least 0.10, or when staked round robins all clear the floor. Otherwise a
                // one-bet slip with a staked single qualifies, as does a slip whose only bet is
                // the progressive parlay.
                var areRoundRobinStakesValid = areAnyRoundRobinsStaked && !areAnyRoundRobinStakesLessThanMin();
                var shouldInputCorrectStake = viewModel.IsActionRequiredButton &&
                                              (parlay?.GetSlipParlay(false).InputStake.StakeAmount >= 0.10m || areRoundRobinStakesValid);
                var canAcceptAndPlaceBet = (hasOneBet && stakedSingles.Any()) || shouldInputCorrectStake;
                var isOnlyProgressiveParlayStaked = isProgressiveParlayStaked && singles?.Count == 0 && parlay == null && roundRobins == null;

                // Accept-and-place also needs every stake to clear the 0.10 floor. The description
                // shows the summed payout: each staked single's to-pay amount, or both split
                // amounts for a single over its max. If stakedSingles is null, the sum falls back
                // to the parlay's amount, then the progressive parlay's. Round robins are added on
                // top.
                if (!areAnyStakesLessThanMin && (canAcceptAndPlaceBet || isOnlyProgressiveParlayStaked))
                {
                    title = Strings.PlaceBet_OnePickAcceptAndPlace;
                    actionType = SlipButtonViewModel.ActionType.AcceptAllChangesAndPlaceBet;

                    var payoutAmount = stakedSingles?.Sum(single =>
                    {
                        var slipSingle = single.GetSlipSingle();
                        var toPayAmount = slipSingle?.InputStake.ToPayAmount ?? 0;
                        if (slipSingle?.InputStake.BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded == true)
                        {
                            return slipSingle.InputStake.BetSlipPayoutInfoViewModel.ToPayAmount + slipSingle.InputStake.BetSlipPayoutInfoViewModel.RegularToPayAmount;
                        }

                        return toPayAmount;
                    }) ?? parlay?.GetSlipParlay(false)?.InputStake.ToPayAmount ?? progressiveParlayViewModel?.InputStakeViewModel?.ToPayAmount ?? 0;

                    if (isOnlyProgressiveParlayStaked)
                    {
                        payoutAmount = progressiveParlayViewModel?.InputStakeViewModel?.ToPayAmount ?? 0;
                    }

                    if (areAnyRoundRobinsStaked)
                    {
                        foreach (var roundRobinContainer in roundRobins)
                        {
                            payoutAmount += roundRobinContainer?.GetSlipRoundRobin().InputStake.ToPayAmount ?? 0;
                        }
                    }

                    description = string.Format(Strings.PlaceBet_Desc_Payout, CurrencyFormatter.Format(payoutAmount));
                    fontSize = SMALL_PRIMARY_FONT_SIZE;
                }
                else if (areOddsAndLinesChanged)
                {
                    title = Strings.PlaceBet_AcceptOddsAndLineChange;
                }
                else
                {
                    // When hasOnePick is false, the text is made plural by appending "s".
                    title = areAnyLinesChanged ? Strings.PlaceBet_AcceptLineChange : Strings.PlaceBet_AcceptOddsChange;
                    if (!hasOnePick)
                    {
                        title += "s";
                    }
                }

                viewModel.UpdateState(title, description, DARK_TEXT, YELLOW_BG, LARGE_BODY_FONT_SIZE, actionType, null, fontSize);
                return;
            }

            // No stakes means no single, parlay, round robin or progressive parlay above zero.
            // That, or a stake under the 0.10 floor, shows the disabled enter-wager state with the
            // formatted minimum. The exception is a suspended SGP in the parlay or round robin,
            // which is left to the suspended branch below.
            var noStakesEntered =
                (stakedSingles == null || !stakedSingles.Any()) &&
                !(parlay?.GetSlipParlay(false)?.InputStake.StakeAmount > decimal.Zero) &&
                !areAnyRoundRobinsStaked &&
                !isProgressiveParlayStaked;

            if ((noStakesEntered || areAnyStakesLessThanMin) && !areAnySinglesInParlaySuspended)
            {
                viewModel.UpdateState(Strings.PlaceBet_EnterWager, Strings.PlaceBet_Desc_EnterWager + CurrencyFormatter.Format(new decimal(0.10)), DISABLED_TEXT, GRAY_BG, LARGE_BODY_FONT_SIZE, SlipButtonViewModel.ActionType.Disabled);
                return;
            }

            // GetMinStake takes the highest minimum and GetMaxStake the lowest maximum, so the
            // tightest bound applies. A null limit makes the lifted comparisons false, so no flag
            // is set.
            var minStake = GetMinStake(parlay?.SlipBetViewModel?.InputStake);
            var maxStake = GetMaxStake(parlay?.SlipBetViewModel?.InputStake);

            var parlayStake = parlay?.GetSlipParlay(false)?.InputStake.StakeAmount;
            var maxLimitExceeded = false;
            // Parlays and singles only block when the payout model reports the limit as exceeded
            // and wager split is off. With split on, GeneratePlaceBetRequests divides the stake
            // into two requests instead.
            if (parlayStake > 0 && parlayStake < minStake)
            {
                var shouldPreventPlacingBet = parlay.GetSlipParlay(false).InputStake.BetSlipPayoutInfoViewModel.IsMinWagerLimitExceeded;
                if (!parlay.GetSlipParlay(false).InputStake.BetSlipPayoutInfoViewModel.IsWagerSplitEnabled && shouldPreventPlacingBet)
                {
                    areAnyStakesLessThanMin = true;
                }
            }

            if (parlayStake > 0 && parlayStake > maxStake)
            {
                var shouldPreventPlacingBet = parlay.GetSlipParlay(false).InputStake.BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded;
                if (!parlay.GetSlipParlay(false).InputStake.BetSlipPayoutInfoViewModel.IsWagerSplitEnabled && shouldPreventPlacingBet)
                {
                    maxLimitExceeded = true;
                }
            }

            if (singles != null)
            {
                foreach (var single in singles)
                {
                    var singleStake = single?.GetSlipSingle().InputStake.StakeAmount;

                    if (singleStake > 0)
                    {
                        var singleMaxStake = GetMaxStake(single?.GetSlipSingle()?.InputStake);
                        if (singleStake > singleMaxStake)
                        {
                            var shouldPreventPlacingBet = single.GetSlipSingle().InputStake.BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded;
                            if (!single.GetSlipSingle().InputStake.BetSlipPayoutInfoViewModel.IsWagerSplitEnabled && shouldPreventPlacingBet)
                            {
                                maxLimitExceeded = true;
                            }
                        }

                        var singleMinStake = GetMinStake(single?.GetSlipSingle()?.InputStake);
                        if (singleStake < singleMinStake)
                        {
                            var shouldPreventPlacingBet = single.GetSlipSingle().InputStake.BetSlipPayoutInfoViewModel.IsMinWagerLimitExceeded;
                            if (!single.GetSlipSingle().InputStake.BetSlipPayoutInfoViewModel.IsWagerSplitEnabled && shouldPreventPlacingBet)
                            {
                                areAnyStakesLessThanMin = true;
                            }
                        }
                    }
                }
            }

            // Round robins and the progressive parlay have no split path here, so any stake
            // outside their limits blocks placing.
            if (roundRobins != null)
            {
                foreach (var roundRobin in roundRobins)
                {
                    var roundRobinStake = roundRobin?.GetSlipRoundRobin().InputStake.StakeAmount;

                    if (roundRobinStake > 0)
                    {
                        var roundRobinMaxStake = GetMaxStake(roundRobin?.GetSlipRoundRobin()?.InputStake);
                        if (roundRobinStake > roundRobinMaxStake)
                        {
                            maxLimitExceeded = true;
                        }

                        var roundRobinMinStake = GetMinStake(roundRobin?.GetSlipRoundRobin()?.InputStake);
                        if (roundRobinStake < roundRobinMinStake)
                        {
                            areAnyStakesLessThanMin = true;
                        }
                    }
                }
            }

            if (progressiveParlayViewModel != null && isProgressiveParlayStaked)
            {
                var progressiveParlayStake = progressiveParlayViewModel?.InputStakeViewModel?.StakeAmount;
                var progressiveParlayMaxStake = GetMaxStake(progressiveParlayViewModel?.InputStakeViewModel);
                if (progressiveParlayStake > progressiveParlayMaxStake)
                {
                    maxLimitExceeded = true;
                }

                var progressiveParlayMinStake = GetMinStake(progressiveParlayViewModel?.InputStakeViewModel);
                if (progressiveParlayStake < progressiveParlayMinStake)
                {
                    areAnyStakesLessThanMin = true;
                }
            }

            // Under-limit takes precedence over over-limit when both are flagged.
            if (areAnyStakesLessThanMin)
            {
                viewModel.UpdateState(Strings.PlaceBet_WagerAmountUnderLimit, Strings.PlaceBet_Desc_WagerAmountUnderLimit, DISABLED_TEXT, GRAY_BG, LARGE_BODY_FONT_SIZE, SlipButtonViewModel.ActionType.Disabled);
                return;
            }

            if (maxLimitExceeded)
            {
                viewModel.UpdateState(
                    Strings.PlaceBet_WagerAmountOverLimit,
                    Strings.PlaceBet_Desc_WagerAmountOverLimit,
                    DISABLED_TEXT,
                    GRAY_BG,
                    LARGE_BODY_FONT_SIZE,
                    SlipButtonViewModel.ActionType.Disabled);
                return;
            }

            // Suspended picks that did not stop the button earlier are handled here, after stakes
            // are known to be within limits. The normal button shows remove-and-close. The
            // action-required card shows remove-all-suspended when everything, an SGP, a single, a
            // parlay SGP or a flash bet is suspended, and leave-in-slip otherwise.
            var parlayHasSuspendedOutcome = areAnySinglesSuspended || parlay?.GetSlipParlay(!viewModel.IsActionRequiredButton)?.SlipOdds.IsSuspended == true;
            var shouldRemoveSuspendedPicks = parlayHasSuspendedOutcome || areAnySinglesInParlaySuspended || progressiveParlayHasSuspendedOutcome
                || (parlayTeaserPickInfoViewModels != null && parlayTeaserPickInfoViewModels.Any(single => single.SlipOdds.IsSuspended));
            if (shouldRemoveSuspendedPicks)
            {
                var title = Strings.PlaceBet_RemovePickAndClose;
                var description = Strings.PlaceBet_Desc_OnePickSuspended;

                if (viewModel.IsActionRequiredButton)
                {
                    var allPicksAreSuspended = hasOneBet || parlay?.GetSlipParlay(!viewModel.IsActionRequiredButton)?.SelectedOutcomeModels?.All(selectedOutcome => selectedOutcome?.OutcomeModel?.IsOfferSuspended == true) == true;

                    if (allPicksAreSuspended || areAnySgpsSuspended || areAnySinglesSuspended || areAnySinglesInParlaySuspended || (singles != null && singles.Any(single => single.IsFlashBet)))
                    {
                        viewModel.UpdateState(Strings.PlaceBet_MultiPickSuspended, Strings.PlaceBet_Desc_MultiPickSuspended, LIGHT_TEXT, DARK_GRAY_BG, 0, SlipButtonViewModel.ActionType.RemoveAllSuspendedPicks);
                        return;
                    }

                    viewModel.UpdateState(Strings.PlaceBet_LeavePick, "", LIGHT_TEXT, DARK_GRAY_BG, 0, SlipButtonViewModel.ActionType.LeaveInBetSlip);
                    return;
                }

                viewModel.UpdateState(title, description, LIGHT_TEXT, DARK_GRAY_BG, SMALL_BODY_FONT_SIZE, SlipButtonViewModel.ActionType.RemoveAllSuspendedPicks);
                return;
            }

            // Placeable state: sums the payouts and the total stake shown in the title, builds the
            // requests and counts the bets.
            var hasStakes = (stakedSingles != null && stakedSingles.Any()) || parlay?.GetSlipParlay(false).InputStake?.StakeAmount > decimal.Zero;
            if (hasStakes || areAnyRoundRobinsStaked || isProgressiveParlayStaked)
            {
                // A single with either limit exceeded contributes both split amounts, its
                // ToPayAmount plus its RegularToPayAmount.
                var payoutAmount = stakedSingles?.Sum(single =>
                {
                    var slipSingle = single.GetSlipSingle();
                    var toPayAmount = slipSingle?.InputStake.ToPayAmount ?? 0;
                    if (slipSingle?.InputStake.BetSlipPayoutInfoViewModel.IsMinWagerLimitExceeded == true || slipSingle?.InputStake.BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded == true)
                    {
                        return slipSingle.InputStake.BetSlipPayoutInfoViewModel.ToPayAmount + slipSingle.InputStake.BetSlipPayoutInfoViewModel.RegularToPayAmount;
                    }

                    return toPayAmount;
                }) ?? 0;
                // Free-bet singles are subtracted from the total after summing. Example: singles
                // of 10 (free bet) and 5, plus a parlay of 2, give 15 - 10 + 2 = 7.
                var totalStakeAmount = stakedSingles?.Sum(single => single.GetSlipSingle()?.InputStake.StakeAmount ?? 0) ?? 0;

                if (stakedSingles != null)
                {
                    foreach (var single in stakedSingles)
                    {
                        if (single.GetSlipSingle()?.AppliedReward?.Reward?.BookieReward?.RewardType == "FREE_BET")
                        {
                            totalStakeAmount -= single.GetSlipSingle().InputStake.StakeAmount;
                        }
                    }
                }

                if (parlay != null)
                {
                    var slipParlay = parlay.GetSlipParlay(false);
                    var isWagerLimitExceeded = (slipParlay?.InputStake.BetSlipPayoutInfoViewModel.IsMinWagerLimitExceeded ?? false) ||
                                               (slipParlay?.InputStake.BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded ?? false);
                    // The parlay contributes both split amounts only when split is enabled and a
                    // limit is exceeded; otherwise it adds its single to-pay amount. If either
                    // split amount is null, the lifted sum is null and adds 0.
                    if ((slipParlay?.InputStake.BetSlipPayoutInfoViewModel.IsWagerSplitEnabled ?? false) && isWagerLimitExceeded)
                    {
                        var toPayAmount = slipParlay.InputStake.BetSlipPayoutInfoViewModel.ToPayAmount;
                        var regularToPayAmount = slipParlay.InputStake.BetSlipPayoutInfoViewModel.RegularToPayAmount;
                        payoutAmount += toPayAmount + regularToPayAmount ?? 0;
                    }
                    else
                    {
                        payoutAmount += slipParlay?.InputStake.ToPayAmount ?? 0;
                    }

                    // The parlay stake counts toward the total unless its reward is a free bet.
                    if (parlay?.GetSlipParlay(false).AppliedReward?.Reward?.BookieReward?.RewardType != "FREE_BET")
                    {
                        totalStakeAmount += parlay?.GetSlipParlay(false).InputStake.StakeAmount ?? 0;
                    }
                }

                if (areAnyRoundRobinsStaked)
                {
                    foreach (var roundRobinContainer in roundRobins)
                    {
                        payoutAmount += roundRobinContainer?.GetSlipRoundRobin().InputStake.ToPayAmount ?? 0;
                        // A round robin stake is per combination, so the total multiplies it by
                        // NumBets: 2.00 over 6 combinations adds 12.00.
                        totalStakeAmount += roundRobinContainer.GetSlipRoundRobin().InputStake.StakeAmount * roundRobinContainer.GetSlipRoundRobin().RoundRobinModel.NumBets;
                    }
                }

                if (isProgressiveParlayStaked)
                {
                    payoutAmount += progressiveParlayViewModel?.InputStakeViewModel?.ToPayAmount ?? 0;
                    totalStakeAmount += progressiveParlayViewModel?.InputStakeViewModel?.StakeAmount ?? 0;
                }

                // Only stakedSingles are passed, so unstaked singles get no request and no order
                // number. The requests are handed to UpdateState with the button state.
                var placeBetRequest = GeneratePlaceBetRequests(stakedSingles, parlay, roundRobins, progressiveParlayViewModel, oddsChangeAction, viewModel.IsActionRequiredButton);
                var betsBeingPlaced = GetBetsBeingPlaced(parlay, singles, roundRobins, progressiveParlayViewModel);
                // betCount counts round robin combinations and Pba send-unapproved entries, so it
                // can exceed the number of containers.
                var betCount = GetNumBetCountToPlace(betsBeingPlaced);

                var title = string.Empty;
                var fontSize = LARGE_PRIMARY_FONT_SIZE;

                // Several bets: logged-out users get a log-in text; otherwise the title is a
                // bonus-bets text when all are free bets, or the count and total. One bet: log in,
                // then a bonus-bet text when any free bet is used, else the total stake. Only this
                // last title shrinks its font past PRIMARY_TEXT_LARGE_FONT_LIMIT characters.
                if (betCount > 1)
                {
                    if (!isLoggedIn)
                    {
                        title = Strings.PlaceBet_LogInToPlaceMultipleBets;
                    }
                    else if (placeBetRequest.AreAllFreeBets)
                    {
                        title = string.Format(Strings.PlaceBet_PlaceMultipleBonusBets, betCount);
                    }
                    else
                    {
                        title = string.Format(Strings.PlaceBet_PlaceMultipleBets, betCount, CurrencyFormatter.Format(totalStakeAmount));
                    }
                }
                else if (!isLoggedIn)
                {
                    title = Strings.PlaceBet_LogInToPlaceOneBet;
                }
                else if (placeBetRequest.AreAnyFreeBetsUsed)
                {
                    title = Strings.PlaceBet_PlaceOneBonusBet;
                }
                else
                {
                    title = string.Format(Strings.PlaceBet_PlaceOneBet, CurrencyFormatter.Format(totalStakeAmount));
                    if (title.Length > PRIMARY_TEXT_LARGE_FONT_LIMIT)
                    {
                        fontSize = SMALL_PRIMARY_FONT_SIZE;
                    }
                }

                // When a progressive parlay is among the bets, the payout text switches to its
                // up-to variant.
                var description = string.Format(betsBeingPlaced.Any(bet => bet is SlipProgressiveParlayContainerViewModel) ? Strings.PlaceBet_Desc_UpToPayout : Strings.PlaceBet_Desc_Payout, CurrencyFormatter.Format(payoutAmount));

                viewModel.UpdateState(title, description, LIGHT_TEXT, GREEN_BG, LARGE_BODY_FONT_SIZE, SlipButtonViewModel.ActionType.PlaceAllBets, placeBetRequest, fontSize);
                return;
            }
        }

        /// <summary>
        /// Label for the closed-pick action on an action-required card; which text is used depends
        /// on the new bet placement messaging flag.
        /// </summary>
        static string GetActionRequiredCardPickClosedPrimaryLabel()
        {
            if (!FeatureManager.IsNewBetPlacementMessagingEnabled())
            {
                return Strings.PlaceBet_MultiPickClosed;
            }

            return Strings.PlaceBet_ActionRequiredRemove;
        }

        /// <summary>
        /// Both helpers return null when there is no stake view model, which makes
        /// UpdateSlipButton's comparisons false.
        /// </summary>
        static decimal? GetMinStake(InputStakeViewModel inputStakeViewModel)
        {
            return inputStakeViewModel?.GetHighestMinStake();
        }

        static decimal? GetMaxStake(InputStakeViewModel inputStakeViewModel)
        {
            return inputStakeViewModel?.GetLowestMaxStake();
        }

        /// <summary>
        /// Builds the calculate-bets request used to validate the slip. It sends combo singles by
        /// id, the SGP selections that pass CreateSelectionsForYourBet, and the progressive
        /// parlay's selections. A null SingleBetsForCombo leaves Selections null.
        /// </summary>
        public static ValidateBetRequestModel GenerateValidateBetRequestModel(BetSlipBindingContext betSlipBindingContext)
        {
            var selectionsForYourBet = CreateSelectionsForYourBet(betSlipBindingContext);
            var selectionsForProgressiveParlay = CreateSelectionsForProgressiveParlay(betSlipBindingContext);
            var calculateBetsRequest = new CalculateBetsRequest
            {
                OddsStyle = OddsConverter.GetEnterpriseDisplayOddsFormat(),
                Selections = betSlipBindingContext.SingleBetsForCombo?.Select(single => 
                    new Selection
                    {
                        Id = single.GetSlipSingle().SelectedOutcomeModel.OutcomeId
                    }).ToArray(),
                SelectionsForYourBet = selectionsForYourBet,
                SelectionsForProgressiveParlay = selectionsForProgressiveParlay,
            };
            return new ValidateBetRequestModel(calculateBetsRequest);
        }

        static Selection[] CreateSelectionsForYourBet(BetSlipBindingContext betSlipBindingContext)
        {
            var selections = new List<Selection>();
            if (betSlipBindingContext.SGPSingleBets.AnyAndNotNull())
            {
                // The minimum is 0 with the smart bet slip flag, so an SGP with one selection
                // already passes the length test; otherwise it needs two, unless combo singles
                // exist.
                var minimumSelectionsForYourBetCountForValidation = FeatureManager.IsSBSmartBetSlipEnabled() ? 0 : 1;
                foreach (var sgp in betSlipBindingContext.SGPSingleBets)
                {
                    // The send-all flag is read once per SGP and chooses which builder adds its
                    // selections.
                    if (FeatureManager.IsSBSmartBetSlipCalculateBetsSendAllEnabled())
                    {
                        CreateSelectionsForYourBetSmartBetSlip(betSlipBindingContext, sgp,
                            minimumSelectionsForYourBetCountForValidation, selections);
                    }
                    else
                    {
                        CreateSelectionsForYourBet(betSlipBindingContext, sgp,
                            minimumSelectionsForYourBetCountForValidation, selections);
                    }
                }
            }

            return selections.ToArray();
        }

        static Selection[] CreateSelectionsForProgressiveParlay(BetSlipBindingContext betSlipBindingContext)
        {
            var progressiveParlays = betSlipBindingContext.ProgressiveParlayBet
                ?.ProgressiveParlayOutcome
                ?.SelectedOutcomeModels?.Select(progressiveParlay =>
                    new Selection
                    {
                        Id = progressiveParlay.OutcomeId
                    }).ToArray();
            // Below the minimum outcome count an empty array is sent, so an incomplete progressive
            // parlay adds no selections.
            if (progressiveParlays == null || progressiveParlays.Length < ProgressiveParlayConstants.MINIMUM_PROGRESSIVE_PARLAY_OUTCOMES)
            {
                return new Selection[0];
            }
            return progressiveParlays;
        }

        /// <summary>
        /// All or nothing: an SGP adds its selections only when it is valid and every selection is
        /// open and not suspended. Example: 3 selections with one suspended filter down to 2, which
        /// differs from 3, so none are sent. In-house SGPs also need the offer open and not
        /// suspended; other SGPs rely on IsValidSGP.
        /// </summary>
        static void CreateSelectionsForYourBet(BetSlipBindingContext betSlipBindingContext, SlipSingleBetContainerViewModel sgp, int minimumSelectionsForYourBetCountForValidation, List<Selection> selections)
        {
            var slipSingleViewModel = sgp.GetSlipSingle();
            var validToSendToCalculateBets =
                slipSingleViewModel.SGPModel.IsInHouseSgp
                    ? (betSlipBindingContext.SingleBetsForCombo.Count > 0 ||
                       slipSingleViewModel.SGPModel.Selections
                           .Length > minimumSelectionsForYourBetCountForValidation)
                      && slipSingleViewModel.SGPModel.IsOfferOpen && !slipSingleViewModel.SGPModel.IsOfferSuspended
                    : slipSingleViewModel.SGPModel.IsValidSGP;
            var yourBetSelectionsForValidation = slipSingleViewModel.SGPModel.Selections
                .Where(it => it.IsMarketOpen && !it.IsSuspended).ToArray();
            if (validToSendToCalculateBets && yourBetSelectionsForValidation.Length ==
                slipSingleViewModel.SGPModel.Selections.Length)
            {
                selections.AddRange(yourBetSelectionsForValidation.ToList());
            }
        }

        /// <summary>
        /// Send-all variant: in-house SGPs send every selection, open or not, once they have enough
        /// selections or combo singles exist. Other SGPs keep the all-open, all-unsuspended rule.
        /// </summary>
        static void CreateSelectionsForYourBetSmartBetSlip(BetSlipBindingContext betSlipBindingContext,
            SlipSingleBetContainerViewModel sgp, int minimumSelectionsForYourBetCountForValidation,
            List<Selection> selections)
        {
            var slipSingleViewModel = sgp.GetSlipSingle();
            var sufficientSelectionsForYourBet =
                betSlipBindingContext.SingleBetsForCombo.Count > 0 ||
                slipSingleViewModel.SGPModel.Selections.Length > minimumSelectionsForYourBetCountForValidation;
            var validToSendToCalculateBets =
                slipSingleViewModel.SGPModel.IsInHouseSgp ? sufficientSelectionsForYourBet : slipSingleViewModel.SGPModel.IsValidSGP;

            if (slipSingleViewModel.SGPModel.IsInHouseSgp)
            {
                if (validToSendToCalculateBets)
                {
                    selections.AddRange(slipSingleViewModel.SGPModel.Selections.ToList());
                }
                return;
            }

            var yourBetSelectionsForValidation = slipSingleViewModel.SGPModel.Selections
                .Where(it => it.IsMarketOpen && !it.IsSuspended).ToArray();
            var hasValidYourBetSelections =
                yourBetSelectionsForValidation.Length == slipSingleViewModel.SGPModel.Selections.Length;

            if (validToSendToCalculateBets && hasValidYourBetSelections)
            {
                selections.AddRange(yourBetSelectionsForValidation.ToList());
            }
        }

        /// <summary>
        /// Builds every request the slip will place, in this order: singles, the parlay or teaser,
        /// staked round robins, then a valid staked progressive parlay. Each container gets the
        /// shared bet slip id and the next order number, starting at 1, before the binary metadata
        /// reads them. A single or parlay outside a wager limit yields two requests, boosted and
        /// regular, sharing one BetSplitId and one order number.
        /// </summary>
        public static PlaceBetRequestModel GeneratePlaceBetRequests(List<SlipSingleBetContainerViewModel> singleContainers, SlipParlayBetContainerViewModel parlayContainer, List<SlipRoundRobinBetContainerViewModel> roundRobinContainers, SlipProgressiveParlayContainerViewModel progressiveParlayContainerViewModel, OddsChangeBehaviorEnum? oddsChangeAction, bool isActionRequiredButton = false)
        {
            var betslipId = GetBetslipId(singleContainers, parlayContainer, roundRobinContainers, progressiveParlayContainerViewModel);
            long betslipOrder = 1L;

            var wagerPlaceBetRequestModel = new List<WagerPlaceBetRequestModel>();
            if (singleContainers != null)
            {
                // Every single container passed in gets a request, staked or not; UpdateSlipButton
                // passes only staked ones.
                foreach (var container in singleContainers)
                {
                    var betSlipPayoutInfoViewModel = container?.GetSlipSingle().InputStake.BetSlipPayoutInfoViewModel;
                    if (betSlipPayoutInfoViewModel != null &&
                        (betSlipPayoutInfoViewModel.IsMinWagerLimitExceeded || betSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded || betSlipPayoutInfoViewModel.IsBoostedSuccessfullyPlaced))
                    {
                        SetBetslipIdAndBetslipOrder(container, betslipId, betslipOrder++, isActionRequiredButton);

                        var split = Guid.NewGuid();
                        var splitStr = split.ToString();

                        // Once the boosted half is placed, only the regular half is rebuilt and
                        // sent, under a fresh split id.
                        if (betSlipPayoutInfoViewModel.IsBoostedSuccessfullyPlaced)
                        {
                            var updatedPlaceBetRequest = GenerateSingleWagerPlaceBetRequest(container?.GetSlipSingle(), oddsChangeAction, false);
                            updatedPlaceBetRequest.BetSplitId = splitStr;
                            wagerPlaceBetRequestModel.Add(new WagerPlaceBetRequestModel(updatedPlaceBetRequest, container));
                            continue;
                        }

                        // The boosted request is added first, then the regular one, both tagged
                        // with the same split id.
                        var placeBetRequestForBoost = GenerateSingleWagerPlaceBetRequest(container?.GetSlipSingle(), oddsChangeAction, true);
                        var placeBetRequest = GenerateSingleWagerPlaceBetRequest(container?.GetSlipSingle(), oddsChangeAction, false);
                        placeBetRequestForBoost.BetSplitId = splitStr;
                        placeBetRequest.BetSplitId = splitStr;
                        wagerPlaceBetRequestModel.Add(new WagerPlaceBetRequestModel(placeBetRequestForBoost, container));
                        wagerPlaceBetRequestModel.Add(new WagerPlaceBetRequestModel(placeBetRequest, container));
                    }
                    else
                    {
                        SetBetslipIdAndBetslipOrder(container, betslipId, betslipOrder++, isActionRequiredButton);
                        var placeBetRequest = GenerateSingleWagerPlaceBetRequest(container?.GetSlipSingle(), oddsChangeAction);
                        wagerPlaceBetRequestModel.Add(new WagerPlaceBetRequestModel(placeBetRequest, container));
                    }
                }
            }

            if (parlayContainer != null && parlayContainer.GetSlipParlay(false).InputStake.StakeAmount > decimal.Zero)
            {
                PlaceBetRequest parlayRequest = null;
                // Teasers are built from both the parlay and teaser view models and are never
                // split.
                if (parlayContainer.AreTeasersSelected)
                {
                    parlayRequest = GenerateWagerTeaserPlaceBetRequest(parlayContainer.SlipParlayViewModel, parlayContainer.SlipTeaserViewModel, oddsChangeAction);
                    SetBetslipIdAndBetslipOrder(parlayContainer, betslipId, betslipOrder++, isActionRequiredButton);
                    wagerPlaceBetRequestModel.Add(new WagerPlaceBetRequestModel(parlayRequest, parlayContainer));
                }
                else
                {
                    SetBetslipIdAndBetslipOrder(parlayContainer, betslipId, betslipOrder++, isActionRequiredButton);
                    var betSlipPayoutInfoViewModel = parlayContainer?.GetSlipParlay(false).InputStake.BetSlipPayoutInfoViewModel;
                    if (betSlipPayoutInfoViewModel != null &&
                        (betSlipPayoutInfoViewModel.IsMinWagerLimitExceeded || betSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded || betSlipPayoutInfoViewModel.IsBoostedSuccessfullyPlaced))
                    {
                        var split = Guid.NewGuid();
                        var splitStr = split.ToString();

                        if (betSlipPayoutInfoViewModel.IsBoostedSuccessfullyPlaced)
                        {
                            var updatedPlaceBetRequest = GenerateWagerParlayPlaceBetRequest(parlayContainer?.GetSlipParlay(false), oddsChangeAction, false);
                            updatedPlaceBetRequest.BetSplitId = splitStr;
                            wagerPlaceBetRequestModel.Add(new WagerPlaceBetRequestModel(updatedPlaceBetRequest, parlayContainer));
                        }
                        else
                        {
                            var placeBetRequestForBoost = GenerateWagerParlayPlaceBetRequest(parlayContainer?.GetSlipParlay(false), oddsChangeAction, true);
                            var placeBetRequest = GenerateWagerParlayPlaceBetRequest(parlayContainer?.GetSlipParlay(false), oddsChangeAction, false);
                            placeBetRequestForBoost.BetSplitId = splitStr;
                            placeBetRequest.BetSplitId = splitStr;
                            wagerPlaceBetRequestModel.Add(new WagerPlaceBetRequestModel(placeBetRequestForBoost, parlayContainer));
                            wagerPlaceBetRequestModel.Add(new WagerPlaceBetRequestModel(placeBetRequest, parlayContainer));
                        }
                    }
                    else
                    {
                        parlayRequest = GenerateWagerParlayPlaceBetRequest(parlayContainer.GetSlipParlay(false), oddsChangeAction);
                        wagerPlaceBetRequestModel.Add(new WagerPlaceBetRequestModel(parlayRequest, parlayContainer));
                    }
                }
            }

            if (roundRobinContainers != null)
            {
                foreach (var container in roundRobinContainers)
                {
                    if (container.GetSlipRoundRobin().InputStake.StakeAmount > decimal.Zero)
                    {
                        SetBetslipIdAndBetslipOrder(container, betslipId, betslipOrder++, isActionRequiredButton);
                        var placeBetRequest = GenerateWagerRoundRobinPlaceBetRequest(container.GetSlipRoundRobin(), oddsChangeAction);
                        wagerPlaceBetRequestModel.Add(new WagerPlaceBetRequestModel(placeBetRequest, container));
                    }
                }
            }

            // The progressive parlay always gets its own BetSplitId, although it is never divided
            // into two requests.
            if (progressiveParlayContainerViewModel != null && progressiveParlayContainerViewModel.ProgressiveParlayOutcome.IsValidProgressiveParlay && progressiveParlayContainerViewModel.InputStakeViewModel.StakeAmount > decimal.Zero)
            {
                SetBetslipIdAndBetslipOrder(progressiveParlayContainerViewModel, betslipId, betslipOrder++, isActionRequiredButton);
                var split = Guid.NewGuid();
                var splitStr = split.ToString();
                var progressiveParlayRequest = GenerateWagerProgressiveParlayBetRequest(progressiveParlayContainerViewModel, oddsChangeAction);
                progressiveParlayRequest.BetSplitId = splitStr;
                wagerPlaceBetRequestModel.Add(new WagerPlaceBetRequestModel(progressiveParlayRequest, progressiveParlayContainerViewModel));
            }

            // Metadata is added after all requests exist, so every container already has its id
            // and order.
            if (FeatureManager.IsBinaryMetaDataOnPlaceBetRequestEnabled())
            {
                foreach (var slipRequest in wagerPlaceBetRequestModel)
                {
                    slipRequest.PlaceBetRequest.BinaryMetaData = CreatePlaceBetBinaryMetaData(slipRequest.SlipBetContainerViewModel);
                }
            }

            // The container list passed with the requests is rebuilt from all singles given,
            // filtered to staked ones.
            return new PlaceBetRequestModel(wagerPlaceBetRequestModel, GetBetsBeingPlaced(parlayContainer, singleContainers, roundRobinContainers, progressiveParlayContainerViewModel));
        }

        /// <summary>
        /// Reuses the first existing id found on the singles, the parlay, the round robins or the
        /// progressive parlay, in that order. Only when none has one is a new GUID made, so
        /// containers that already carry an id keep it.
        /// </summary>
        static string GetBetslipId(List<SlipSingleBetContainerViewModel> singleContainers, SlipParlayBetContainerViewModel parlayContainer, List<SlipRoundRobinBetContainerViewModel> roundRobinContainers, SlipProgressiveParlayContainerViewModel progressiveParlayContainerViewModel) => 
            singleContainers?.Where(x => x.BetslipId != null).Select(x => x.BetslipId).FirstOrDefault() ?? 
            parlayContainer?.BetslipId ?? 
            roundRobinContainers?.Where(x => x.BetslipId != null).Select(x => x.BetslipId).FirstOrDefault() ?? 
            progressiveParlayContainerViewModel?.BetslipId ?? 
            Guid.NewGuid().ToString();

        /// <summary>
        /// An existing id is never overwritten. The action-required button does not renumber, so a
        /// bet retried from its card keeps its earlier order.
        /// </summary>
        static void SetBetslipIdAndBetslipOrder(SlipBetContainerViewModel slipBetContainerViewModel, string betslipId, long betslipOrder, bool isActionRequiredButton)
        {
            if (slipBetContainerViewModel.BetslipId == null)
            {
                slipBetContainerViewModel.BetslipId = betslipId;
            }

            if (!isActionRequiredButton)
            {
                slipBetContainerViewModel.BetslipOrder = betslipOrder;
            }
        }
        
        /// <summary>
        /// Carries the container's bet slip id and order on the request.
        /// </summary>
        static PlaceBetBinaryMetaData CreatePlaceBetBinaryMetaData(SlipBetContainerViewModel slipBetContainerViewModel) => 
            new PlaceBetBinaryMetaData()
            {
                BetSlipAdditionalInformation = new BetSlipAdditionalInformation()
                {
                    BetSlipId = slipBetContainerViewModel.BetslipId,
                    BetSlipOrder = slipBetContainerViewModel.BetslipOrder
                }
            };

        /// <summary>
        /// Builds the card shown when a bet fails. It marks the container as being in a card and
        /// picks a button row. An actionable error gets a retry row, retrying now unless the error
        /// only allows later; otherwise a non-actionable row is used. It then runs any pre-show
        /// action for the error, reports the failure to tracking, and creates the card.
        /// </summary>
        public static ActionRequiredCardViewModel GetActionRequiredCard(BetErrorStatusModel errorStatus, SlipBetContainerViewModel failedBetContainerVM, FailedBetTrackingModel failedBetTrackingModel, ISameGameParlayDataProcessingService sameGameParlayDataProcessingService, INotEnoughFundsHelper notEnoughFundsHelper, IActionRequiredCardService actionRequiredCardService, BetBoost updatedBetBoost = null, bool isAfterDelay = false)
        {
            failedBetContainerVM.IsInActionRequiredCard = true;
            var headerViewModel = new ActionRequiredCardHeaderViewModel(errorStatus.Name, errorStatus.Description);
            var buttonRowViewModel = errorStatus.IsActionable ?
                new ActionRequiredButtonRowViewModel(
                    canRetryImmediately: !errorStatus.CanOnlyRetryLater,
                    failedBetContainerVM,
                    sameGameParlayDataProcessingService,
                    updatedBetBoost: updatedBetBoost,
                    isFullWidthSlipBtn: actionRequiredCardService.IsSlipButtonFullWidthForBetErrorStatusMode(errorStatus)) :
                GetNonActionableActionRequiredButtonRowViewModel(errorStatus, failedBetContainerVM, sameGameParlayDataProcessingService, notEnoughFundsHelper);

            var preshowAction = actionRequiredCardService.GetPreShowActionByBetErrorStatusModel(errorStatus);
            preshowAction?.Invoke();

            BettingApp.Instance.BetslipTrackingHelper.TrackBetFailure(errorStatus, failedBetContainerVM, failedBetTrackingModel, isAfterDelay);

            var card = new ActionRequiredCardViewModel(headerViewModel, failedBetContainerVM, buttonRowViewModel, errorStatus.CanBeEdited, updatedBetBoost);

            // With a negotiation flow, the card is registered, and unless the button is under
            // review the flow returns the card to use instead. A null SlipButton makes the ==
            // false test fail, so the plain card is returned.
            if (failedBetContainerVM.NegotiationFlow != null)
            {
                failedBetContainerVM.NegotiationFlow.Register(card);
                if (buttonRowViewModel.SlipButton?.IsUnderReview == false)
                {
                    return failedBetContainerVM.NegotiationFlow.GetActionRequiredCard(errorStatus, failedBetContainerVM, updatedBetBoost, failedBetContainerVM.NewOffer, card, failedBetTrackingModel.WaitingBetId);
                }
            }

            return card;
        }

        static ActionRequiredButtonRowViewModel GetNonActionableActionRequiredButtonRowViewModel(BetErrorStatusModel errorStatus, SlipBetContainerViewModel failedBetContainerViewModel, ISameGameParlayDataProcessingService sameGameParlayDataProcessingService, INotEnoughFundsHelper notEnoughFundsHelper)
        {
            // Converts the error's optional action types to nullable slip button action types,
            // keeping null when unset.
            var actionRequiredButtonActionType = errorStatus.ActionRequiredButtonActionType != null ?
                errorStatus.ActionRequiredButtonActionType.Value :
                (SlipButtonViewModel.ActionType?)null;

            var customBetSlipButtonActionType = errorStatus.BetSlipButtonActionType != null ?
                errorStatus.BetSlipButtonActionType.Value :
                (SlipButtonViewModel.ActionType?)null;

            Action<SlipButtonViewModel> customBetSlipButtonUpdateAction = null;
            Action customSlipButtonTapAction = null;

            // NBP messaging update
            if (errorStatus == BetErrorStatusModels.InsufficientFunds && errorStatus.IsNewBetPlacementMessagingEnabled())
            {
                // For insufficient funds under the new messaging, the button becomes a green
                // deposit button, and tapping it opens the deposit page with the failed bet's
                // stake. The error's own button action type wins over the deposit default when it
                // is set.
                customBetSlipButtonUpdateAction = (buttonViewModel) => {
                    buttonViewModel.UpdateState(
                        Strings.BetErrorStatusDesc_InsufficientFunds_DepositFunds,
                        null,
                        LIGHT_TEXT,
                        GREEN_BG,
                        LARGE_PRIMARY_FONT_SIZE,
                        customBetSlipButtonActionType ?? SlipButtonViewModel.ActionType.InsufficientFundsDepositNow);
                };

                customSlipButtonTapAction = () =>
                {
                    notEnoughFundsHelper.OpenDepositPageSportsbookAsync(failedBetContainerViewModel.SlipBetViewModel.InputStake.StakeAmount, null);
                };
            }

            return new ActionRequiredButtonRowViewModel(failedBetContainerViewModel, sameGameParlayDataProcessingService,
                actionRequiredButtonActionType, customBetSlipButtonActionType, customBetSlipButtonUpdateAction, customSlipButtonTapAction);
        }

        /// <summary>
        /// Counts bets, not containers: Pba send-unapproved entries, plus one per single, parlay or
        /// progressive parlay, plus each round robin's NumBets. Example: two singles, one of them
        /// send-unapproved, and a round robin of 4 give 1 + 2 + 4 = 7. A null list gives 0, and a
        /// null NumBets adds nothing.
        /// </summary>
        public static int GetNumBetCountToPlace(List<SlipBetContainerViewModel> betsToPlace) =>
            ((betsToPlace?.Where(betToPlace => betToPlace?.PbaInsertViewModel?.SelectedPbaOption?.Type == PbaOption.TYPE_SEND_UNAPPROVED)?.Count() ?? 0) +
            betsToPlace?.Where(bet => bet is SlipSingleBetContainerViewModel || bet is SlipParlayBetContainerViewModel || bet is SlipProgressiveParlayContainerViewModel)?.Count() +
            betsToPlace?.Where(bet => bet is SlipRoundRobinBetContainerViewModel)?.Sum(bet => ((bet.SlipBetViewModel as SlipRoundRobinViewModel)?.RoundRobinModel?.NumBets))) ?? 0;

        /// <summary>
        /// A null request model counts as 0 bets.
        /// </summary>
        public static int GetNumBetCountToPlace(PlaceBetRequestModel placeBetRequestModel)
        {
            if (placeBetRequestModel != null)
            {
                return GetNumBetCountToPlace(placeBetRequestModel.SlipBetContainers);
            }
            return 0;
        }

        /// <summary>
        /// Lists staked singles, staked round robins, the parlay when staked, and the progressive
        /// parlay when valid and staked, in that order. This differs from the request order in
        /// GeneratePlaceBetRequests, where the parlay comes before round robins.
        /// </summary>
        public static List<SlipBetContainerViewModel> GetBetsBeingPlaced(SlipParlayBetContainerViewModel parlayBet, List<SlipSingleBetContainerViewModel> singles, List<SlipRoundRobinBetContainerViewModel> roundRobins, SlipProgressiveParlayContainerViewModel progressiveParlayViewModel)
        {
            var singleBets = singles?.Where(single => single.GetSlipSingle().InputStake.StakeAmount > decimal.Zero)?
                .Select(slipSingle => (SlipBetContainerViewModel)slipSingle);
            var roundRobinBets = roundRobins?.Where(roundRobin => roundRobin.GetSlipRoundRobin().InputStake.StakeAmount > decimal.Zero)?
                .Select(roundRobin => (SlipBetContainerViewModel)roundRobin);

            var betsBeingPlaced = new List<SlipBetContainerViewModel>();

            if (singleBets != null)
            {
                betsBeingPlaced.AddRange(singleBets);
            }

            if (roundRobinBets != null)
            {
                betsBeingPlaced.AddRange(roundRobinBets);
            }

            if (parlayBet != null && parlayBet.GetSlipParlay(false).InputStake.StakeAmount > decimal.Zero)
            {
                betsBeingPlaced.Add(parlayBet);
            }

            if (progressiveParlayViewModel != null && progressiveParlayViewModel.ProgressiveParlayOutcome?.IsValidProgressiveParlay == true && progressiveParlayViewModel?.InputStakeViewModel.StakeAmount > decimal.Zero)
            {
                betsBeingPlaced.Add(progressiveParlayViewModel);
            }

            return betsBeingPlaced;
        }

        /// <summary>
        /// Reward parts are read straight from the enterprise reward model and are null when there
        /// is no reward.
        /// </summary>
        static FreeBet GenerateWagerFreeBet(BetPlacementRewardModel reward)
        {
            return reward?.EnterpriseBetPlacementRewardModel?.FreeBet;
        }

        /// <summary>
        /// Returns null when there is no boost, or when any of the bet's picks is outside the
        /// boost's selections. Otherwise BoostedReturns is set from the payout view model's to-pay
        /// amount at the time the request is built.
        /// </summary>
        static BetBoost GenerateWagerBetBoost(BetPlacementRewardModel reward, SlipBetViewModel bet)
        {
            var boost = reward?.EnterpriseBetPlacementRewardModel?.BetBoost;
            if (boost == null)
            {
                return null;
            }

            if (bet.AreAnyIneligiblePicks(boost.BoostedSelections))
            {
                return null;
            }

            boost.BoostedReturns = bet.InputStake.BetSlipPayoutInfoViewModel.ToPayAmount;
            return boost;
        }

        static EarlyWin GenerateWagerEarlyWin(BetPlacementRewardModel reward)
        {
            return reward?.EnterpriseBetPlacementRewardModel?.EarlyWin;
        }

        static QualifyingBet GenerateWagerQualifyingBet(BetPlacementRewardModel reward)
        {
            return reward?.EnterpriseBetPlacementRewardModel?.QualifyingBet;
        }

        /// <summary>
        /// Split case: the regular half returns RegularToPayAmount, or 0 if it is null; the boosted
        /// half returns UnboostedSplitToPayAmount, else ToPayAmount. Otherwise the result is the
        /// unboosted to-pay amount when present, else ToPayAmount, plus a RiskFree free bet's
        /// amount. Example: to-pay 25 with a RiskFree free bet of 10 returns 35; any other free bet
        /// type adds 0.
        /// </summary>
        static decimal CalculateWagerPotentialReturns(InputStakeViewModel inputStakeViewModel, FreeBet freeBet, bool isBoosted = false)
        {
            if (inputStakeViewModel.BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded ||
                inputStakeViewModel.BetSlipPayoutInfoViewModel.IsMinWagerLimitExceeded)
            {
                if (!isBoosted)
                {
                    return inputStakeViewModel.BetSlipPayoutInfoViewModel.RegularToPayAmount.GetValueOrDefault();
                }

                var unboostedSplitToPayAmount = inputStakeViewModel.BetSlipPayoutInfoViewModel.UnboostedSplitToPayAmount;
                return (unboostedSplitToPayAmount ?? inputStakeViewModel.BetSlipPayoutInfoViewModel.ToPayAmount).GetValueOrDefault();
            }

            return (inputStakeViewModel.UnboostedToPayAmount ?? inputStakeViewModel.ToPayAmount) +
                (freeBet?.FreeBetType == "RiskFree" ? freeBet?.FreeBetAmount ?? 0 : 0);
        }
    }
}

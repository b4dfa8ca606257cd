/*
 * Turns a calculate-bets or validate-bet response into validation models for each bet on the slip,
 * and writes the server's odds, suspension and market-open state back into the slip view models.
 * The calculate-bets constructor first picks a payout rounding function from the response and
 * hands it to every stake input it touches. It then handles singles, same-game parlays, the
 * progressive parlay, per-selection messages, the parlay section, teasers and system-bet options,
 * in that order. A true result from the parlay step skips teasers and options. Several static
 * helpers read the global slip through BettingApp.Instance instead of only the passed context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ALVITIA.Betting.Api.Bookie.Contracts;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Utilities.Features;
using Selection = ALVITIA.Betting.Api.Wager.Contracts.Selection;

namespace ALVITIA.Betting.Models
{
    /// <summary>
    /// Both constructors return before assigning anything when a single bet is not free to place.
    /// In that case the list properties stay null, so callers must null-check them.
    /// </summary>
    public class BetValidationModels : ISmartBetSlipBetValidationModels
    {
        /// <summary>
        /// PreValidateCalculateBets treats any response whose status code is at or above this value
        /// as a failed calculation and resets the parlay section.
        /// </summary>
        public const int HttpStatusCodeUnprocessableEntity = 400;

        private static readonly ILogger Log = LogManager.GetLogger(nameof(BetValidationModels));

        /// <summary>
        /// The calculate-bets path also adds the progressive parlay model to this list, next to the
        /// plain singles.
        /// </summary>
        public List<BetValidationModel> SingleValidationModels { get; }

        public List<BetValidationModel> SGPValidationModels { get; }

        /// <summary>
        /// The smart-slip path assigns this even when the slip has no parlay. The validate path
        /// assigns it only when a validation's reference key matches the parlay.
        /// </summary>
        public BetValidationModel ParlayValidationModel { get; private set; }

        /// <summary>
        /// The validate path sets this from the presence of teaser options. ProcessTeasers sets it
        /// false first and sets it true only when the teaser's selection count matches the slip.
        /// </summary>
        public bool AreTeasersAvailable { get; private set; }

        public AvailableTeasersModel AvailableTeasers { get; private set; }

        /// <summary>
        /// This is created only when the parlay step does not end the constructor early; otherwise
        /// it stays null. It is filled only from system bets whose selection count matches the
        /// parlay.
        /// </summary>
        public List<SlipRoundRobinModel> BetOptions { get; }

        /// <summary>
        /// This is assigned only by the calculate-bets constructor. The validate-bet constructor
        /// leaves it null.
        /// </summary>
        public CalculateBetsResponse CalculateBetsResponse { get; }

        public BetValidationModels(ValidateBetResponse validateBetResponse, BetSlipBindingContext betSlipBindingContext)
        {
            // The null-conditionals make a missing slip or outcome count as not free to place,
            // because null differs from FreeToPlaceBet. One such bet makes the whole constructor
            // return with nothing built.
            if (betSlipBindingContext.SingleBets.Any(bet => bet.GetSlipSingle()?.SelectedOutcomeModel?.PlaceBetStatus != OutcomePlaceBetStatus.FreeToPlaceBet))
            {
                return;
            }

            SingleValidationModels = new List<BetValidationModel>();
            SGPValidationModels = new List<BetValidationModel>();

            // A null response or a null Validations list is treated as empty, so the lists are
            // created but stay empty.
            foreach (Api.Bookie.Validation validation in validateBetResponse?.Validations ?? new List<Api.Bookie.Validation>())
            {
                // Validations are matched to single bets by BetSlipReferenceKey. The first single
                // carrying that key wins.
                SlipSingleBetContainerViewModel matchedBet = betSlipBindingContext.SingleBets
                    .FirstOrDefault(bet => bet.SlipBetViewModel.BetSlipReferenceKey == validation.BetSlipReferenceKey);

                // Request bet
                if (matchedBet != null)
                {
                    // Singles and same-game parlays share the single-bet collection, so the IsSGP
                    // flag decides which list receives the model.
                    if (matchedBet.GetSlipSingle().IsSGP)
                    {
                        SGPValidationModels.Add(new BetValidationModel(validation, matchedBet));
                    }
                    else
                    {
                        SingleValidationModels.Add(new BetValidationModel(validation, matchedBet));
                    }
                }
                else if (betSlipBindingContext.ParlayBet?.SlipParlayViewModel.BetSlipReferenceKey == validation.BetSlipReferenceKey)
                {
                    // The parlay is matched only when no single carries the key, because the
                    // else-if runs only after a failed single lookup.
                    ParlayValidationModel = new BetValidationModel(validation, betSlipBindingContext.ParlayBet);
                    // Teasers count as available as soon as the validation carries any teaser
                    // options object, even an empty one.
                    AreTeasersAvailable = validation?.TeaserOptions != null;
                    if (AreTeasersAvailable)
                    {
                        // The teaser model combines the server's options and outcomes with the
                        // parlay's current selected outcomes.
                        AvailableTeasers = new AvailableTeasersModel(validation.TeaserOptions,
                            validation.TeaserOutcomes,
                            betSlipBindingContext?.ParlayBet.GetSlipParlay(true).SelectedOutcomeModels);
                    }
                }
            }
        }

        /// <summary>
        /// isLoggedIn is passed unchanged into every BetValidationModel built here.
        /// </summary>
        public BetValidationModels(CalculateBetsResponse calculateBetsResponse, BetSlipBindingContext betSlipBindingContext, bool isLoggedIn)
        {
            if (betSlipBindingContext.SingleBets.Any(bet => bet.GetSlipSingle()?.SelectedOutcomeModel?.PlaceBetStatus != OutcomePlaceBetStatus.FreeToPlaceBet))
            {
                return;
            }

            CalculateBetsResponse = calculateBetsResponse;

            //aqui se miden los selections que tienen hasProgresiveParlay
            CombinabilityRestriction combinabilityRestrictions = calculateBetsResponse?.CombinabilityRestrictions?.FirstOrDefault(restriction => restriction.SelectionsForProgressiveParlay.AnyAndNotNull());

            // This is true when any same-game parlay on the slip has exactly one leg. It is null
            // when the context or its SGP list is null. Only the non-smart parlay path reads it,
            // and true there forces the parlay to be marked not combinable.
            bool? betslipContainsSingleSelectionSGP = betSlipBindingContext?.SGPSingleBets?.Exists(sgp => sgp.GetSlipSingle().SGPModel?.Selections.Length == 1);

            SingleValidationModels = new List<BetValidationModel>();
            SGPValidationModels = new List<BetValidationModel>();
            // Bets are split by their enterprise type key. With a null response or null Bets these
            // become null, and the loops below are skipped.
            List<Bet> calculatedSingles = calculateBetsResponse?.Bets?.Where(bet => bet.Type == BetTypeModels.Single.EnterpriseKey)?.ToList();
            List<Bet> calculatedSGPs = calculateBetsResponse?.Bets?.Where(bet => bet.Type == BetTypeModels.SameGameParlay.EnterpriseKey)?.ToList();
            // Only the first parlay-typed bet is used; any later parlay entries are ignored.
            Bet calculatedParlay = calculateBetsResponse?.Bets?.FirstOrDefault(bet => bet.Type == BetTypeModels.Parlay.EnterpriseKey);

            // The rounding function is chosen once per response. It is then shared by every
            // single, SGP, progressive parlay and parlay stake input, so all payouts round the
            // same way.
            Func<decimal, decimal, decimal> calculateToPayAmount = CalculateToPayAmount(calculateBetsResponse);

            if (calculatedSingles is not null)
            {
                foreach (Bet calculatedSingle in calculatedSingles)
                {
                    // A calculated single is matched to the slip single whose outcome id equals
                    // the bet's first mapped selection id. When nothing matches, the model is
                    // still added with a null container.
                    var singleToValidate = betSlipBindingContext.SingleBetsForCombo?.FirstOrDefault(bet => bet.GetSlipSingle().SelectedOutcomeModel.OutcomeId == calculatedSingle?.SelectionsMapped?.FirstOrDefault()?.Id);

                    // This must run before the model is built, so the stake input already uses the
                    // server's rounding mode.
                    SetCalculateToPayAmount(singleToValidate, calculateToPayAmount);

                    SingleValidationModels.Add(new BetValidationModel(calculatedSingle, singleToValidate, isLoggedIn));
                }
            }

            // SGP handling runs before the offer-open loop below, because it refreshes each leg's
            // IsMarketOpen from SelectionsForYourBet.
            HandleSGPResponse(calculateBetsResponse, betSlipBindingContext, isLoggedIn, calculatedSGPs, calculateToPayAmount);
            // The progressive parlay is handled here, and its model lands in
            // SingleValidationModels.
            HandleProgressiveParlayResponse(betSlipBindingContext, isLoggedIn, calculateBetsResponse, calculateToPayAmount, combinabilityRestrictions);

            // This marks each same-game parlay offer as closed when none of its legs has an open
            // market.
            foreach (SlipSingleBetContainerViewModel sgp in betSlipBindingContext?.SGPSingleBets)
            {
                var sgpModel = sgp?.GetSlipSingle()?.SGPModel;
                if (sgpModel != null)
                {
                    // For example, three legs all reporting IsMarketOpen false make Any return
                    // false, so the offer is closed and the picks are redrawn. One open leg keeps
                    // the offer open.
                    if (!sgpModel.Selections.Any(s => s.IsMarketOpen))
                    {
                        sgpModel.IsOfferOpen = false;
                        (sgp?.GetSlipSingle() as SlipSameGameParlayViewModel).UpdateSgpPicksWithNewState(sgpModel);
                    }
                }
            }

            //HANDLE SELECTIONS
            if (calculateBetsResponse?.Selections != null)
            {
                // Each selection in the response updates the matching single, if one exists, and
                // publishes per-outcome messages.
                foreach (Selection selection in calculateBetsResponse.Selections)
                {
                    // A selection that only belongs to an SGP or the parlay finds no single here.
                    // The ?. calls below then skip the odds update, but the messages are still
                    // sent.
                    var single = betSlipBindingContext.SingleBets?.FirstOrDefault(single => single.GetSlipSingle().SelectedOutcomeModel.OutcomeId == selection.Id);

                    // Selections carrying no odds at all skip both the odds update and the three
                    // messages.
                    if (selection.TrueOdds.HasValue || selection.DisplayOdds != null)
                    {
                        // An exception from the odds update or a message subscriber is logged, and
                        // the loop moves on to the next selection.
                        try
                        {
                            single?.GetSlipSingle().SlipOdds.UpdateEnterpriseOdds(selection.DisplayOdds, selection.TrueOdds);
                            single?.GetSlipSingle().SlipOdds.UpdateAvailability(selection.IsMarketOpen, selection.IsSuspended);

                            // Message names are the fixed prefix plus the selection id, so only
                            // listeners for that outcome receive the suspended flag.
                            var eventSuspendMessage = "validated-suspend-outcome-" + selection.Id;
                            SafeMessagingCenter.Send<object, bool>(this, eventSuspendMessage, selection.IsSuspended);

                            eventSuspendMessage = "validated-close-outcome-" + selection.Id;
                            // The closed message carries the negation of IsMarketOpen, so true
                            // means the market is closed.
                            SafeMessagingCenter.Send<object, bool>(this, eventSuspendMessage, !selection.IsMarketOpen);

                            var oddsMessage = "validated-odds-outcome-" + selection.Id;
                            // Odds listeners receive both the display odds and the true odds in
                            // one tuple.
                            SafeMessagingCenter.Send<object, Tuple<string, decimal?>>(this, oddsMessage, Tuple.Create(selection.DisplayOdds, selection.TrueOdds));
                        }
                        catch (Exception ex)
                        {
                            Log.Error("Error while trying to update the status of selection from the calculateBets", ex);
                        }
                    }

                    //CLOSE SINGLES
                    if (calculatedSingles != null && !calculatedSingles.Any(single => single.SelectionsMapped.FirstOrDefault().Id == selection.Id))
                    {
                        // A selection for which the response has no single bet is marked
                        // unavailable and announced as closed. For example, with selections A and
                        // B but a single bet only for A, B is closed. When calculatedSingles is
                        // null this check is skipped.
                        single?.GetSlipSingle().SlipOdds.UpdateAvailability(false);
                        var closeOutcomeMessage = "validated-close-outcome-" + selection.Id;
                        SafeMessagingCenter.Send<object, bool>(this, closeOutcomeMessage, true);
                    }
                }
            }

            //BetSlipSection with SBSmartBetSlip
            if (FeatureManager.IsSBSmartBetSlipEnabled())
            {
                // The smart slip always rebuilds the parlay model from the calculated parlay,
                // which may be null.
                ParlayValidationModel = new BetValidationModel(calculatedParlay, betSlipBindingContext.ParlayBet, isLoggedIn);

                // True means the parlay was reset or is frozen. The constructor then stops before
                // teasers and system options, and BetOptions stays null.
                if (ProcessParlaySectionSmartBetSlip(calculateBetsResponse, betSlipBindingContext, calculateToPayAmount))
                {
                    return;
                }
            }
            else
            {
                // On the non-smart path, true is returned only when the calculated parlay is for
                // different outcomes than the slip's parlay.
                if (ProcessParlaySection(calculateBetsResponse, betSlipBindingContext, isLoggedIn, calculatedParlay, betslipContainsSingleSelectionSGP, calculateToPayAmount))
                {
                    return;
                }
            }

            // Teasers are processed after the parlay step because ProcessTeasers reads
            // ParlayValidationModel.OutcomesNotCombinable.
            ProcessTeasers(calculateBetsResponse, betSlipBindingContext);

            BetOptions = new List<SlipRoundRobinModel>();
            // System bets are any bets whose type string contains "System"; null entries and null
            // types are skipped.
            IEnumerable<Bet> systemBets = calculateBetsResponse?.Bets?.Where(bet =>
                    bet != null && bet.Type != null && bet.Type.Contains("System") == true);
            // Options are built only when a parlay model exists and is combinable. A null model
            // makes the comparison false, so nothing is added.
            if (ParlayValidationModel?.OutcomesNotCombinable == false && systemBets != null)
            {
                foreach (var systemBet in systemBets)
                {
                    // The type string must contain exactly two digit runs. For example, runs 2 and
                    // 3 give minSelections 2 and maxSelections 3. The system bet must also cover
                    // as many selections as the calculated parlay.
                    MatchCollection systemValues = Regex.Matches(systemBet.Type, "[0-9]+");
                    if (systemValues.Count == 2 && systemBet.SelectionsMapped?.Length == calculatedParlay?.SelectionsMapped?.Length &&
                        int.TryParse(systemValues[0].Value, out int minSelections) &&
                        int.TryParse(systemValues[1].Value, out int maxSelections))
                    {
                        BetOptions.Add(new SlipRoundRobinModel(minSelections, maxSelections, systemBet, calculateToPayAmount));
                    }
                }
            }
        }

        /// <summary>
        /// This maps the response's ReturnRoundingMode to a payout function: "Floor", "Ceiling" and
        /// "Math" pick their helpers. A null or unrecognised mode keeps the truncating function.
        /// </summary>
        private static Func<decimal, decimal, decimal> CalculateToPayAmount(CalculateBetsResponse calculateBetsResponse)
        {
            Func<decimal, decimal, decimal> calculateToPayAmount = CalculateTruncPayAmount;
            if (calculateBetsResponse?.ReturnRoundingMode != null)
            {
                switch (calculateBetsResponse.ReturnRoundingMode)
                {
                    case "Floor":
                        calculateToPayAmount = CalculateFloorToPayAmount;
                        break;
                    case "Ceiling":
                        calculateToPayAmount = CalculateCeilingPayAmount;
                        break;
                    case "Math":
                        calculateToPayAmount = CalculateMathToPayAmount;
                        break;
                }
            }

            return calculateToPayAmount;
        }

        /// <summary>
        /// This builds SGP validation models and pushes the server's leg state and odds into each
        /// matching same-game parlay on the slip.
        /// </summary>
        private void HandleSGPResponse(CalculateBetsResponse calculateBetsResponse,
            BetSlipBindingContext betSlipBindingContext,
            bool isLoggedIn,
            List<Bet> calculatedSGPs,
            Func<decimal, decimal, decimal> calculateToPayAmount)
        {
            if (calculatedSGPs == null)
            {
                return;
            }

            //HANDLE SGP
            foreach (Bet calculatedSGP in calculatedSGPs)
            {
                // The slip SGP is matched by comparing its first leg id with the calculated bet's
                // first mapped selection id.
                SlipSingleBetContainerViewModel SGPBetModel = betSlipBindingContext?
                    .SGPSingleBets?.FirstOrDefault(bet => bet.GetSlipSingle()?.SGPModel?.Selections?.First()?.Id ==
                                                          calculatedSGP?.SelectionsMapped?.FirstOrDefault()?.Id);

                SetCalculateToPayAmount(SGPBetModel, calculateToPayAmount);

                var sgpModel = SGPBetModel?.GetSlipSingle()?.SGPModel;
                if (sgpModel != null)
                {
                    foreach (Selection selection in sgpModel.Selections)
                    {
                        // Server state for each leg is looked up by id in SelectionsForYourBet.
                        // Legs not found there keep their previous suspended and open flags.
                        Selection selection1 = calculateBetsResponse.SelectionsForYourBet?.FirstOrDefault(sel => selection.Id == sel.Id);
                        if (selection1 != null)
                        {
                            // The message carries the server's suspended state, which the lines
                            // below also store.
                            var eventSuspendMessage = "validated-suspend-outcome-" + selection.Id;
                            SafeMessagingCenter.Send<object, bool>(this, eventSuspendMessage, selection1.IsSuspended);

                            selection.IsSuspended = selection1?.IsSuspended ?? false;
                            selection.IsMarketOpen = selection1?.IsMarketOpen ?? false;
                        }

                        // Every leg receives the whole SGP's odds, not odds of its own, whether or
                        // not it was found above.
                        selection.TrueOdds = calculatedSGP.TrueOdds;
                        selection.DisplayOdds = calculatedSGP.DisplayOdds;
                    }

                    // The offer counts as suspended only when no leg is unsuspended. For example,
                    // two legs with one suspended gives Any true, so the offer stays active.
                    bool isSGPSuspended = !sgpModel.Selections.Any(sel => !sel.IsSuspended);
                    sgpModel.IsOfferSuspended = isSGPSuspended;
                    (SGPBetModel.GetSlipSingle() as SlipSameGameParlayViewModel)?
                        .UpdateSgpPicksWithNewState(sgpModel, false);


                    // The updated model is assigned back so the slip single holds the refreshed
                    // legs.
                    SGPBetModel.GetSlipSingle().SGPModel = sgpModel;
                }

                (SGPBetModel?.GetSlipSingle() as SlipSameGameParlayViewModel)?.HandleCalculateBetsResponse(calculateBetsResponse);
                // The model is added even when no slip SGP matched, in which case it carries a
                // null container.
                SGPValidationModels.Add(new BetValidationModel(calculatedSGP, SGPBetModel, isLoggedIn));
            }
        }

        /// <summary>
        /// On success this loads the progressive parlay's options and odds. On failure it sets an
        /// error state and proposes removing the non-combinable selections.
        /// </summary>
        private void HandleProgressiveParlayResponse(BetSlipBindingContext betSlipBindingContext, bool isLoggedIn, CalculateBetsResponse calculateBetsResponse, Func<decimal, decimal, decimal> calculateToPayAmount, CombinabilityRestriction combinabilityRestrictions)
        {
            SlipProgressiveParlayContainerViewModel progressiveParlayContainerViewModel = betSlipBindingContext.ProgressiveParlayBet;
            SlipProgressiveParlayViewModel progressiveParlayViewModel = progressiveParlayContainerViewModel?.ProgressiveParlayViewModel;
            if (progressiveParlayContainerViewModel == null || progressiveParlayViewModel == null)
            {
                return;
            }

            // A missing progressive parlay bet in the response is the only signal that its
            // calculation failed.
            Bet calculatedESBProgressiveParlay = calculateBetsResponse?.Bets?.FirstOrDefault(bet =>
                bet.Type == BetTypeModels.ProgressiveParlay.EnterpriseKey);
            if (calculatedESBProgressiveParlay == null)
            {
                //if there's no calculatedESBProgressiveParlay is because the bet request failed

                progressiveParlayViewModel.ProgressiveParlayState = ProgressiveParlayLoadingState.Error;

                //if the request failed because selection is not combinable, remove
                if (combinabilityRestrictions?.SelectionsForProgressiveParlay?.AnyAndNotNull() == true)
                {
                    // With more outcomes than the minimum, only the last non-combinable selection
                    // is proposed for removal, and the method stops there.
                    if (progressiveParlayContainerViewModel.ProgressiveParlayOutcome?.SelectedOutcomeModels?.Count > ProgressiveParlayConstants.MINIMUM_PROGRESSIVE_PARLAY_OUTCOMES)
                    {
                        BettingApp.Instance.BetSlipState.ProposeRemoveOutcomeFromProgressiveParlay(combinabilityRestrictions?.SelectionsForProgressiveParlay?.Last(), ProgressiveParlayToastReason.NonCombinable, true);
                        return;
                    }

                    // Otherwise every listed selection is proposed for removal. The final argument
                    // is true only for the last index, so that flag is set on one call only.
                    for (int i = 0; i < combinabilityRestrictions?.SelectionsForProgressiveParlay?.Length; i++)
                    {
                        BettingApp.Instance.BetSlipState.ProposeRemoveOutcomeFromProgressiveParlay(
                            combinabilityRestrictions?.SelectionsForProgressiveParlay[i],
                            ProgressiveParlayToastReason.NonCombinable,
                            i == combinabilityRestrictions?.SelectionsForProgressiveParlay?.Length - 1);
                    }
                }
            }
            else
            {
                // The rounding function is set before the model is built, so the model sees the
                // server's rounding.
                progressiveParlayContainerViewModel.InputStakeViewModel.CalculateToPayAmount = calculateToPayAmount;
                SingleValidationModels.Add(new BetValidationModel(calculatedESBProgressiveParlay, progressiveParlayContainerViewModel, isLoggedIn));
                progressiveParlayViewModel.ProgressiveParlayState = ProgressiveParlayLoadingState.Loaded;
                progressiveParlayViewModel.UpdateOptions(calculatedESBProgressiveParlay.ProgressiveParlayOptions);
                progressiveParlayContainerViewModel.SlipOdds.UpdateEnterpriseOdds(calculatedESBProgressiveParlay.DisplayOdds, calculatedESBProgressiveParlay.TrueOdds);
                // The odds just written are accepted at once.
                progressiveParlayContainerViewModel.SlipOdds.AcceptOddsChange();
            }
        }

        /// <summary>
        /// This rebuilds teaser availability from the calculated teaser bet and the parlay's
        /// outcomes, with SGP entries expanded into their matching plain singles.
        /// </summary>
        private void ProcessTeasers(CalculateBetsResponse calculateBetsResponse, BetSlipBindingContext betSlipBindingContext)
        {
            // A frozen parlay (not combinable, action required or locked) whose selections changed
            // keeps its previous teaser state.
            if ((ParlayValidationModel?.OutcomesNotCombinable == true || betSlipBindingContext.ParlayBet?.IsInActionRequiredCard == true ||
                 betSlipBindingContext.ParlayBet?.SlipParlayViewModel?.IsLockedToUpdates == true) &&
                betSlipBindingContext.ParlayBet?.SlipParlayViewModel?.SlipParlayState == SlipParlayState.SelectionsChanged)
            {
                return;
            }

            try
            {
                if ((ParlayValidationModel?.OutcomesNotCombinable == true || betSlipBindingContext.ParlayBet?.IsInActionRequiredCard == true ||
                     betSlipBindingContext.ParlayBet?.SlipParlayViewModel?.IsLockedToUpdates == true) &&
                    betSlipBindingContext.ParlayBet?.SlipParlayViewModel?.SlipParlayState == SlipParlayState.SelectionsChanged)
                {
                    return;
                }

                // The flag is reset before the lookup, so a response without a teaser leaves
                // teasers unavailable.
                AreTeasersAvailable = false;
                Bet calculatedTeaser = calculateBetsResponse?.Bets?.FirstOrDefault(bet =>
                    bet.Type == BetTypeModels.Teaser.EnterpriseKey);
                if (calculatedTeaser == null)
                {
                    return;
                }

                List<BaseSelectedOutcomeModel> selectionsFromTheBetSlip = betSlipBindingContext.ParlayBet?.GetSlipParlay(true).SelectedOutcomeModels;
                List<BaseSelectedOutcomeModel> baseSelectedOutcomeModelsInParlay = new List<BaseSelectedOutcomeModel>();

                //get Selections from the Betslip filtering the selectionsFromTheBetslip by which are Sgp
                foreach (BaseSelectedOutcomeModel selection in selectionsFromTheBetSlip)
                {
                    // Plain outcomes are kept as they are. An SGP entry is replaced by the slip's
                    // non-SGP singles whose outcome id is one of the SGP's leg ids.
                    if (selection.SGPModel == null)
                    {
                        baseSelectedOutcomeModelsInParlay.Add(selection);
                    }
                    else
                    {
                        List<string> sgpIds = selection.SGPModel.Selections.Select(it => it.Id).ToList();

                        List<BaseSelectedOutcomeModel> sgpSelectionsFromTheBetSlip = betSlipBindingContext.SingleBets
                            .Where(it =>
                            {
                                SlipSingleViewModel slip = it.GetSlipSingle();
                                // SGP singles are excluded so that only plain singles stand in for
                                // the legs. Distinct drops duplicates.
                                return !slip.IsSGP && sgpIds.Contains(slip.SelectedOutcomeModel.OutcomeId);
                            }).Select(it => it.GetSlipSingle().SelectedOutcomeModel).Distinct().ToList();

                        baseSelectedOutcomeModelsInParlay.AddRange(sgpSelectionsFromTheBetSlip);
                    }
                }

                //get outcomeIds from the created model based on the betslip state
                int selectionsFromBetSlipCount = baseSelectedOutcomeModelsInParlay.Count;
                //if there's some selections in the comboModel not in the combo bets then we can't show the teasers
                if (selectionsFromBetSlipCount != calculatedTeaser?.SelectionsMapped?.Length)
                {
                    // The counts must match exactly. For example, four slip outcomes against a
                    // teaser mapping three selections leave teasers unavailable.
                    return;
                }

                // Any exception while building the model is logged by the catch below, leaving
                // AvailableTeasers as it was.
                AreTeasersAvailable = true;

                //configure the available model
                AvailableTeasers = new AvailableTeasersModel(calculatedTeaser.TeaserOptions,
                    baseSelectedOutcomeModelsInParlay,
                    calculatedTeaser.MaxStakeHardLimit);
            }
            catch (Exception ex)
            {
                Log.Error("Error while trying to create teasers based on the calculateBets", ex);
            }
        }

        /// <summary>
        /// A true result tells the constructor to stop before teasers and system options; false
        /// lets it continue. The method reads the global bet-slip state and may reset the parlay's
        /// stake and contents.
        /// </summary>
        public static bool ProcessParlaySectionSmartBetSlip(CalculateBetsResponse calculateBetsResponse,
            BetSlipBindingContext betSlipBindingContext, Func<decimal, decimal, decimal> calculateToPayAmount)
        {
            // Progressive parlay outcomes are excluded from every count below.
            List<BaseSelectedOutcomeModel> outcomesInTheSlip = BettingApp.Instance.BetSlipState.ReadOnlySelectedOutcomes.Where(it => !it.IsProgressiveParlay).ToList();
            int selectionsFromBetSlipCount = outcomesInTheSlip.Count;
            // An outcome's event id comes from Offer, then OfferEvent, then the SGP model, and the
            // distinct event ids are counted.
            int selectionsInTheSlipCount = outcomesInTheSlip.Select(it => it?.Offer?.EventId ?? it?.OfferEvent?.EventId ?? it?.SGPModel?.EventId).Distinct().Count();
            bool hasSGP = outcomesInTheSlip.Any(it =>
            {
                SameGameParlayModel sgpModel = it.SGPModel;
                return sgpModel is { IsInHouseSgp: true };
            });

            // For example, a single in-house SGP with three legs on one event gives one event, so
            // the parlay is hidden. Two plain outcomes without an in-house SGP make it visible. A
            // slip holding only progressive parlay outcomes hides it.
            bool parlayIsVisible = !BettingApp.Instance.BetSlipState.ReadOnlySelectedOutcomes.All(outcome => outcome.IsProgressiveParlay)
                                   && ((hasSGP && selectionsInTheSlipCount > 1) || (!hasSGP && selectionsFromBetSlipCount > 1));

            // A true result means the parlay is locked or needs action while its selections
            // changed, so it is left untouched.
            if (CanProcessParlayUpdates(betSlipBindingContext))
            {
                return true;
            }

            // A failed calculation or a missing parlay bet resets the parlay to empty and stops
            // the constructor.
            if (PreValidateCalculateBets(calculateBetsResponse, betSlipBindingContext, out Bet combo))
            {
                if (betSlipBindingContext?.ParlayBet == null)
                {
                    // if there's no parlay in the betslip that will be handled properly
                    return true;
                }

                if (CanProcessParlayUpdates(betSlipBindingContext))
                {
                    return true;
                }

                //Restart the values in the parlay
                betSlipBindingContext.ParlayBet.IsParlayVisible = parlayIsVisible;
                betSlipBindingContext.ParlayBet.SlipParlayViewModel.IsParlayVisible = parlayIsVisible;
                // Empty lists clear the parlay's outcomes and singles, and false hides the
                // system-bet tag.
                betSlipBindingContext.ParlayBet.UpdateParlayWithNewData(new List<BaseSelectedOutcomeModel>(), new List<SingleInParlay>(), false);
                betSlipBindingContext.ParlayBet.SlipParlayViewModel.InputStake.ClearAmountOfInputString();
                betSlipBindingContext.ParlayBet.SlipParlayViewModel.InputStake.DeselectInputStake(true);
                return true;
            }

            // Reaching this point means PreValidateCalculateBets found a parlay bet, so combo is
            // set.
            List<string> selectionsFromCombo = combo?.SelectionsMapped.Select(it => it.Id).ToList();
            //Here, we get the selections if its SGPs, we must check it's an SGP -> once we have it, we have to loop thru the split to discern whether its sgp or sgpx
            List<IGrouping<string, BaseSelectedOutcomeModel>> selectionsFromTheBetSlip = BettingApp.Instance.BetSlipState.ReadOnlySelectedOutcomes
                .Where(it =>
                {
                    // An SGP with two or more legs is kept only when all its legs are in the
                    // combo. Any other outcome is kept when its own id is in the combo.
                    if (it.SGPModel is not null && it.SGPModel.Selections.Length >= 2)
                    {
                        return it.SGPModel?.Selections.All(selection => selectionsFromCombo.Contains(selection.Id)) == true;
                    }

                    return selectionsFromCombo.Contains(it.OutcomeId);
                })
                .GroupBy(it => it.OfferEvent?.EventId ?? it.Offer?.EventId ?? it.SGPModel?.EventId).ToList();

            //Check if there's isSGPXCombination with somehow without sgp
            var hasSgp = selectionsFromTheBetSlip.Any(it => it.Any(selection =>
                selection.SGPModel != null)); //In SGP+- this is not important, but here is important if it's an SGP+ or Combo.

            // This counts singles that cannot be used: suspended or closed odds, or an SGP with
            // any suspended or closed leg.
            int totalSingles = BettingApp.Instance.BetSlipState.BetSlipBindingContext.SingleBets.Count(it =>
            {
                bool isUnavailable = it.SlipBetViewModel?.SlipOdds?.IsSuspended == true || it.SlipBetViewModel?.SlipOdds?.IsClosed == true;
                bool hasUnavailableSgpSelection = false;
                if (it.SlipBetViewModel is SlipSameGameParlayViewModel sgpViewModel)
                {
                    hasUnavailableSgpSelection = sgpViewModel.SGPModel.Selections.Any(selection => selection.IsSuspended || !selection.IsMarketOpen);
                }

                return isUnavailable || hasUnavailableSgpSelection;
            });
            // With at most one usable single no parlay is possible. For example, three singles
            // with two suspended leave one, so the parlay is reset and hidden.
            if (BettingApp.Instance.BetSlipState.BetSlipBindingContext.SingleBets.Count - totalSingles <= 1)
            {
                if (betSlipBindingContext?.ParlayBet == null)
                {
                    // if there's no parlay in the betSlip we return false
                    return false;
                }

                if (CanProcessParlayUpdates(betSlipBindingContext))
                {
                    return true;
                }

                //Restart the values in the parlay
                betSlipBindingContext.ParlayBet.IsParlayVisible = parlayIsVisible;
                betSlipBindingContext.ParlayBet.SlipParlayViewModel.IsParlayVisible = parlayIsVisible;
                betSlipBindingContext.ParlayBet.SlipParlayViewModel?.SetParlayInvalidMessage(false);
                betSlipBindingContext.ParlayBet.SlipParlayViewModel.InputStake.ClearAmountOfInputString();
                betSlipBindingContext.ParlayBet.SlipParlayViewModel.InputStake.DeselectInputStake(true);
                // False here lets the constructor go on to teasers and system options.
                return false;
            }

            if (CanProcessParlayUpdates(betSlipBindingContext))
            {
                return true;
            }

            // Both lists use the same rule: per event, multi-leg SGPs are preferred over plain
            // outcomes when the combo includes an SGP.
            List<BaseSelectedOutcomeModel> baseSelectedOutcomeModelsInParlay = CreateBaseSelectedOutcomeModelsInParlay(selectionsFromTheBetSlip, hasSgp);

            var selectionsInParlayList = CreateSelectionsInParlayList(betSlipBindingContext, hasSgp, selectionsFromCombo);

            IEnumerable<Bet> systemBets = calculateBetsResponse?.Bets?.Where(bet =>
                    bet != null && bet.Type != null && bet.Type.Contains("System") == true);

            //Update the parlay section
            UpdateTheParlaySection(betSlipBindingContext, calculateToPayAmount, hasSgp, baseSelectedOutcomeModelsInParlay, selectionsInParlayList, combo, systemBets);

            // Visibility is set after the section update, so the parlay shows the new data.
            betSlipBindingContext.ParlayBet.IsParlayVisible = parlayIsVisible;
            betSlipBindingContext.ParlayBet.SlipParlayViewModel.IsParlayVisible = parlayIsVisible;
            return false;
        }

        /// <summary>
        /// True when the parlay is in an action-required card or locked to updates, and its state
        /// is SelectionsChanged; callers then leave the parlay as it is.
        /// </summary>
        private static bool CanProcessParlayUpdates(BetSlipBindingContext betSlipBindingContext)
        {
            if (((betSlipBindingContext.ParlayBet?.IsInActionRequiredCard ?? false) ||
                 betSlipBindingContext.ParlayBet?.SlipParlayViewModel?.IsLockedToUpdates == true) &&
                betSlipBindingContext.ParlayBet?.SlipParlayViewModel?.SlipParlayState == SlipParlayState.SelectionsChanged)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// This writes the new parlay contents, the combo's odds and the rounding function into the
        /// parlay view model.
        /// </summary>
        private static void UpdateTheParlaySection(BetSlipBindingContext betSlipBindingContext, Func<decimal, decimal, decimal> calculateToPayAmount,
            bool hasSgp, List<BaseSelectedOutcomeModel> baseSelectedOutcomeModelsInParlay, List<SingleInParlay> selectionsInParlayList,
            Bet combo, IEnumerable<Bet> systemBets)
        {
            betSlipBindingContext.ParlayBet.SlipParlayViewModel.IsSGPX = hasSgp;
            // The system-bet tag is shown only with more than two outcomes and at least one system
            // bet in the response.
            var explosionTagIsVisible = baseSelectedOutcomeModelsInParlay.Count > 2 && systemBets != null && systemBets.Any();
            betSlipBindingContext.ParlayBet.UpdateParlayWithNewData(baseSelectedOutcomeModelsInParlay, selectionsInParlayList, explosionTagIsVisible);

            betSlipBindingContext.ParlayBet.SlipParlayViewModel.UpdateEnterpriseOdds(combo.DisplayOdds, combo.TrueOdds);
            betSlipBindingContext.ParlayBet.SlipParlayViewModel.InputStake.CalculateToPayAmount = calculateToPayAmount;
        }

        /// <summary>
        /// This returns true when the response cannot drive the parlay, either because its status
        /// code is at or above the threshold or because it has no parlay bet. In both cases it
        /// resets the parlay view, if there is one. On false, combo holds the parlay bet.
        /// </summary>
        private static bool PreValidateCalculateBets(CalculateBetsResponse calculateBetsResponse,
            BetSlipBindingContext betSlipBindingContext, out Bet combo)
        {
            try
            {
                // A status code that fails to convert is logged as a warning, and the method falls
                // through to the combo lookup.
                if (Convert.ToInt32(calculateBetsResponse.StatusCode) >= HttpStatusCodeUnprocessableEntity)
                {
                    combo = null;
                    // With no parlay view there is nothing to reset, but the caller still treats
                    // the response as a failure.
                    if (betSlipBindingContext?.ParlayBet?.SlipParlayViewModel == null)
                    {
                        return true;
                    }

                    //Restart the values in the parlay
                    betSlipBindingContext.ParlayBet.SlipParlayViewModel.AreOutcomesRelated = true;
                    betSlipBindingContext.ParlayBet.SlipParlayViewModel?.SetParlayInvalidMessage(true);
                    betSlipBindingContext.ParlayBet.UpdateParlayWithNewData(new List<BaseSelectedOutcomeModel>(), new List<SingleInParlay>(), false);
                    betSlipBindingContext.ParlayBet.SlipParlayViewModel.InputStake.ClearAmountOfInputString();
                    betSlipBindingContext.ParlayBet.SlipParlayViewModel.InputStake.DeselectInputStake(true);

                    return true;
                }
            }
            catch (Exception e)
            {
                Log.Warning("Error while trying to parse error status from the calculateBets", e);
            }

            // Reaching here means the status was below the threshold or could not be parsed.
            combo = calculateBetsResponse?.Bets?.FirstOrDefault(it => it.Type == BetTypeModels.Parlay.EnterpriseKey);
            if (combo != null)
            {
                return false;
            }

            if (betSlipBindingContext?.ParlayBet?.SlipParlayViewModel == null)
            {
                return true;
            }

            //Restart the values in the parlay
            betSlipBindingContext.ParlayBet.SlipParlayViewModel.AreOutcomesRelated = true;
            betSlipBindingContext.ParlayBet.SlipParlayViewModel.SetParlayInvalidMessage(true);
            betSlipBindingContext.ParlayBet.UpdateParlayWithNewData(new List<BaseSelectedOutcomeModel>(), new List<SingleInParlay>(), false);
            betSlipBindingContext.ParlayBet.SlipParlayViewModel.InputStake.ClearAmountOfInputString();
            betSlipBindingContext.ParlayBet.SlipParlayViewModel.InputStake.DeselectInputStake(true);
            return true;
        }

        /// <summary>
        /// Per event group with an SGP in the combo, only multi-leg SGP entries are returned, or
        /// the plain outcomes when the group has none. Without an SGP, only plain outcomes are
        /// returned. Single-leg SGP entries are never returned.
        /// </summary>
        private static List<BaseSelectedOutcomeModel> CreateBaseSelectedOutcomeModelsInParlay(List<IGrouping<string, BaseSelectedOutcomeModel>> selectionsFromTheBetSlip,
            bool hasSgp)
        {
            return selectionsFromTheBetSlip.SelectMany(it =>
            {
                if (hasSgp)
                {
                    List<BaseSelectedOutcomeModel> selectionsThatAreSGP = it.Where(selection => selection.SGPModel is not null && selection.SGPModel.Selections.Length > 1).ToList();

                    if (!selectionsThatAreSGP.Any())
                    {
                        return it.Where(selection => selection.SGPModel is null);
                    }

                    return selectionsThatAreSGP;
                }

                return it.Where(selection => selection.SGPModel is null);
            }).ToList();
        }

        /// <summary>
        /// This builds the parlay's singles from the global slip's single bets, grouped by event
        /// id. Each group is filtered like the outcome list, but also requires combo membership for
        /// plain singles.
        /// </summary>
        private static List<SingleInParlay> CreateSelectionsInParlayList(BetSlipBindingContext betSlipBindingContext, bool hasSgp,
            List<string> selectionsFromCombo)
        {
            return BettingApp.Instance.BetSlipState.BetSlipBindingContext.SingleBets.GroupBy(it =>
                {
                    SlipSingleViewModel single = it.GetSlipSingle();
                    // The event id comes from the single itself, then the outcome's OfferEvent,
                    // then its Offer, then the SGP model.
                    return single.EventId
                           ?? single.SelectedOutcomeModel?.OfferEvent?.EventId
                           ?? single.SelectedOutcomeModel?.Offer?.EventId
                           ?? single.SGPModel?.EventId;
                })
                .SelectMany(it =>
                {
                    if (hasSgp)
                    {
                        List<SlipSingleBetContainerViewModel> selectionsThatAreSGP = it.Where(selection =>
                        {
                            var model = selection.GetSlipSingle();
                            return model.SGPModel is not null && model.SGPModel.Selections.Length > 1
                                                              && model.SelectedOutcomeModel.SGPModel.Selections.All(sel =>
                                                                  selectionsFromCombo.Contains(sel.Id));
                        }).ToList();

                        if (!selectionsThatAreSGP.Any())
                        {
                            return it.Where(selection =>
                            {
                                var model = selection.GetSlipSingle();
                                return model.SGPModel is null && selectionsFromCombo.Contains(model.SelectedOutcomeModel.OutcomeId);
                            });
                        }

                        return selectionsThatAreSGP;
                    }

                    return it.Where(selection =>
                    {
                        var model = selection.GetSlipSingle();
                        return model.SGPModel is null && selectionsFromCombo.Contains(model.SelectedOutcomeModel.OutcomeId);
                    });
                }).Select(it =>
                {
                    SlipSingleViewModel singleViewModel = it.GetSlipSingle();
                    return new SingleInParlay(singleViewModel, singleViewModel.SlipOdds);
                })
                .ToList();
        }

        /// <summary>
        /// Legacy parlay handling. It returns true only when the calculated parlay is for different
        /// outcomes than the slip's parlay, which stops the constructor.
        /// </summary>
        private bool ProcessParlaySection(CalculateBetsResponse calculateBetsResponse, BetSlipBindingContext betSlipBindingContext,
            bool isLoggedIn, Bet calculatedParlay, bool? betslipContainsSingleSelectionSGP, Func<decimal, decimal, decimal> calculateToPayAmount)
        {
            if (betSlipBindingContext.ParlayBet == null)
            {
                return false;
            }
            ParlayValidationModel =
                new BetValidationModel(calculatedParlay, betSlipBindingContext.ParlayBet, isLoggedIn);

            //get outcomeIds from the created model based on the betslip state
            List<BaseSelectedOutcomeModel> selectionsFromTheBetSlip = betSlipBindingContext.ParlayBet
                .GetSlipParlay(true)
                .SelectedOutcomeModels;

            // The slip's outcome ids are flattened, with each SGP expanded into its leg ids.
            // Distinct removes repeats before counting.
            List<string> selectionsFromBetSlip = new List<string>();
            foreach (BaseSelectedOutcomeModel selectionFromBetSlip in selectionsFromTheBetSlip)
            {
                if (selectionFromBetSlip.SGPModel == null)
                {
                    selectionsFromBetSlip.Add(selectionFromBetSlip.OutcomeId);
                    continue;
                }

                selectionsFromBetSlip.AddRange(selectionFromBetSlip.SGPModel.Selections.Select(it => it.Id));
            }

            selectionsFromBetSlip = selectionsFromBetSlip.Distinct().ToList();

            //if there's some Outcomes Not Combinable or the count of both distinct selections are the same we skip the control
            //this try to solve the issue where 1 of 2 selections are not combinable the functionality is blocked
            bool singlesWithIssues = false;
            // && binds tighter than ||, so this runs on a count mismatch while still combinable,
            // or whenever a single-leg SGP is on the slip. For example, three distinct slip ids
            // against a parlay mapping two enters the block.
            if (ParlayValidationModel.OutcomesNotCombinable != true &&
                selectionsFromBetSlip.Count != calculatedParlay?.SelectionsMapped?.Length ||
                betslipContainsSingleSelectionSGP == true)
            {
                // When some single in the parlay is already disabled, the parlay is not marked not
                // combinable and its stake is kept. The odds are disabled further down instead.
                singlesWithIssues = betSlipBindingContext.ParlayBet.SinglesInParlay?.Any(single => single?.SlipOdds?.IsStateDisabled == true) == true;
                if (!singlesWithIssues)
                {
                    ParlayValidationModel.OutcomesNotCombinable = true;
                    betSlipBindingContext.ParlayBet.GetSlipParlay(false).InputStake.ClearAmountOfInputString();
                }
            }

            betSlipBindingContext.ParlayBet.SlipParlayViewModel.InputStake.CalculateToPayAmount = calculateToPayAmount;

            //The pack is always coming with some selections, so later we have to filter that selection from the Parlay if there's any selection enabled
            if (calculatedParlay != null)
            {
                // The calculated parlay's ids are compared with the slip parlay. A mismatch means
                // the response is stale for this parlay.
                string[] outcomeIds = calculatedParlay.SelectionsMapped.Select(selection => selection.Id).ToArray();
                SlipParlayViewModel slipParlay = betSlipBindingContext?.ParlayBet?.GetSlipParlay(true);
                if (slipParlay != null && !slipParlay.IsForSameParlay(outcomeIds))
                {
                    return true;
                }

                // The response's selections plus its SelectionsForYourBet must equal the parlay's
                // CombinationCount. For example, 3 + 1 against a count of 4 passes, while 3 + 0
                // disables the parlay odds.
                int selections = calculateBetsResponse?.Selections?.Length ?? 0;
                int selectionsForYourSelections = calculateBetsResponse?.SelectionsForYourBet?.Length ?? 0;

                bool combinationsWithIssues = ParlayValidationModel != null && ParlayValidationModel.OutcomesNotCombinable != true &&
                                              !(selections + selectionsForYourSelections == ParlayValidationModel.CombinationCount);
                var parlaySlipOddsModel = betSlipBindingContext?.ParlayBet?.GetSlipParlay(true).SlipOdds as SlipParlayOddsViewModel;

                if ((combinationsWithIssues || singlesWithIssues) && parlaySlipOddsModel != null)
                {
                    parlaySlipOddsModel.UpdateAvailability(false);
                }

                // The odds are updated even after availability was turned off.
                parlaySlipOddsModel?.UpdateEnterpriseOdds(calculatedParlay.DisplayOdds, calculatedParlay.TrueOdds);
            }

            return false;
        }

        /// <summary>
        /// A missing container is skipped, so an unmatched bet keeps its previous rounding
        /// function.
        /// </summary>
        private static void SetCalculateToPayAmount(SlipSingleBetContainerViewModel singleToValidate, Func<decimal, decimal, decimal> calculateToPayAmount)
        {
            if (singleToValidate != null)
            {
                singleToValidate.SlipBetViewModel.InputStake.CalculateToPayAmount = calculateToPayAmount;
            }
        }

        /// <summary>
        /// Rounds through an N2 string and parses it back, both in the current culture. For
        /// example, 2.333 × 3 = 6.999 gives "7.00" and then 7.
        /// </summary>
        public static decimal CalculateMathToPayAmount(decimal odds, decimal stakeAmount)
        {
            return decimal.Parse((odds * stakeAmount).ToString("N2"));
        }

        /// <summary>
        /// Digits beyond the third decimal are dropped first, then the result is floored to cents.
        /// For example, odds 1.91 and stake 10.5 give 20.055, then 20055, then 2005.5, then 2005,
        /// and finally 20.05.
        /// </summary>
        public static decimal CalculateFloorToPayAmount(decimal odds, decimal stakeAmount)
        {
            return decimal.Floor(decimal.Floor(odds * stakeAmount * 1000) / 10) / 100;
        }

        /// <summary>
        /// Only the third decimal can round up, because later digits are floored away first. For
        /// example, 20.055 gives 20.06, but 20.0501 gives 20050, then 2005.0, and stays at 20.05.
        /// </summary>
        public static decimal CalculateCeilingPayAmount(decimal odds, decimal stakeAmount)
        {
            return decimal.Ceiling(decimal.Floor(odds * stakeAmount * 1000) / 10) / 100;
        }

        /// <summary>
        /// Floors to cents and then passes through an N2 string round trip. For example, 20.059
        /// gives 2005.9, then 2005, and finally 20.05.
        /// </summary>
        public static decimal CalculateTruncPayAmount(decimal odds, decimal stakeAmount)
        {
            return decimal.Parse((decimal.Floor(odds * stakeAmount * 100) / 100).ToString("N2"));
        }
    }
}

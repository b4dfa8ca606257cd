/*
 * Converts a PlayerBonus from the enterprise bonus service into a Reward wallet entry. Map picks a
 * reward kind from whichever of FreeBet, BetBoost or EarlyWin it finds first, fills the fields for
 * that kind, and pulls in use conditions through ParseUseConditions. It then copies the common
 * fields, the status and a deep link. Later blocks overwrite RewardType, so the final kind is
 * QualifyingBet if present, else EarlyWin if present, else the earlier choice. ParseUseConditions
 * changes the same Reward on each call, so conditions from two sources build up on it.
 */
using System;
using System.Linq;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Utilities;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    public static class PlayerBonusMapper
    {
        /// <summary>
        /// Wallet status strings that the status switch in Map assigns in place of the service's
        /// PlayerBonusStatus values.
        /// </summary>
        private const string DK_ACTIVE_STATUS = "ACTIVE";
        private const string DK_IN_USE_STATUS = "IN_USE";
        private const string DK_USED_STATUS = "USED";

        /// <summary>
        /// Builds a new Reward on each call and writes only to it; playerBonus and its conditions
        /// are only read.
        /// </summary>
        public static Reward Map(PlayerBonus playerBonus)
        {
            var bonusWallet = new Reward
            {
                RewardId = playerBonus.PlayerBonusId.ToString(),
            };

            // Only one of these three branches runs, so FreeBet takes precedence over BetBoost,
            // and BetBoost over EarlyWin.
            if (playerBonus.FreeBet != null)
            {
                bonusWallet.RewardType = "FREE_BET";

                var useConditions = playerBonus.FreeBet.UseConditions;
                if (useConditions != null)
                    useConditions.ParseUseConditions(bonusWallet);
            }
            else if (playerBonus.BetBoost != null)
            {
                // A calculation type other than the three checked here sets no RewardType in this
                // branch, so it stays unset unless a later block assigns it.
                if (playerBonus.BetBoost.Calculation.CalculationType == BonusCalculationType.@fixed)
                {
                    // Picks the fixed odds string whose Type matches the configured display
                    // format. If the list is null or nothing matches, BoostedOddsString is null.
                    // BoostPercentage is not set on this path.
                    bonusWallet.BoostedOddsString = playerBonus.BetBoost.Calculation.FixedOdds?.FirstOrDefault(odds => odds.Type == OddsConverter.GetEnterpriseDisplayOddsFormat())?.FixedOdds;
                    bonusWallet.RewardType = "ODDS_BOOST";
                }
                else if (playerBonus.BetBoost.Calculation.CalculationType == BonusCalculationType.percentOfNetProfit)
                {
                    bonusWallet.RewardType = "PROFIT_BOOST";
                    // CalculationValue is a fraction: 0.255 becomes 25.5, and decimal.ToInt32
                    // truncates toward zero to 25. A product outside the Int32 range throws
                    // OverflowException.
                    bonusWallet.BoostPercentage = decimal.ToInt32(playerBonus.BetBoost.Calculation.CalculationValue * 100);
                }
                else if (playerBonus.BetBoost.Calculation.CalculationType == BonusCalculationType.percentOfCurrentOdds)
                {
                    bonusWallet.RewardType = "ODDS_BOOST";
                    bonusWallet.BoostPercentage = decimal.ToInt32(playerBonus.BetBoost.Calculation.CalculationValue * 100);
                }
                   
                var useConditions = playerBonus.BetBoost.UseConditions;
                if (useConditions != null)
                    useConditions.ParseUseConditions(bonusWallet);
                var maximPayout = playerBonus.BetBoost.AmountMaxWinning;
                // A zero AmountMaxWinning counts as no cap, so MaxWinnings keeps its default
                // instead of becoming 0.
                if (maximPayout != default(decimal))
                    bonusWallet.MaxWinnings = maximPayout;

                bonusWallet.CombinationPercentages = playerBonus.BetBoost.Calculation.CombinationPercentages;
            }
            else if (playerBonus.EarlyWin != null)
            {
                bonusWallet.RewardType = "EARLY_WIN";
                bonusWallet.MinScoreDifference = playerBonus.EarlyWin.MinScoreDifference;
                var useConditions = playerBonus.EarlyWin.UseConditions;
                if (useConditions != null)
                    useConditions.ParseUseConditions(bonusWallet);
            }

            // These common fields are set for every kind; with a null Bonus, the title and text
            // are null.
            bonusWallet.ExpirationDate = playerBonus.DateExpiration;
            bonusWallet.Amount = playerBonus.AmountGiven;
            bonusWallet.BonusTitle = playerBonus.Bonus?.BonusExternalName;
            bonusWallet.BonusText = playerBonus.Bonus?.TermsAndConditions;

            // A status not listed in this switch leaves Status unset.
            switch (playerBonus.Status)
            {
                case PlayerBonusStatus.opened:
                    bonusWallet.Status = DK_ACTIVE_STATUS;
                    break;
                case PlayerBonusStatus.placing :
                case PlayerBonusStatus.placed :
                case PlayerBonusStatus.pending :
                case PlayerBonusStatus.withdrawDisabled :
                    bonusWallet.Status = DK_IN_USE_STATUS;
                    break;
                case PlayerBonusStatus.closed :
                case PlayerBonusStatus.expired :
                case PlayerBonusStatus.cancelled :
                    bonusWallet.Status = DK_USED_STATUS;
                    break;
            }

            if (playerBonus.LinkData != null)
            {
                switch (playerBonus.LinkData.Type)
                {
                    case LinkDataType.Event:
                        bonusWallet.BetNowLink = BrandConfigUtility.GetDeeplinkFormat() + "://sb/event/" + playerBonus.LinkData.id;
                        break;
                    case LinkDataType.Leagues:
                        bonusWallet.BetNowLink = BrandConfigUtility.GetDeeplinkFormat() + "://sb/league/" + playerBonus.LinkData.id;
                        break;
                    case LinkDataType.Sports:
                        bonusWallet.BetNowLink = BrandConfigUtility.GetDeeplinkFormat() + "://sb/sport/" + playerBonus.LinkData.id;
                        break;
                }
            }

            // EarlyWin is applied a second time here, after the common fields; its use conditions
            // are parsed only if the earlier block skipped them, so no id is added twice.
            if (playerBonus.EarlyWin != null)
            {
                bonusWallet.RewardType = "EARLY_WIN";
                bonusWallet.MinScoreDifference = playerBonus.EarlyWin.MinScoreDifference;
                var useConditions = playerBonus.EarlyWin.UseConditions;
                if (useConditions != null && (playerBonus.FreeBet != null || playerBonus.BetBoost != null))
                    useConditions.ParseUseConditions(bonusWallet);
            }

            // Runs last among the RewardType assignments, so a qualifying bet overrides any kind
            // chosen above. The fields set for that earlier kind stay on the reward.
            if (playerBonus.QualifyingBet != null)
            {
                bonusWallet.RewardType = "QUALIFYING_BET";
                bonusWallet.QualifyingBetType = playerBonus.QualifyingBet.PromoType;
            }

            if (playerBonus.Bonus != null)
            {
                bonusWallet.BonusId = playerBonus.Bonus.BonusId;
            }

            return bonusWallet;
        }

        /// <summary>
        /// Merges every condition into one reward. The live flag is only ever set to true and never
        /// cleared. Selection ids are appended across conditions, while event, league and sport
        /// lists are replaced, so the last matching condition wins. Only the in operator is
        /// honoured, and a null array throws.
        /// </summary>
        private static void ParseUseConditions(this BonusUseCondition[] conditions, Reward reward)
        {
            // Map may call this twice on the same Reward, first for FreeBet or BetBoost and then
            // for EarlyWin. The append and replace rules therefore also hold across calls:
            // selections [a] then [b] yield ProviderOutcomeIds [a, b], while event lists [1] then
            // [2] leave EventIds [2].
            foreach (var condition in conditions)
            {
                if (condition.PreMatchLive == LiveType.live)
                {
                    reward.AllowLiveBets = true;
                }

                if (condition.SelectionIds?.Values != null)
                {
                    if (condition.SelectionIds.Op == BonusConditionType.@in)
                    {
                        foreach (var value in condition.SelectionIds.Values)
                        {
                            // The list is created only when the first id arrives, so
                            // ProviderOutcomeIds stays null, not empty, when no condition adds an
                            // id.
                            if (reward.ProviderOutcomeIds == null) reward.ProviderOutcomeIds = new System.Collections.Generic.List<string>();
                            reward.ProviderOutcomeIds.Add(value);
                        }
                    }
                }

                if (condition.EventIds?.Values != null && condition.EventIds.Op == BonusConditionType.@in)
                {
                    // A new list is built from the values, so later changes to the reward's list
                    // do not reach the condition's array.
                    reward.EventIds = new System.Collections.Generic.List<string>(condition.EventIds.Values);
                }

                if (condition.LeagueIds?.Values != null && condition.LeagueIds.Op == BonusConditionType.@in)
                {
                    reward.EventGroupIds = new System.Collections.Generic.List<string>(condition.LeagueIds.Values);
                }

                if (condition.SportIds?.Values != null && condition.SportIds.Op == BonusConditionType.@in)
                {
                    reward.DisplayGroupIds = new System.Collections.Generic.List<string>(condition.SportIds.Values);
                }
            }
        }
    }
}

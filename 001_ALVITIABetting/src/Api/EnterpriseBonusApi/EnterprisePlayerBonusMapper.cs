/*
 * Converts bonus-management records into a PlayerRewardsResponse. It copies each record, adds the
 * amount given to its bonus name, and derives a LinkData from the use conditions of whichever
 * detail block its bonus group names. A link comes out only when there is exactly one use
 * condition, and it pins down a single event, a single league within a sport, or a single sport.
 */
namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class EnterprisePlayerBonusMapper
    {
        private const string SportsLinkType = "Sports";
        private const string LeaguesLinkType = "Leagues";
        private const string EventLinkType = "Event";

        /// <summary>
        /// Builds new PlayerBonus objects and leaves the input unchanged. MerchantCode, PlayerId,
        /// ConfiguredSiteIds and CurrencyCode are not copied, so they stay unset. The detail blocks
        /// are the same object references as in the input. A null sequence throws in the foreach.
        /// </summary>
        public static PlayerRewardsResponse GetPlayerRewardsResponse(IEnumerable<PlayerBonus> playerBonuses)
        {
            var bonuses = new List<PlayerBonus>();

            foreach (var bonus in playerBonuses)
            {
                bonuses.Add(new PlayerBonus()
                {
                    PlayerBonusId = bonus.PlayerBonusId,
                    SiteId = bonus.SiteId,
                    Status = bonus.Status,
                    DateGiven = bonus.DateGiven,
                    DateExpiration = bonus.DateExpiration,
                    DateStatusChanged = bonus.DateStatusChanged,
                    AmountGiven = bonus.AmountGiven,
                    ReferenceId = bonus.ReferenceId,
                    Bonus = GetBonus(bonus.Bonus, bonus.AmountGiven, bonus.CurrencyCode),
                    Promotion = bonus.Promotion,
                    FreeBet = bonus.FreeBet,
                    BetBoost = bonus.BetBoost,
                    EarlyWin = bonus.EarlyWin,
                    QualifyingBet = bonus.QualifyingBet,
                    LinkData = GetLinkData(bonus)
                });
            }

            return new PlayerRewardsResponse()
            {
                PlayerRewards = bonuses
            };
        }

        /// <summary>
        /// Any group other than freeBet, betBoost or earlyWin, or a missing Bonus, leaves useCons
        /// null, so no link is built.
        /// </summary>
        private static LinkData GetLinkData(PlayerBonus bonus)
        {
            List<BonusUseCondition> useCons = null;

            switch (bonus.Bonus?.BonusGroup)
            {
                case BonusGroup.freeBet:
                    // If the free-bet data exists but UseConditions is null, no link is built.
                    useCons = bonus.FreeBet?.UseConditions?.ToList();
                    break;
                case BonusGroup.betBoost:
                    useCons = bonus.BetBoost?.UseConditions?.ToList();
                    break;
                case BonusGroup.earlyWin:
                    useCons = bonus.EarlyWin?.UseConditions?.ToList();
                    break;
            }

            var linkData = GetLinkData(useCons);

            return linkData;
        }

        /// <summary>
        /// The copy's BonusName takes the source's external name, and its BonusExternalName gets
        /// the amount suffix.
        /// </summary>
        private static Betting.Api.EnterpriseBonusApi.EnterpriseBonus GetBonus(EnterpriseBonus bonus,
            decimal? amountGiven,
            string currencyCode)
        {
            if (bonus == null)
                return null;

            return new Betting.Api.EnterpriseBonusApi.EnterpriseBonus()
            {
                BonusId = bonus.BonusId,
                BonusGroup = bonus.BonusGroup,
                BonusName = bonus.BonusExternalName,
                BonusExternalName = GetBonusExternalName(bonus, amountGiven, currencyCode),
                TermsAndConditions = bonus.TermsAndConditions,
                ConfiguredSiteIds = bonus.ConfiguredSiteIds
            };
        }

        private static string GetBonusExternalName(EnterpriseBonus bonus,
            decimal? amountGiven,
            string currencyCode)
        {
            // Example: name Free Bet, amount 25 and currency cad give Free Bet - $25 CAD. With USD
            // the CAD part is left off. When the amount is null or 0, the name comes back
            // unchanged.
            var cadPrefix = currencyCode?.ToUpper() == "CAD" ? " CAD" : "";
            if (amountGiven != null && amountGiven != 0)
                return $"{bonus.BonusExternalName} - ${amountGiven}{cadPrefix}";
            return bonus.BonusExternalName;
        }

        internal static LinkData GetLinkData(List<BonusUseCondition> useCons)
        {
            // Only a single use condition can produce a link; an empty list or several conditions
            // give null.
            if (useCons == null || useCons.Count != 1)
                return null;

            var useCon = useCons[0];
            // Comparing a null count with 0 gives true. So both the selection and market
            // conditions must be present, with empty value arrays, for the method to go on.
            if (useCon == null
                || useCon.SelectionIds?.Values?.ToList()?.Count != 0
                || useCon.MarketIds?.Values?.ToList()?.Count != 0)
                return null;

            var eventIds = useCon.EventIds?.Values.ToList();
            var leagueIds = useCon.LeagueIds?.Values.ToList();
            var sportIds = useCon.SportIds?.Values.ToList();

            // The most specific match is checked first. For example, eventIds [123] wins even when
            // league and sport ids are present. LeagueIds [88] with sportIds [4, 7] gives Leagues
            // 4/88, using only the first sport. SportIds [4] alone gives Sports 4.
            if (eventIds?.Count == 1)
                return new LinkData() { Type = LinkDataType.Event, id = eventIds[0] };
            if (leagueIds?.Count == 1 && sportIds?.Count > 0)
                return new LinkData() { Type = LinkDataType.Leagues, id = $"{sportIds[0]}/{leagueIds[0]}" };
            if (sportIds?.Count == 1)
                return new LinkData() { Type = LinkDataType.Sports, id = sportIds[0] };
            return null;
        }
    }
}

/*
 * Empty base type for card models, plus a daily-rewards card whose public fields start with fixed
 * English copy, empty terms and an expiration one day after each instance is created, in local
 * time.
 */
using System;
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;

namespace ALVITIA.Casino.Models.Ppw
{
    public class PpwCardModel
    {
    }

    public class PpwDailyRewardsReadyToRedeemCardModel : PpwCardModel
    {
        public string Headline = "Daily Rewards are Ready!";
        public string Description = "Play now for your chance to win up to 500 Crowns!";
        public string CtaText = "Redeem";
        public bool IsOptedIn;
        public long PromotionId;

        public DateTime ExpirationDate = DateTime.Now.Add(TimeSpan.FromDays(1));

        public string Terms = string.Empty;
        public string PromotionalTermsModalImage = string.Empty;
    }
}

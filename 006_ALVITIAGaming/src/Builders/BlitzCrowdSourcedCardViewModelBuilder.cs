/*
 * Maps a crowd-sourced promotional offer onto a CrowdSourcedCardViewModel for display. Build
 * copies the promotion's texts, colours and links, then reads the crowd-sourced details to pick
 * the card state and the pair of numbers shown. GetCardState and the number choice compare the
 * details' state string with lower-cased enum names using ==, so only a lower-case state matches.
 * Any exception during mapping keeps the fields set so far and marks the card Unknown.
 */
using System;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Views;

namespace ALVITIA.Gaming.Builders
{
    public class BlitzCrowdSourcedCardViewModelBuilder
    {
        public static CrowdSourcedCardViewModel Build(PromotionalOffer blitzPromotion)
        {
            var crowdSourcedCardViewModel = new CrowdSourcedCardViewModel();

            try
            {
                crowdSourcedCardViewModel.ImageSource = blitzPromotion.PromoImage;
                crowdSourcedCardViewModel.Title = blitzPromotion.PromoHeadline;
                crowdSourcedCardViewModel.Description = blitzPromotion.PromoDescription;
                crowdSourcedCardViewModel.Odds = blitzPromotion.CtaText;
                crowdSourcedCardViewModel.HexColor = blitzPromotion.GradientColorBegin;
                crowdSourcedCardViewModel.RightSideHexColor = blitzPromotion.GradientColorEnd;
                crowdSourcedCardViewModel.BackDescription = blitzPromotion.Terms;
                // The deep link is preferred; CtaLink is used only when CtaDeepLink is null, not
                // when it is empty.
                crowdSourcedCardViewModel.ButtonDeepLink = blitzPromotion.CtaDeepLink ?? blitzPromotion.CtaLink;

                // An explicit cast: details of another type throw InvalidCastException, and null
                // details fail on the next line. Both are turned into an Unknown card by the catch
                // below.
                var crowdSourcedDetails = (CrowdSourcedPromotionDetails)blitzPromotion.CrowdSourcedDetails;
                crowdSourcedCardViewModel.AltButtonText = crowdSourcedDetails.ShareText;
                crowdSourcedCardViewModel.AltButtonDeepLink = crowdSourcedDetails.ShareLink;
                crowdSourcedCardViewModel.GoLiveTime = crowdSourcedDetails.LiveTime;
                crowdSourcedCardViewModel.CardState = GetCardState(crowdSourcedDetails);
                crowdSourcedCardViewModel.NumInInterval = crowdSourcedDetails.CurrentCounter.ToString();
                crowdSourcedCardViewModel.NumIntervalTotal = crowdSourcedDetails.TotalCounter.ToString();
                // An upcoming card pairs CurrentValue with NextValue; any other state, including
                // unrecognised ones, pairs StartingValue with CurrentValue.
                crowdSourcedCardViewModel.CurrentNumber =
                    crowdSourcedDetails.State == CrowdSourcedCardView.CardStateEnum.Upcoming.ToString().ToLower()
                        ? crowdSourcedDetails.CurrentValue
                        : crowdSourcedDetails.StartingValue;
                crowdSourcedCardViewModel.NextNumber =
                    crowdSourcedDetails.State == CrowdSourcedCardView.CardStateEnum.Upcoming.ToString().ToLower()
                        ? crowdSourcedDetails.NextValue
                        : crowdSourcedDetails.CurrentValue;

                // A preset selection is filled in only when the details hide the button.
                if (!crowdSourcedDetails.ShowButton)
                {
                    crowdSourcedCardViewModel.Selection = crowdSourcedDetails.CurrentValue;
                }
            }
            catch (Exception)
            {
                crowdSourcedCardViewModel.CardState = CrowdSourcedCardView.CardStateEnum.Unknown;
            }

            return crowdSourcedCardViewModel;
        }

        /// <summary>
        /// Returns Unknown for any state string, null included, that is not exactly the lower-cased
        /// name of Upcoming, Live or End.
        /// </summary>
        private static CrowdSourcedCardView.CardStateEnum GetCardState(CrowdSourcedPromotionDetails crowdSourcedDetails)
        {
            if (crowdSourcedDetails.State == CrowdSourcedCardView.CardStateEnum.Upcoming.ToString().ToLower())
            {
                return CrowdSourcedCardView.CardStateEnum.Upcoming;
            }

            if (crowdSourcedDetails.State == CrowdSourcedCardView.CardStateEnum.Live.ToString().ToLower())
            {
                return CrowdSourcedCardView.CardStateEnum.Live;
            }

            if (crowdSourcedDetails.State == CrowdSourcedCardView.CardStateEnum.End.ToString().ToLower())
            {
                return CrowdSourcedCardView.CardStateEnum.End;
            }

            return CrowdSourcedCardView.CardStateEnum.Unknown;
        }
    }
}

/*
 * Builds the display state for one bonus offer from values passed to the constructor, which
 * computes every derived string, flag and color once, so nearly all properties stay fixed
 * afterward. It derives expiry text, splits the progress and total-reward text into parts for
 * separate styling, and picks CTA text and colors by mission state. ArrowCommand opens a
 * BonusOfferPage bound to this same instance. The CTA commands either opt in through a gateway URL
 * or deep-link by trigger action. A static flag shared by all instances blocks overlapping modal
 * pushes, and AvailableReward holds one requirement row with its check-mark image name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.MissionsApi;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Pages;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Gaming.ViewModels
{
    public class BonusOfferPageViewModel : GamingBaseViewModel
    {
        private string _campaignId;
        List<AvailableReward> _awards = new List<AvailableReward>();
        /// <summary>
        /// Static, so a tap on any offer blocks opening another modal until the current push
        /// finishes plus a one-second delay.
        /// </summary>
        private static bool _isPushingModal;
        private IXamarinTracker _xamarinTracker;

        public BonusOfferPageViewModel(
            long bonusOfferId, 
            string title, 
            string offerDesc, 
            int progress, 
            int goal, 
            string legalText, 
            DateTime expiresDate, 
            bool isFreshMission, 
            string progressDesc, 
            List<AvailableReward> awards, 
            MissionState missionState,
            string campaignId, 
            string totalReward,
            bool isTriggerBetSettled,
            IXamarinTracker xamarinTracker,
            bool isLiveBettingOffer,
            string triggerAction,
            string rewardSummary)
        {
            BonusOfferId = bonusOfferId;
            Title = title;
            OfferDescription = offerDesc;
            Progress = progress;
            Goal = goal;
            LegalText = legalText; 
            ExpirationDate = expiresDate;
            MissionState = missionState;
            _campaignId = campaignId;
            _xamarinTracker = xamarinTracker;

            // Whole days, truncated toward zero, measured from the local DateTime.Now at
            // construction only. For example, 36 hours left gives 1, and a past date gives zero or
            // a negative number. It must be set before GetExpirationString runs.
            ExpiresInDays = (int)(ExpirationDate - DateTime.Now).TotalDays;
            ExpirationShortDate = ExpirationDate.ToString("MM/dd");
            ExpirationShortDateWithYear = ExpirationDate.ToString("MM/dd/yyyy");
            // Depends on MissionState, ExpiresInDays and ExpirationShortDate, which are all
            // assigned above.
            ExpirationString = GetExpirationString();

            IsFreshStartMission = isFreshMission;
            ProgressDescription = progressDesc;
            Awards = awards;

            if (MissionState == MissionState.Available)
            {
                // This happens before the split below, so for available missions the appended
                // offer description ends up in ProgressDescSplit1.
                ProgressDescription = ProgressDescription + " " + OfferDescription;
                IsAvailableMission = true;
            }

            if (isTriggerBetSettled)
            {
                ProgressDescription = ProgressDescription + "*";
                // The asterisk added to the progress text points to the settlement notice appended
                // to the long expiry date.
                ExpirationShortDateWithYear = ExpirationShortDateWithYear + ". *" + Strings.BetSettlementNoticeForReward;
            }

            // Splits the text on single spaces into three parts so the view can style them
            // separately. For example, "Bet 3 more times to win" gives "Bet", " 3 more " and
            // "times to win". With fewer than four words, the whole text stays in the first part.
            if (missionState == MissionState.Assigned && ProgressDescription.Contains("more"))
            {
                var splitDesc = ProgressDescription.Split(' ');
                if (splitDesc.Length < 4)
                {
                    ProgressDescSplit1 = ProgressDescription;
                }
                else
                {
                    ProgressDescSplit1 = splitDesc[0];
                    ProgressDescSplit2 = " " + splitDesc[1] + " " + splitDesc[2] + " ";
                    var remaining = splitDesc.Skip(3).ToArray();
                    ProgressDescSplit3 = string.Join(" ", remaining);
                }
            }
            else
            {
                ProgressDescSplit1 = ProgressDescription;
            }
            
            IsCompletedMission = missionState == MissionState.Completed;
            IsZeroProgress = progress.Equals(0);
            IsProgress = !IsZeroProgress;
            ProgressOpacity = 1;
            // Reaching the goal exactly dims the progress display to half opacity.
            if (progress.Equals(goal))
            {
                ProgressOpacity = 0.5;
            }
            TotalReward = totalReward;
            RewardSummary = rewardSummary;
            SplitTotalRewardText(totalReward);
		    // Reads MissionState, so it must run after that property is set.
		    AssignCTATextAndStyle(triggerAction);
            // Pushes a new BonusOfferPage that shares this view model and logs a tap event. It
            // then keeps the static flag set for another second so repeated taps cannot stack
            // modals. If the push, the tracking call or the delay throws, the flag is cleared so
            // later taps still work.
            ArrowCommand = new Command(async ()  =>
            {
                if(_isPushingModal)
                {
                    return;
                }

                _isPushingModal = true;
                try
                {
                    var bop = new BonusOfferPage() {BindingContext = this};
                    await App.DependencyLocator.Get<IGamingNavigationContext>().PushModalAsync(bop);
                
                    _xamarinTracker.TrackCustomTapEvent(bop.Content, new Dictionary<string, object>
                    {
                        {"Action", "ModalOpened"}
                    });
                    await Task.Delay(1000);
                    _isPushingModal = false;
                }
		        catch
                {
                    _isPushingModal = false;
                }
            });

            // Opt-in is wired only when a campaign id exists. An available mission without one
            // leaves both CTA commands null, and completed missions get neither command.
            if (missionState == MissionState.Available && _campaignId != null)
            {
                BonusOfferViewCTACommand = new Command(OptIn);
                BonusOfferModalCTACommand = new Command(OptIn);
            }
            else if (missionState == MissionState.Assigned)
            {
                // Only the modal CTA is set for assigned missions. The trigger action picks the
                // deep-link target, and any other action goes to live betting or home. Each link
                // uses the brand's deeplink scheme.
                BonusOfferModalCTACommand = new Command(() =>
                {
                    switch(triggerAction)
                    {
                        case "Casino Transaction":
                        {
                            App.DependencyLocator.Get<IGamingNavigationContext>().HandleDeeplink(
                                    $"{BrandConfigUtility.GetDeeplinkFormat()}://sb/multi_prod/casino",
                                    true);
                            break;
                        }
                        case "PoolsEntry":
                        {
                            App.DependencyLocator.Get<IGamingNavigationContext>().HandleDeeplink(
                                    $"{BrandConfigUtility.GetDeeplinkFormat()}://sb/multi_prod/pools", true);
                            break;
                        }
                        default:
                        {
                            if(isLiveBettingOffer)
                            {
                                App.DependencyLocator.Get<IGamingNavigationContext>().HandleDeeplink(
                                    $"{BrandConfigUtility.GetDeeplinkFormat()}://sb/live",
                                    true);
                            }
                            else
                            {
                                App.DependencyLocator.Get<IGamingNavigationContext>().HandleDeeplink(
                                    $"{BrandConfigUtility.GetDeeplinkFormat()}://sb/home", true);
                            }
                                
                            break;
                        }
                        
                    }
                });
            }
        }

        /// <summary>
        /// Branch order matters: available missions always show the opt-in date, whatever the day
        /// count. Otherwise 0 shows the "today" text and 1 uses the single-day string. Any count up
        /// to 90, including negative ones, uses the plural string, and anything above 90 falls back
        /// to "Expires MM/dd".
        /// </summary>
        private string GetExpirationString()
        {
            if (MissionState == MissionState.Available)
            {
                return string.Format(Strings.OptInExpiration, ExpirationShortDate);
            }
            if (ExpiresInDays == 0)
            {
                return Strings.BonusOffersExpirationToday;
            }
            if (ExpiresInDays <= 90)
            {
                return ExpiresInDays == 1
                    ? string.Format(Strings.BonusOffersExpirationSingleDay, ExpiresInDays)
                    : string.Format(Strings.BonusOffersExpiration, ExpiresInDays);
            }

            return "Expires " + ExpirationShortDate;
        }

        /// <summary>
        /// Any trigger action other than the two matched names, null included, keeps the bet-now
        /// text. This mirrors the deep-link switch in the constructor.
        /// </summary>
        private string GetCTAText(string triggerAction)
        {
            var ctaText = Strings.BetNowButton;
            switch (triggerAction)
            {
                case "Casino Transaction":
                    ctaText = Strings.PlayNowButton;
                    break;
                case "PoolsEntry":
                    ctaText = Strings.EnterNowButton;
                    break;
            }
            return ctaText;
        }
        
        /// <summary>
        /// Assigned and Available share the same color resources and differ only in text and dial
        /// visibility. Completed uses a transparent fill with the secondary text color. Any other
        /// state leaves CTAText null, and colors stay at their defaults when Application.Current is
        /// null.
        /// </summary>
        private void AssignCTATextAndStyle(string triggerAction)
        {
            switch (MissionState)
            {
                case MissionState.Assigned:
                    CTAText = GetCTAText(triggerAction);
                    IsProgressDialVisible = true;

                    if (Application.Current != null)
                    {
                        CTAButtonBackgroundColor = (Color) Application.Current.Resources["CTA_BUTTON_BACKGROUND"];
                        CTAButtonBorderColor = (Color) Application.Current.Resources["CTA_BUTTON_BACKGROUND"];
                        CTATextColor = (Color) Application.Current.Resources["CTA_BUTTON_TEXT"];
                    }
                    break;
                
                case MissionState.Available:
                    CTAText = Strings.OptInButton;
                    IsProgressDialVisible = false;
                        
                    if (Application.Current != null)
                    {
                        CTAButtonBackgroundColor = (Color) Application.Current.Resources["CTA_BUTTON_BACKGROUND"];
                        CTAButtonBorderColor = (Color) Application.Current.Resources["CTA_BUTTON_BACKGROUND"];
                        CTATextColor = (Color) Application.Current.Resources["CTA_BUTTON_TEXT"];
                    }
                    break;    
                
                case MissionState.Completed:
                    CTAText = "Completed";
                    IsProgressDialVisible = false;
                        
                    if (Application.Current != null)
                    {
                        CTAButtonBackgroundColor = Color.Transparent;
                        CTAButtonBorderColor = (Color) Application.Current.Resources["SECONDARY_TXT"];
                        CTATextColor = (Color) Application.Current.Resources["SECONDARY_TXT"];
                    }
                    break;
            }
        }

        /// <summary>
        /// async void because it runs as a Command callback. It builds the gateway URI with the
        /// campaign id as the s value, then tries to close the current modal, ignoring any failure.
        /// It then hands the URI to the app's URL handling, which needs Application.Current to be
        /// an App.
        /// </summary>
        private async void OptIn()
        {
            var apiBase = App.DependencyLocator.Get<IGamingNetworkEngine>().BrandBase;
            var uri = new Uri(apiBase.BaseUri + "gateway?s=" + _campaignId);

            try
            {
                await App.DependencyLocator.Get<IGamingNavigationContext>().PopModalAsync();
            }
            catch
            {
                //ignored
            }

            ((App)Application.Current).OnOpenUrl(uri);
        }

        /// <summary>
        /// Produces an "Earn" lead-in, a value and trailing text. Fixed boost names keep the whole
        /// text as the value and get an article that fits the name. Null or empty input leaves all
        /// three parts null.
        /// </summary>
        private void SplitTotalRewardText(string totalReward)
        {
            if (totalReward == "Multiple Rewards")
            {
                TotalRewardValue = totalReward;
                TotalRewardCurrency = "";
                TotalRewardWinClaim = "Earn ";
                return;
            }
            
            if (totalReward == "Profit Boost" || totalReward == "Bet Boost")
            {
                TotalRewardValue = totalReward;
                TotalRewardCurrency = "";
                TotalRewardWinClaim = "Earn a ";
                return;
            }
            
            if (totalReward == "Odds Boost" )
            {
                TotalRewardValue = totalReward;
                TotalRewardCurrency = "";
                TotalRewardWinClaim = "Earn an ";
                return;
            }
            
            if (string.IsNullOrEmpty(totalReward))
            {
                return;
            }

            var reward = totalReward.Split(' ');
            int sliceIndex;
            // If the text contains "x", the value takes its first two words, or three if "Net"
            // also appears. Otherwise it takes the first word only. For example, "$25 Free Bet"
            // gives the value "$25" and the currency " Free Bet".
            if (totalReward.Contains("x"))
            {
                TotalRewardWinClaim = "Earn ";
                if (totalReward.Contains("Net"))
                {
                    sliceIndex = 3;
                }
                else
                {
                    sliceIndex = 2;
                }
            }
            else
            {
                TotalRewardWinClaim = "Earn ";
                sliceIndex = 1;
            }

            // With fewer words than sliceIndex, only the lead-in is set and the value and currency
            // stay null.
            if (reward.Length >= sliceIndex)
            {
                if (sliceIndex == 3)
                {
                    TotalRewardValue = reward[0] + " " + reward[1] + " " + reward[2];
                }
                else if (sliceIndex == 2)
                {
                    TotalRewardValue = reward[0] + " " + reward[1];
                }
                else
                {
                    TotalRewardValue = reward[0] == null ? "" : reward[0];
                }
                // Skips the first sliceIndex words and appends each remaining word after a space
                // to a string that starts as null, which leaves a leading space.
                int i = 0;
                foreach (var r in reward)
                {
                    if (i < sliceIndex)
                    {
                        i++;
                        continue;
                    }

                    i++;
                    TotalRewardCurrency = TotalRewardCurrency + " " + r;
                }
            }
        }

        [TrackProperty("Progress")]
        public int Progress { get; }

        [TrackProperty("Goal")]
        public int Goal { get; }

        [TrackProperty("Title")]
        public string Title { get; }

        public string OfferDescription { get; }

        public DateTime ExpirationDate { get; }

        [TrackProperty("ExpiresInDays")]
        public int  ExpiresInDays { get; }

        public string ExpirationShortDate { get; }

        public string ExpirationShortDateWithYear { get; }

        public bool IsProgressDialVisible { get; private set; }
        
        public string ProgressDescription { get; }

        public string LegalText { get; }
        
        public string CTAText { get; private set; }
        
        public bool IsFreshStartMission { get; }
        
        [TrackProperty("Status")]
        public MissionState MissionState { get; }
        
        [TrackProperty("BonusOfferId")]
        public long BonusOfferId { get; }

        public Command BonusOfferModalCTACommand { get; }

        public Color CTAButtonBackgroundColor { get; private set; }

        public Color CTAButtonBorderColor { get; private set; }

        public Color CTATextColor { get; private set; }

        public bool IsAvailableMission { get; private set; }

        public string ProgressDescSplit1 { get; }
        public string ProgressDescSplit2 { get; }
        public string ProgressDescSplit3 { get; }

        public bool IsZeroProgress { get; }

        public bool IsProgress { get; }

        public double ProgressOpacity { get; }

        /// <summary>
        /// The only property that raises change notifications, through SetProperty. The
        /// constructor's assignment also goes through that path.
        /// </summary>
        public List<AvailableReward> Awards
        {
            get => _awards;
            set => SetProperty(ref _awards, value);
        }

        public Command BonusOfferViewCTACommand { get; }
        
        public Command ArrowCommand { get; }

        public bool IsCompletedMission { get; }

        public string ExpirationString { get; }
        
        public string TotalReward { get; }
        
        public string RewardSummary { get; }

        public string TotalRewardValue { get; private set; }

        public string TotalRewardCurrency { get; private set; }

        public string TotalRewardWinClaim { get; private set; }
    }

    /// <summary>
    /// One requirement row. CheckMarkSource picks an image name from IsCompleted at construction,
    /// and nothing shown here updates it later.
    /// </summary>
    public class AvailableReward
    {
        public AvailableReward(bool isCompleted, string reqString, string awardString)
        {
            IsCompleted = isCompleted;
            RequirementString = reqString;
            AwardString = awardString;
            CheckMarkSource = IsCompleted ? "greencheck" : "dottedCircle";
        }

        public bool IsCompleted { get; private set; }
        
        public string RequirementString { get; private set; }
        
        public string AwardString { get; private set; }

        public string CheckMarkSource { get; private set; }
    }
}

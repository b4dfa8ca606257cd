/*
 * Backs the bet slip's rewards page by turning the user's available rewards into item view models
 * matched against the bets now on the slip. The constructor subscribes to login and logout and,
 * when logged in, starts a rewards fetch on a background task. LoadItems shows cached rewards
 * first if that fetch is still running, then awaits it and rebuilds the list only when the fresh
 * response differs. RefreshState sets exactly one of four state flags from the auth module and
 * Items. Dispose unsubscribes, drops the task and clears items, and its _disposed flag makes a
 * pending LoadItems stop after its await.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    public class BetSlipMyRewardsViewModel
        : BaseViewModel, IDisposable
    {
        public BetSlipMyRewardsViewModel()
            : base()
        {
            CloseBetSlipMyRewardsCommand = new Command(CloseBetSlipMyRewards);
            OpenPromosPageCommand = new Command(OpenPromosPage);
            ContactSupportCommand = new Command(ContactSupport);
            LogInCommand = new Command(LogIn);

            // The module keeps these handlers until Dispose removes them, so each instance must be
            // disposed to release them.
            _authenticationModule = BettingApp.Instance.AuthenticationModule;
            _authenticationModule.LoggedIn += OnLoggedIn;
            _authenticationModule.LoggedOut += OnLoggedOut;

            if (_authenticationModule.IsLoggedIn)
            {
                // IsLoading stays true until LoadItems finishes.
                IsLoading = true;

                // When logged out at this point the task stays null; LoadItems only reads it while
                // logged in, and OnLoggedIn assigns a new one before calling LoadItems.
                _getRewardsTask = Task.Run(() => BettingApp.Instance.RewardsModule.GetRewards(true));

                // The cache sets the two availability flags early, before LoadItems builds any
                // Items.
                var cachedResponse = BettingApp.Instance.RewardsModule.GetCachedRewards();
                if (IsResponseValid(cachedResponse))
                {
                    AreRewardsAvailable = cachedResponse.AvailableRewards?.Count > 0;
                    NoRewardsAvailable = !AreRewardsAvailable;
                }
            }
            else
            {
                IsLoggedOut = true;
            }
        }

        /// <summary>
        /// Set by Dispose and checked after each await in LoadItems so a late fetch result is
        /// dropped.
        /// </summary>
        private bool _disposed;

        private IAuthenticationModule _authenticationModule;
        private Task<GetRewardsResponse> _getRewardsTask;

        private List<BetSlipMyRewardsItemViewModel> _items;
        private bool _areRewardsAvailable;
        private bool _noRewardsAvailable;
        private bool _somethingWentWrong;
        private bool _isLoggedOut;
        private bool _isLoading;

        public List<BetSlipMyRewardsItemViewModel> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        public bool AreRewardsAvailable
        {
            get => _areRewardsAvailable;
            set => SetProperty(ref _areRewardsAvailable, value);
        }

        public bool NoRewardsAvailable
        {
            get => _noRewardsAvailable;
            set => SetProperty(ref _noRewardsAvailable, value);
        }

        public bool SomethingWentWrong
        {
            get => _somethingWentWrong;
            set => SetProperty(ref _somethingWentWrong, value);
        }

        public bool IsLoggedOut
        {
            get => _isLoggedOut;
            set => SetProperty(ref _isLoggedOut, value);
        }

        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }
        
        public Command CloseBetSlipMyRewardsCommand { get; }
        public Command OpenPromosPageCommand { get; }
        public Command ContactSupportCommand { get; }
        public Command LogInCommand { get; }

        public void Dispose()
        {
            _disposed = true;

            {
                if (_authenticationModule != null)
                {
                    _authenticationModule.LoggedIn -= OnLoggedIn;
                    _authenticationModule.LoggedOut -= OnLoggedOut;

                    _authenticationModule = null;
                }
            }

            // The task is only dropped, not cancelled; a LoadItems still awaiting it sees
            // _disposed and returns.
            _getRewardsTask = null;

            ClearItems();
        }

        private void ClearItems()
        {
            // A snapshot array is taken so the loop does not enumerate the list that is cleared
            // afterwards.
            var items = Items?.ToArray();

            if (items != null)
            {
                foreach (var item in items)
                {
                    // Each item's references to slip bets are dropped, so cleared items no longer
                    // point at the bet slip.
                    item.AvailableBets.Clear();
                    item.AvailableBets = null;
                    item.AppliedBet = null;
                }

                Items?.Clear();
                Items = null;
            }
        }

        private void LogIn()
        {
            // The login request is sent as a message with this view model as sender, leaving the
            // handling to the message's subscribers.
            MessagingCenter.Send(this, "BetSlipMyRewardsLogin");
        }

        /// <summary>
        /// Runs as async void, so failures are caught inside; when logged out it only refreshes the
        /// state and ends loading. If the fetch has already completed, cachedRewardsResponse stays
        /// null, so any non-null fresh response counts as different and the list is built from it.
        /// </summary>
        public async void LoadItems()
        {
            if (_authenticationModule.IsLoggedIn)
            {
                GetRewardsResponse cachedRewardsResponse = null;

                if (!_getRewardsTask.IsCompleted)
                {
                    cachedRewardsResponse = BettingApp.Instance.RewardsModule.GetCachedRewards();

                    if (IsResponseValid(cachedRewardsResponse))
                    {
                        // While the fetch runs, a valid cache is shown right away with its state;
                        // the fresh result may replace it below.
                        Items = GetRewards(cachedRewardsResponse); // Load from cache - if available - before updating from fresh response below
                        RefreshState();
                    }
                }

                try
                {
                    var rewardsResponse = await _getRewardsTask;
                    if (_disposed)
                    {
                        return; // Bail if deactivated
                    }

                    // When the fresh response matches the cached one field by field, the cached
                    // list is kept.
                    if (AreResponsesDifferent(rewardsResponse, cachedRewardsResponse))
                    {
                        Items = GetRewards(rewardsResponse);
                    }
                }
                catch (Exception ex)
                {
                    if (_disposed)
                    {
                        return; // Bail if deactivated
                    }

                    // Null Items marks a failure, and RefreshState turns it into
                    // SomethingWentWrong.
                    Items = null;

                    ex.Track();
                }
            }

            RefreshState();
            IsLoading = false;
        }

        /// <summary>
        /// The auth module is null only after Dispose, and that case is shown as
        /// SomethingWentWrong.
        /// </summary>
        private void RefreshState()
        {
            if (_authenticationModule == null)
            {
                IsLoggedOut = false;
                SomethingWentWrong = true;
                AreRewardsAvailable = false;
                NoRewardsAvailable = false;
            }
            else if (!_authenticationModule.IsLoggedIn)
            {
                IsLoggedOut = true;
                SomethingWentWrong = false;
                AreRewardsAvailable = false;
                NoRewardsAvailable = false;
            }
            else
            {
                IsLoggedOut = false;

                var items = Items;
                // GetRewards returns null for an invalid response and an empty list for a valid
                // response with no rewards, so the two cases lead to different flags.
                if (items == null)
                {
                    SomethingWentWrong = true;
                    AreRewardsAvailable = false;
                    NoRewardsAvailable = false;
                }
                else if (items.Count > 0)
                {
                    SomethingWentWrong = false;
                    AreRewardsAvailable = true;
                    NoRewardsAvailable = false;
                }
                else
                {
                    SomethingWentWrong = false;
                    AreRewardsAvailable = false;
                    NoRewardsAvailable = true;
                }
            }
        }

        /// <summary>
        /// A response is usable only when present and not flagged with IsApiResponseNull.
        /// </summary>
        private static bool IsResponseValid(GetRewardsResponse response)
        {
            return response != null && !response.IsApiResponseNull;
        }

        private static List<BetSlipMyRewardsItemViewModel> GetRewards(GetRewardsResponse response)
        {
            if (!IsResponseValid(response))
            {
                return null;
            }

            if (!(response.AvailableRewards?.Count > 0))
            {
                return new List<BetSlipMyRewardsItemViewModel>();
            }

            var rewards = new List<BetSlipMyRewardsItemViewModel>();

            // The candidate bets are the slip's single bets, plus the parlay bet when there is
            // one.
            var betSlipBindingContext = BettingApp.Instance.BetSlipState.BetSlipBindingContext;
            var betSlipBets = betSlipBindingContext.SingleBets.Select(x => x.SlipBetViewModel).ToList();
            if (betSlipBindingContext.ParlayBet != null)
            {
                betSlipBets.Add(betSlipBindingContext.ParlayBet.SlipBetViewModel);
            }

            var rank = 0;
            // Dated rewards come first in ascending expiry, then undated ones in their original
            // order. For example, A undated, B expiring later and C expiring sooner give C, B, A
            // with ranks 0, 1 and 2.
            var rewardsList = response.AvailableRewards.Where(x => x.ExpirationDate.HasValue).OrderBy(x => x.ExpirationDate).Concat(response.AvailableRewards.Where(x => !x.ExpirationDate.HasValue));
            foreach (var reward in rewardsList)
            {
                // Group rewards use GroupRewardId as their Id, and that Id is what slip bet reward
                // entries are matched against.
                var id = reward.GroupReward ? reward.GroupRewardId : reward.RewardId;

                var item = new BetSlipMyRewardsItemViewModel()
                {
                    Id = id,
                    BonusText = reward.BonusText,
                    BonusTitle = reward.BonusTitle,
                    BetNowLink = GetActualBetNowLink(reward),
                    Rank = rank,
                    BonusId = reward.BonusId,
                    AvailableBets = new List<SlipBetViewModel>(),
                    ProviderOutcomeIds = new List<string>(),
                };

                rank++;

                if (reward.ExpirationDate.HasValue)
                {
                    // The expiry is shown in local time with the local zone name, picked by
                    // whether daylight saving applies at that moment.
                    var localExperationDateTime = reward.ExpirationDate.Value.ToLocalTime();

                    var timeZone = System.TimeZoneInfo.Local.IsDaylightSavingTime(localExperationDateTime)
                        ? System.TimeZoneInfo.Local.DaylightName
                        : System.TimeZoneInfo.Local.StandardName;

                    // A past expiry gives negative hours, so it also counts as within 24 hours.
                    item.ExpiresIn24Hours = localExperationDateTime.Subtract(DateTime.Now).TotalHours < 24;
                    item.ExpirationDateTime = $"EXP {localExperationDateTime.ToShortDateString()} AT {localExperationDateTime.ToShortTimeString()} {timeZone}";
                }

                string appliedProviderOutcomeId = null;
                var isApplied = false;
                foreach (var betSlipBet in betSlipBets)
                {
                    // A bet counts as available only when its first reward group has an entry with
                    // a non-null matching Id; outcome ids and bets are added in step, so their
                    // index 0 entries belong together.
                    var add = betSlipBet.RewardsList?.FirstOrDefault(x => x.IsFirstGroup)?.FirstOrDefault(x => x.Id != null && x.Id == id);
                    if (add != null)
                    {
                        item.ProviderOutcomeIds.Add(add.ProviderOutcomeId);
                        item.AvailableBets.Add(betSlipBet);
                    }

                    // The applied check is separate from availability: when several bets have this
                    // reward applied, the last one wins, and the outcome id is null if that bet
                    // had no matching first-group entry.
                    var appliedId = betSlipBet.AppliedReward?.Id;
                    if (appliedId != null && appliedId == id)
                    {
                        isApplied = true;
                        appliedProviderOutcomeId = add?.ProviderOutcomeId;
                        item.AppliedBet = betSlipBet;
                    }
                }

                // For example, no applied bet and one available bet gives AvailableForOne, with
                // the outcome id taken from ProviderOutcomeIds.
                item.UpdateAvailability(isApplied, appliedProviderOutcomeId);

                rewards.Add(item);
            }

            return rewards;
        }

        private void CloseBetSlipMyRewards()
        {
            BettingApp.Instance.BetSlipNavigator.CloseBetSlipMyRewardsPage();
        }

        private void ContactSupport()
        {
            var navigationContext = BettingApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();
            // The deep link scheme comes from brand config.
            navigationContext.OpenDeeplink($"{BrandConfigUtility.GetDeeplinkFormat()}://sb/contactus");
        }

        private async void OpenPromosPage()
        {
            try
            {
                // Both pages are closed before the promos link opens; as async void, errors are
                // tracked here and not rethrown.
                await BettingApp.Instance.BetSlipNavigator.CloseBetSlipMyRewardsPage();
                await BettingApp.Instance.BetSlipNavigator.CloseBetSlip();

                var navigationContext = BettingApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();
                navigationContext.OpenDeeplink($"{BrandConfigUtility.GetDeeplinkFormat()}://sb/promos");
            }
            catch (Exception ex)
            {
                ex.Track();
            }
        }

        /// <summary>
        /// The new task replaces any earlier one, and the state update and LoadItems run on the
        /// main thread through BeginInvokeOnMainThread.
        /// </summary>
        private void OnLoggedIn(object sender, EventArgs e)
        {
            // This is how we mark rewards as viewed.  We must mark them as viewed when user views myRewards page, and not when betSlip is closed, because user can go another page before closing lightbox.
            _getRewardsTask = Task.Run(() => BettingApp.Instance.RewardsModule.GetRewards(true));

            Device.BeginInvokeOnMainThread(() =>
            {
                IsLoading = true;
                LoadItems();
            });
        }

        private void OnLoggedOut(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // After the items are cleared, RefreshState sees the logged-out module and shows
                // only IsLoggedOut.
                ClearItems();
                RefreshState();
            });
        }

        /// <summary>
        /// One outcome id gives an addbet link. Several ids on one event give an event link, and
        /// several events in one event group and one display group give a league link. Any other
        /// case with several ids returns the home link without reading BetNowLink, and with no ids
        /// a non-empty BetNowLink is used.
        /// </summary>
        private static string GetActualBetNowLink(Reward reward)
        {
            if (reward.ProviderOutcomeIds != null && reward.ProviderOutcomeIds.Count > 0)
            {
                if (reward.ProviderOutcomeIds.Count > 1)
                {
                    // Multiple bets:
                    if (reward.EventIds?.Count == 1)
                    {
                        return $"{BrandConfigUtility.GetDeeplinkFormat()}://sb/event/{reward.EventIds.FirstOrDefault()}";
                    }
                    else if (reward.EventIds?.Count > 1)
                    {
                        if (reward.EventGroupIds?.Count == 1)
                        {
                            if (reward.DisplayGroupIds?.Count == 1)
                            {
                                return $"{BrandConfigUtility.GetDeeplinkFormat()}://sb/league/{reward.DisplayGroupIds.FirstOrDefault()}/{reward.EventGroupIds.FirstOrDefault()}";
                            }
                        }
                    };
                }
                else
                {
                    // Single bet:
                    var providerOutcomeId = reward.ProviderOutcomeIds[0];
                    return $"{BrandConfigUtility.GetDeeplinkFormat()}://sb/addbet/{providerOutcomeId}";
                }
            }
            else if (!string.IsNullOrEmpty(reward.BetNowLink))
            {
                var actualLink = reward.BetNowLink;
                if (!actualLink.StartsWith("http") && !actualLink.StartsWith(BrandConfigUtility.GetDeeplinkFormat()))
                {
                    actualLink = "http://" + actualLink;
                }

                return actualLink;
            }

            return $"dksb://sb/home";
        }

        /// <summary>
        /// Rewards are compared by position, so the same rewards in another order count as
        /// different. Only the fields checked here are compared, so a change in other fields, such
        /// as ProviderOutcomeIds, leaves the cached list in place. Any exception counts as
        /// different, which forces a rebuild.
        /// </summary>
        private static bool AreResponsesDifferent(GetRewardsResponse response1, GetRewardsResponse response2)
        {
            try
            {
                if (response1 == null && response2 == null)
                {
                    return false;
                }

                if (response1 == null)
                {
                    return true;
                }

                if (response2 == null)
                {
                    return true;
                }

                if (response1.IsApiResponseNull != response2.IsApiResponseNull)
                {
                    return true;
                }

                var availableRewards1 = response1.AvailableRewards;
                var availableRewards2 = response2.AvailableRewards;

                if (availableRewards1 == null && availableRewards2 == null)
                {
                    return false;
                }

                if (availableRewards1 == null)
                {
                    return true;
                }

                if (availableRewards2 == null)
                {
                    return true;
                }

                if (availableRewards1.Count != availableRewards2.Count)
                {
                    return true;
                }

                for (var i = 0; i < availableRewards1.Count; i++)
                {
                    var availableReward1 = availableRewards1[i];
                    var availableReward2 = availableRewards2[i];

                    if (availableReward1.GroupRewardId != availableReward2.GroupRewardId)
                    {
                        return true;
                    }

                    if (availableReward1.RewardId != availableReward2.RewardId)
                    {
                        return true;
                    }

                    if (availableReward1.BonusText != availableReward2.BonusText)
                    {
                        return true;
                    }

                    if (availableReward1.BonusTitle != availableReward2.BonusTitle)
                    {
                        return true;
                    }

                    if (availableReward1.BetNowLink != availableReward2.BetNowLink)
                    {
                        return true;
                    }

                    if (availableReward1.BonusId != availableReward2.BonusId)
                    {
                        return true;
                    }

                    if (availableReward1.ExpirationDate != availableReward2.ExpirationDate)
                    {
                        return true;
                    }
                }

                return false;
            }
            catch
            {
                return true;
            }
        }
    }
}

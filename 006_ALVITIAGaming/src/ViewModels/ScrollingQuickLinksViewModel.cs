/*
 * Fetches two rows of sportsbook quick links from a platform-specific endpoint and builds one
 * QuickLinkViewModel list per row, pairing each link with a sport model. The constructor starts a
 * load, and SetQuickLinks joins a load already in flight instead of starting another. Each
 * response is compared with the previous one, so an unchanged or null result skips the rebuild.
 * Visibility requires two non-empty rows and the quick-links feature flag. Exceptions are sent to
 * the tracker and leave the current lists untouched.
 */
using ALVITIA.Gaming.Api.QuickLink;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class ScrollingQuickLinksViewModel : BaseViewModel
    {
        private List<QuickLinkViewModel> _quickLinksItemsSourceOdds;
        private List<QuickLinkViewModel> _quickLinksItemsSourceEvens;
        private QuickLinkApiClient _quickLinkClient;
        private QuickLinksResponse _previousQuickLinksResponse;
        private QuickLinksResponse _quickLinksResponse;

        private bool _isQuickLinkCallBeingMade = false;

        private bool _areQuickLinksVisible = true;
        public Task Loading { get; private set; }
        public ScrollingQuickLinksViewModel(INavigationContext navigationContext)
        {
            QuickLinksItemsSourceOdds = new List<QuickLinkViewModel>();
            QuickLinksItemsSourceEvens = new List<QuickLinkViewModel>();
            _quickLinkClient = new QuickLinkApiClient(navigationContext);
            Loading = LoadQuickLinks();
        }
        public List<QuickLinkViewModel> QuickLinksItemsSourceOdds
        {
            get { return _quickLinksItemsSourceOdds; }
            set
            {
                _quickLinksItemsSourceOdds = value;
                OnPropertyChanged(nameof(QuickLinksItemsSourceOdds));
            }
        }
        public List<QuickLinkViewModel> QuickLinksItemsSourceEvens
        {
            get { return _quickLinksItemsSourceEvens; }
            set
            {
                _quickLinksItemsSourceEvens = value;
                OnPropertyChanged(nameof(QuickLinksItemsSourceEvens));
            }
        }
        public bool AreQuickLinksVisible
        {
            get { return _areQuickLinksVisible; }
            set
            {
                _areQuickLinksVisible = value;
                OnPropertyChanged(nameof(AreQuickLinksVisible));
            }
        }
        private async Task LoadQuickLinks()
        {
            if (_isQuickLinkCallBeingMade)
            {
                return;
            }
            try
            {
                _isQuickLinkCallBeingMade = true;
                // Any platform other than Android uses the iOS endpoint.
                string quickLinkEndpoint = Device.RuntimePlatform == "Android" ? "sbandroidquicklinks" : "sbiosquicklinks";
                _quickLinksResponse = await _quickLinkClient.GetQuickLinks(quickLinkEndpoint);
                // For an unchanged response, visibility can only stay as it is or turn off through
                // the feature flag.
                if (IsSameResponse(_previousQuickLinksResponse, _quickLinksResponse))
                {
                    _isQuickLinkCallBeingMade = false;
                    AreQuickLinksVisible = AreQuickLinksVisible && FeatureManager.IsSB_HomePageQuickLinks_Enabled();
                    return;
                }
                _previousQuickLinksResponse = _quickLinksResponse;
                if (_quickLinksResponse == null)
                {
                    // A null response only gets here when there was no previous one.
                    // _previousQuickLinksResponse has just been set to that null, so this always
                    // sets visibility to false.
                    AreQuickLinksVisible = _previousQuickLinksResponse != null &&
                        _previousQuickLinksResponse.QuickLinks.Count == 2 &&
                        (_previousQuickLinksResponse.QuickLinks[0].Count > 0 && _previousQuickLinksResponse.QuickLinks[1].Count > 0 &&
                        FeatureManager.IsSB_HomePageQuickLinks_Enabled());
                    _isQuickLinkCallBeingMade = false;
                    return;
                }
                AreQuickLinksVisible = _quickLinksResponse?.QuickLinks.Count == 2 &&
                    (_quickLinksResponse.QuickLinks[0].Count > 0 && _quickLinksResponse.QuickLinks[1].Count > 0 && FeatureManager.IsSB_HomePageQuickLinks_Enabled());


                List<QuickLinkViewModel> topQuickLinkViewModels = new List<QuickLinkViewModel>();
                List<QuickLinkViewModel> bottomQuickLinkViewModels = new List<QuickLinkViewModel>();
                var navigationContext = App.DependencyLocator.Get<IGamingNavigationContext>();
                var sportsModule = App.DependencyLocator.Get<ISportsModule>();

                List<List<QuickLink>> quickLinks = _quickLinksResponse.QuickLinks;

                // Visibility was already set to false for this case, and the lists keep their old
                // contents.
                if (quickLinks.Count != 2)
                {
                    return;
                }

                // Puts "Live Now" at the front of the second row and drops its last link, so the
                // row keeps its length: [A,B,C] becomes [Live Now,A,B], and an empty row stays
                // empty. The list is changed in place, and the stored previous response holds this
                // same changed row.
                if (FeatureManager.IsCasinoEnabled() && FeatureManager.IsCasinoInBottomNavEnabled() && quickLinks[1] != null)
                {
                    List<QuickLink> secondRow = quickLinks[1];
                    QuickLink topBannerLiveNow = new QuickLink()
                    {
                        Name = "Live Now",
                        Deeplink = "dksb://sb/live",
                    };
                    secondRow.Insert(0, topBannerLiveNow);
                    secondRow.RemoveAt(secondRow.Count - 1);
                }

                List<QuickLink> topRpw = quickLinks[0];
                List<QuickLink> bottomRow = quickLinks[1];


                // Top-row links get even tab indexes (i*2) and bottom-row links get odd ones
                // (i*2+1), so the two rows interleave as 0,2,4 and 1,3,5.
                for (int i = 0; i < topRpw.Count; i++)
                {
                    var quicklink = topRpw[i];
                    var groupId = quicklink.DisplayGroupId;
                    // Sport models are fetched one at a time. A missing one is replaced by a
                    // placeholder with this group id and a dark grey colour.
                    var sportModel = (await sportsModule.GetModel(groupId)) ?? new Models.SportModel("", groupId, "#424242", null, "", null);
                    topQuickLinkViewModels.Add(new QuickLinkViewModel(quicklink, sportModel, navigationContext, i, i * 2));
                }
                for (int i = 0; i < bottomRow.Count; i++)
                {
                    var quicklink = bottomRow[i];
                    var groupId = quicklink.DisplayGroupId;
                    var sportModel = (await sportsModule.GetModel(groupId)) ?? new Models.SportModel("", groupId, "#424242", null, "", null);
                    bottomQuickLinkViewModels.Add(new QuickLinkViewModel(quicklink, sportModel, navigationContext, i, i * 2 + 1));
                }

                QuickLinksItemsSourceOdds = topQuickLinkViewModels;
                QuickLinksItemsSourceEvens = bottomQuickLinkViewModels;

            }
            catch (Exception e)
            {
                // The tracker is resolved only when an application is running, and the finally
                // block also clears the flag.
                _isQuickLinkCallBeingMade = false;
                if (Application.Current != null)
                {
                    var tracker = App.DependencyLocator.Get<IXamarinTracker>();
                    tracker.TrackEvent("Set Quick link Exception", new Dictionary<string, object> { ["Exception"] = e });
                }
            }
            finally
            {
                _isQuickLinkCallBeingMade = false;
            }
        }

        /// <summary>
        /// If a load is already running, the caller awaits that same task instead of starting a new
        /// request.
        /// </summary>
        public async Task SetQuickLinks()
        {
            if (_isQuickLinkCallBeingMade && Loading != null)
            {
                await Loading;
                return;
            }
            Loading = LoadQuickLinks();
            await Loading;
        }

        /// <summary>
        /// With no previous response the two count as different. A null current response with a
        /// previous one counts as the same, so the old links are kept. Otherwise both must have two
        /// rows, and each row must match in order under QuickLink's default equality.
        /// </summary>
        private bool IsSameResponse(QuickLinksResponse previousResponse, QuickLinksResponse currentResponse)
        {
            if (previousResponse == null)
            {
                return false;
            }
            if (currentResponse == null)
            {
                return true;
            }
            var pQuicklinks = previousResponse.QuickLinks;
            var cQuicklinks = currentResponse.QuickLinks;

            return pQuicklinks.Count == 2 && cQuicklinks.Count == 2 &&
                pQuicklinks[0].SequenceEqual(cQuicklinks[0]) && pQuicklinks[1].SequenceEqual(cQuicklinks[1]);
        }
    }
}

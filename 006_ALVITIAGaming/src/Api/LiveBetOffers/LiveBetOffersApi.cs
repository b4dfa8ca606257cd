using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace ALVITIA.Gaming.Api.LiveBetOffers
{
    /// <summary>
    /// The engine is resolved from the locator on every access rather than cached.
    /// </summary>
    public class FeaturedBetOffersApiClient : BaseApiClient, Interfaces.IFeaturedBetOffersApiClient
    {
        IGamingNetworkEngine engine => App.DependencyLocator.Get<IGamingNetworkEngine>();

        /// <summary>
        /// The ordinal values are passed to Get as endpoint ids: GetGameLines=2, GetGameLinesDG=3,
        /// GetGameLinesEG=4. Inserting or reordering members shifts them.
        /// </summary>
        public enum LiveBetOffersEndpoints : int
        {
            // Keep in sync with ordering in code.
            GetFeaturedLiveDisplayGroup,
            GetFeaturedLiveDisplayGroups,
            GetGameLines,
            GetGameLinesDG,
            GetGameLinesEG
        }

        public FeaturedBetOffersApiClient(INavigationContext navigationContext) : base(navigationContext)
        {
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            NetworkErrorApiClientCode = 6;
        }

        public enum DisplayGroupsRequest
        {
            Live,
            GameLines
        }

        /// <summary>
        /// Live and any undefined value both map to "live".
        /// </summary>
        private string GetGroupsRequestValue(DisplayGroupsRequest groupsRequest)
        {
            switch(groupsRequest)
            {
                case DisplayGroupsRequest.GameLines:
                    return "gamelines";
                case DisplayGroupsRequest.Live:
                default:
                    return "live";
            }
        }

        /// <summary>
        /// The plural form is reversed per mode: live uses "displaygroups" and game lines use
        /// "displaygroup".
        /// </summary>
        private string GetDisplayGroupUrlString(DisplayGroupsRequest groupsRequest)
        {
            switch (groupsRequest)
            {
                case DisplayGroupsRequest.GameLines:
                    return "displaygroup";
                case DisplayGroupsRequest.Live:
                default:
                    return "displaygroups";
            }
        }

        /// <summary>
        /// Also reversed from the display group segment: live uses "subcategory" and game lines use
        /// "subcategories".
        /// </summary>
        private string GetSubcategoryUrlString(DisplayGroupsRequest groupsRequest)
        {
            switch (groupsRequest)
            {
                case DisplayGroupsRequest.GameLines:
                    return "subcategories";
                case DisplayGroupsRequest.Live:
                default:
                    return "subcategory";
            }
        }

        /// <summary>
        /// This API request will return the current games under a list of their various categories
        /// Used to populate both in-play lobby and game lines page, depending on request type
        /// </summary>
        /// <returns>LiveDisplayGroupsResponse</returns>
        public async Task<LiveDisplayGroupsResponse> GetPagedFeaturedDisplayGroup(DisplayGroupsRequest groupsRequest)
        {
            // Example: Live requests api/v4/featured/live?format=json.
            return await Get<LiveDisplayGroupsResponse>(engine.SportsbookApi,
                $"api/v4/featured/{GetGroupsRequestValue(groupsRequest)}?format=json",
                // magic value 2 - never change primitive values of this enum
                (int)LiveBetOffersEndpoints.GetGameLines,
                null, null, true, false, true, true);
        }

        /// <summary>
        /// This API request will return all games in a selected displayGroup.
        /// Used to populate both in-play lobby and game lines page, depending on request type
        /// </summary>
        /// <returns>FeaturedDisplayGroup</returns>
        public async Task<FeaturedDisplayGroup> GetPagedFeaturedDisplayGroup(DisplayGroupsRequest groupsRequest, string displayGroupId)
        {
            // Example: GameLines with id "12" requests
            // api/v4/featured/displaygroup/12/gamelines?format=json. A null response throws when
            // FeaturedDisplayGroup is read.
            return (await Get<LiveDisplayGroupResponse>(engine.SportsbookApi,
                            $"api/v4/featured/{GetDisplayGroupUrlString(groupsRequest)}/{displayGroupId}/{GetGroupsRequestValue(groupsRequest)}?format=json",
                            // magic value 3 - never change primitive values of this enum
                            (int)LiveBetOffersEndpoints.GetGameLinesDG,
                            null, null, true, false, true, true)).FeaturedDisplayGroup;
        }

        /// <summary>
        /// This API request will return all games in a selected subcategory.
        /// Used to populate both in-play lobby and game lines page, depending on request type
        /// </summary>
        /// <returns>FeaturedDisplayGroup</returns>
        public async Task<FeaturedDisplayGroup> GetPagedFeaturedDisplayGroup(DisplayGroupsRequest groupsRequest, string displayGroupId, long subcategoryId)
        {
            // Example: Live, "12", 7 requests
            // api/v4/featured/displaygroups/12/subcategory/7/live?format=json.
            return (await Get<LiveDisplayGroupResponse>(engine.SportsbookApi,
                        $"api/v4/featured/{GetDisplayGroupUrlString(groupsRequest)}/{displayGroupId}/{GetSubcategoryUrlString(groupsRequest)}/{subcategoryId}/{GetGroupsRequestValue(groupsRequest)}?format=json",
                        // magic value 4 - never change primitive values of this enum
                        (int)LiveBetOffersEndpoints.GetGameLinesEG,
                        null, null, true, false, true, true)).FeaturedDisplayGroup;
        }

        /// <summary>
        /// This API request will return all games in a selected eventGroup.
        /// </summary>
        /// <returns>FeaturedDisplayGroup</returns>
        public async Task<FeaturedDisplayGroup> GetPagedFeaturedDisplayGroup(DisplayGroupsRequest groupsRequest, string displayGroupId, long subcategoryId, string eventGroupId)
        {
            // Shares endpoint id 4 with the subcategory overload and only adds
            // eventgroup/{eventGroupId} before the mode segment.
            return (await Get<LiveDisplayGroupResponse>(engine.SportsbookApi,
                                    $"api/v4/featured/{GetDisplayGroupUrlString(groupsRequest)}/{displayGroupId}/{GetSubcategoryUrlString(groupsRequest)}/{subcategoryId}/eventgroup/{eventGroupId}/{GetGroupsRequestValue(groupsRequest)}?format=json",
                                    // magic value 4 - never change primitive values of this enum
                (int)LiveBetOffersEndpoints.GetGameLinesEG,
                null, null, true, false, true, true)).FeaturedDisplayGroup;
        }
    }

    #region Response Bindings
    [DataContract]
    public class FeaturedDisplayGroup : DisplayGroup
    {
        [DataMember(Name = "featuredSubcategories")]
        public List<FeaturedSubcategory> FeaturedSubcategories { get; set; }
    }

    [DataContract]
    public class FeaturedEventGroupSubcategory : OfferSubcategory
    {
        [DataMember(Name = "eventGroupId")]
        public string EventGroupId { get; set; } 

        [DataMember(Name = "eventGroupName")]
        public string EventGroupName { get; set; }
    }

    [DataContract]
    public class FeaturedSubcategory
    {
        [DataMember(Name = "subcategoryName")]
        public string SubcategoryName { get; set; }

        [DataMember(Name = "subcategoryId")]
        public int SubcategoryId { get; set; }

        [DataMember(Name = "featuredEventGroupSubcategories")]
        public List<FeaturedEventGroupSubcategory> FeaturedEventGroupSubcategories { get; set; }

        [DataMember(Name = "events")]
        public List<Event> Events { get; set; }
    }

    /// <summary>
    /// Holds a single featured group. Check errorStatus, because a failed call can still
    /// deserialize.
    /// </summary>
    [DataContract]
    public class LiveDisplayGroupResponse
    {
        [DataMember(Name = "featuredDisplayGroup")]
        public FeaturedDisplayGroup FeaturedDisplayGroup { get; set; }

        [DataMember(Name = "errorStatus")]
        public ErrorStatus ErrorStatus { get; set; }
    }

    /// <summary>
    /// Holds the list of featured groups plus the live event count. It shares the errorStatus field
    /// with the single-group response.
    /// </summary>
    [DataContract]
    public class LiveDisplayGroupsResponse
    {
        [DataMember(Name = "featuredDisplayGroups")]
        public List<FeaturedDisplayGroup> FeaturedDisplayGroups { get; set; }

        [DataMember(Name = "totalLiveEvents")]
        public int TotalLiveEvents { get; set; }

        [DataMember(Name = "errorStatus")]
        public ErrorStatus ErrorStatus { get; set; }
    }
    #endregion
}

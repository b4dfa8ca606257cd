/*
 * Four overloads of GetPagedFeaturedDisplayGroup share a DisplayGroupsRequest and add arguments
 * step by step: none, then a display group, a subcategory and an event group. Only the first
 * returns a LiveDisplayGroupsResponse; the others return a single FeaturedDisplayGroup.
 */
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.LiveBetOffers;

namespace ALVITIA.Gaming.Interfaces
{
    #region Interface::IFeaturedBetOffersApiClient

    public interface IFeaturedBetOffersApiClient
    {
        #region Methods::Public

        //! <summary>
        //!   <para>Gets the paged featured display group.</para>
        //! </summary>
        //! <param name="groupsRequest">The search criteria.</param>
        //! <returns>Asynchronous task with <see cref="LiveDisplayGroupsResponse" />.</returns>
        Task<LiveDisplayGroupsResponse>
        GetPagedFeaturedDisplayGroup
        (
            FeaturedBetOffersApiClient.DisplayGroupsRequest groupsRequest
        );

        /// <summary>
        /// Adds displayGroupId, so the result is one FeaturedDisplayGroup instead of the paged
        /// response.
        /// </summary>
        Task<FeaturedDisplayGroup>
        GetPagedFeaturedDisplayGroup
        (
        	FeaturedBetOffersApiClient.DisplayGroupsRequest groupsRequest,
        	string displayGroupId
        );

        /// <summary>
        /// Adds subcategoryId after the display group id.
        /// </summary>
        Task<FeaturedDisplayGroup>
        GetPagedFeaturedDisplayGroup
        (
        	FeaturedBetOffersApiClient.DisplayGroupsRequest groupsRequest,
        	string displayGroupId,
        	long subcategoryId
        );

        /// <summary>
        /// Adds eventGroupId as well; since the overloads have similar shapes, the argument types
        /// decide which one is called.
        /// </summary>
        Task<FeaturedDisplayGroup>
        GetPagedFeaturedDisplayGroup
        (
            FeaturedBetOffersApiClient.DisplayGroupsRequest groupsRequest,
            string displayGroupId,
            long subcategoryId,
            string eventGroupId
        );

        #endregion
    }

    #endregion
}

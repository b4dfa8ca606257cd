/*
 * Fetches one sporting event with its categories from the event API and maps the JSON into the
 * binding types below. GetEvent builds a path from the event id and the app name query, then
 * appends the optional subcategory filters. It then calls the base client's Get with the engine's
 * event host and the GetEvent endpoint code. Errors never leave the client: ThrowOnError is off
 * and any exception becomes null. EventSubCategory reuses OfferSubcategory and only changes how
 * its Name is read from JSON.
 */
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.Api.EventApi
{
    public class EventApiClient : BaseApiClient, Interfaces.IEventApiClient
    {
        IGamingNetworkEngine engine => App.DependencyLocator.Get<IGamingNetworkEngine>();

        public EventApiClient(INavigationContext navigationContext) : base(navigationContext)
        {
            DefaultRetryOptions = new RetryOptions()
            {
                RetryCount = 10,
                ExponentialRetryWait = true
            };

            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            NetworkErrorApiClientCode = (int)GamingApiClients.EventApiClient;

            AddAlertPopOnFailure();
        }

        public enum EventEndpoints : int
        {
            // Keep in sync with code
            GetEvent
        }

        /// <summary>
        /// Both filters are optional; a null value leaves its parameter out of the query entirely.
        /// </summary>
        public class EventQueryParams
        {
            public int? SubcategoryId { get; set; }
            public int? SubcategoryIdToRemoveFromPopular { get; set; }
        }

        public async Task<EventResponse> GetEvent(string eventId, EventQueryParams queryParams = null)
        {
            try
            {
                string url = $"api/v3/event/{eventId}?format=json&{AppNameUtil.GetAppNameQuery()}";

                if (queryParams != null)
                {
                    if (queryParams.SubcategoryId != null)
                    {
                        // The key comes from nameof, so it is the PascalCase property name; for
                        // event "123" and SubcategoryId 5 the url ends with "&SubcategoryId=5".
                        url += $"&{nameof(queryParams.SubcategoryId)}={queryParams.SubcategoryId.Value}";
                    }

                    if (queryParams.SubcategoryIdToRemoveFromPopular != null)
                    {
                        // When both filters are set this follows SubcategoryId, giving
                        // "&SubcategoryId=5&SubcategoryIdToRemoveFromPopular=7" for the values 5
                        // and 7.
                        url += $"&{nameof(queryParams.SubcategoryIdToRemoveFromPopular)}={queryParams.SubcategoryIdToRemoveFromPopular.Value}";
                    }
                }

                return await Get<EventResponse>(engine.EventApi,
                                    url,
                                    // magic number - never modify primitive values of this specific enum
                                    (int)EventEndpoints.GetEvent,
                                    new HttpRequestOptions()
                                    {
                                        ThrowOnError = false // Do not throw error outside the client.
                                    },
                                    null, true, false, false, true);
            } 
            catch(Exception)
            {
                // Null is the only failure signal, so callers must check it before reading Event
                // or EventCategories.
                return null;
            }
        }
    }

    #region Response Bindings
    [DataContract]
    public class EventCategories
    {
        [DataMember(Name = "categoryId")]
        public int CategoryId { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// The JSON key is componentizedOffers while the property name spells the list differently;
        /// serialization follows the key.
        /// </summary>
        [DataMember(Name = "componentizedOffers")]
        public List<EventSubCategory> ComponetizedEventSubCategory { get; set; }

        [DataMember(Name = "tags")]
        public List<string> Tags { get; set; }
    }

    [DataContract]
    public class EventResponse
    {
        [DataMember(Name = "event")]
        public Event Event { get; set; }

        [DataMember(Name = "eventCategories")]
        public List<EventCategories> EventCategories { get; set; }
    }

    [DataContract]
    public class EventSubCategory : OfferSubcategory
    {
        // Note: SubcategoryName vs SubCategoryName (capital 'C')
        [DataMember(Name = "subcategoryName")]
        public string SubCategoryName
        {
            // Reads and writes go straight to the inherited Name, so the subcategoryName JSON
            // value and Name are one field.
            get => base.Name;
            set => base.Name = value;
        }
    }
    #endregion
}

/*
 * Prepares the data for a modal page whose web view is used for social posting. The constructor
 * picks the base address from one of two network engine endpoints according to a feature flag, and
 * starts in the loading state. If initial data is given, it serializes that data together with its
 * type into a JSON object for the page. Receipt lists are rewritten first, so each
 * SocialReceiptModel becomes a dictionary that holds only its receipt ids.
 */
using System.Collections.Generic;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Utilities.Features;
using Newtonsoft.Json;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// View model for page to show WebView for social posting
    /// </summary>
    public class SocialModalPageViewModel : BaseViewModel
    {
        private string _baseSocialUrl;
        private bool _isLoading;
        /// <summary>
        /// The constructor sets IsNotLoading as the opposite of IsLoading, but nothing here keeps
        /// the two in step afterwards.
        /// </summary>
        private bool _isNotLoading;
        private string _initialData;

        /// <summary>
        /// Gets or sets URL used to initialize bet <see cref="WebView"/>
        /// </summary>
        public string BaseSocialUrl
        {
            get => _baseSocialUrl;
            set => SetProperty(ref _baseSocialUrl, value);
        }

        /// <summary>
        /// Gets or sets whether or not loading icon should show
        /// </summary>
        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        public bool IsNotLoading
        {
            get => _isNotLoading;
            set => SetProperty(ref _isNotLoading, value);
        }

        public string InitialData
        {
            get => _initialData;
            set => SetProperty(ref _initialData, value);
        }

        public SocialModalPageViewModel(
            IGamingNetworkEngine networkEngine,
            InitialDataType dataType,
            object initialData)
        {
            // Both branches append the same widget path and query; only the base URI changes with
            // the sportsbook-served flag.
            BaseSocialUrl = FeatureManager.IsSocial_Served_By_Sportsbook_Enabled() ? networkEngine.SocialSportsbookBase.BaseUri + "/widget/create-post?fromApp=1&theme=light" : networkEngine.SocialBase.BaseUri + "/widget/create-post?fromApp=1&theme=light";
            IsLoading = true;
            IsNotLoading = false;

            if (initialData != null)
            {
                var jsonString = initialData;

                // Only a List<object> is rewritten. Other values, such as the teaser dictionary
                // sent from the bet slip, are serialized as they are.
                if (initialData is List<object> receipt)
                {
                    var list = new List<object>();
                    foreach (var obj in receipt)
                    {
                        if (obj is SocialReceiptModel receiptObj)
                        {
                            // For example, a list holding one SocialReceiptModel and then one
                            // string becomes a list of a dictionary with a ReceiptIds entry
                            // followed by the same string, in the original order.
                            var keyPair = new Dictionary<string, List<string>>
                            {
                                ["ReceiptIds"] = ((SocialReceiptModel)obj).ReceiptIds
                            };
                            list.Add(keyPair);
                        }
                        else
                        {
                            list.Add(obj);
                        }
                    }

                    jsonString = list;
                }

                // The resulting JSON object always has exactly two keys: the data type and the
                // object, which may be the rewritten list.
                InitialData = JsonConvert.SerializeObject(new Dictionary<string, object> {
                    { "type", dataType },
                    { "obj", jsonString }
                });
            }
        }

        /// <summary>
        /// Each member has an explicit number, so the numbers stay the same if members are
        /// reordered.
        /// </summary>
        public enum InitialDataType
        {
            Receipt = 1,
            BetSlipSingle = 2,
            BetSlipParlay = 3,
            BetSlipTeaser = 4,
            ReceiptTeaser = 5
        }
    }

    public class SocialModalViewModal
    {
        private List<object> _rafOffer;

        public SocialModalViewModal(List<object> rafOffer)
        {
            _rafOffer = rafOffer;
        }
    }
}

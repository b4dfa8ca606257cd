/*
 * Shows a web page full-screen with a minimized bet slip layered on top, and keeps the page's bet
 * selections in step with the app's selected-outcomes repository in both directions. After each
 * navigation, the page gets `addOutcome` and `removeOutcome` JavaScript functions that forward
 * their data through `dkJsBridge` to the native callbacks registered in the constructor. Those
 * callbacks build or look up an outcome model, propose adding or removing it, and record a tap
 * event. Whenever the repository reports a change or a page finishes loading, the full list of
 * selected outcome ids is pushed back into the page's `loadOutcomes` function.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public class TeamBetWebViewPage : MinimizedBetSlipPage, IDisposable
    {
        private BaseWebView _webView;
        private IXamarinTracker _xamarinTracker;

        public TeamBetWebViewPage(string uri)
        {
            BackgroundColor = Color.Black;
            AbsoluteLayout layout = new AbsoluteLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            _webView = App.DependencyLocator.Get<DKWebViewFactory>().CreateInstance(uri);
            _xamarinTracker = App.DependencyLocator.Get<IXamarinTracker>();
            _webView.BackgroundColor = Color.Transparent;
            _webView.Navigated += _webView_NavigatedAsync;

            // With `AbsoluteLayoutFlags.All` every value is proportional, so (0, 0, 1, 1) makes
            // the web view fill the whole layout.
            layout.Children.Add(_webView, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
            SetMinimizedBetSlip(new MinimizedBetSlipView());
            // Proportional y of 1 anchors to the bottom edge, but with proportional height 1 the
            // offset works out to zero, so the bet slip covers the full area; being added second,
            // it draws above the web view.
            layout.Children.Add(MinimizedBetSlip, new Rectangle(0, 1, 1, 1), AbsoluteLayoutFlags.All);

            Content = layout;
            RegisterCallbacks();

            // Removing before adding keeps this page subscribed once at most; the app-level event
            // then holds this page until `Dispose` unsubscribes it.
            App.SelectedOutcomesChanged -= _selectedOutcomesRepository_SelectedOutcomesChanged;
            App.SelectedOutcomesChanged += _selectedOutcomesRepository_SelectedOutcomesChanged;
        }

        protected override void OnAppearing()
        {
            SliderGamesButtonUtil.ShouldShowOrHide(this, App.DependencyLocator.Get<INavigationContext>());
            base.OnAppearing();
        }

        /// <summary>
        /// Shape of the data the page passes to `addOutcome` and `removeOutcome`; the lowercase
        /// property names match the keys the page sends.
        /// </summary>
        class BetOutcome
        {
            public string outcomeId { get; set; }

            public BetOutcomeProperties outcomeObject { get; set; }

            /// <summary>
            /// Returns a model either looked up by id from the outcomes module or built locally
            /// from the properties the page supplied.
            /// </summary>
            public async Task<BaseSelectedOutcomeModel> MakeOutcomeModel()
            {
                // If any of `line`, `label` or `participant` is missing, the page data is treated
                // as incomplete and the module is asked instead. This lookup can yield null when
                // the module returns no model.
                if (outcomeObject == null || outcomeObject.line == null || outcomeObject.label == null || outcomeObject.participant == null)
                {
                    var list = new List<string>();
                    list.Add(outcomeId);
                    var models = await BettingApp.Instance.OutcomesModule.GetSelectedOutcomeModels(list, hydrateWithHostPageCompliance: false);
                    return models.FirstOrDefault();
                }

                //Construct Offer
                ALVITIA.Native.Api.BetOffers.Contracts.Offer mOffer = new Native.Api.BetOffers.Contracts.Offer();
                // Offer and event carry only the fields the page provides; the rest keep their
                // defaults.
                mOffer.DisplayGroupId = outcomeObject.displayGroupId;
                mOffer.IsOpen = outcomeObject.isOfferOpen;
                mOffer.IsSuspended = outcomeObject.isOfferSuspended;
                mOffer.ProviderOfferId = outcomeObject.providerOfferId;

                ALVITIA.Native.Api.SportingEvents.Contracts.Event mEvent = new ALVITIA.Native.Api.SportingEvents.Contracts.Event();
                mEvent.EventGroupId = outcomeObject.eventGroupId;
                mEvent.EventId = outcomeObject.eventId;

                var appStorage = App.DependencyLocator.Get<IAppStorage>();

                // `main` maps to `IsMain`; both the provider offer id and the outcome id come
                // straight from the page data.
                return new BetSlipSelectedOutcomeModel(mOffer, mEvent, new Outcome
                {
                    ProviderOutcomeId = outcomeId,
                    ProviderId = outcomeObject.providerId,
                    ProviderOfferId = outcomeObject.providerOfferId,
                    OddsAmerican = outcomeObject.oddsAmerican,
                    OddsDecimal = outcomeObject.oddsDecimal,
                    OddsFractional = outcomeObject.oddsFractional,
                    Line = outcomeObject.line,
                    CriterionName = outcomeObject.criterionName,
                    Label = outcomeObject.label,
                    Participant = outcomeObject.participant,
                    IsMain = outcomeObject.main,
                    Hidden = outcomeObject.hidden
                }, appStorage);
            }

            public class BetOutcomeProperties
            {
                /// <summary>
                /// Ids default to "0" rather than null when the page omits them.
                /// </summary>
                public string eventGroupId { get; set; } = "0";

                public string providerOfferId { get; set; }

                public string displayGroupId { get; set; } = "0";

                public string subcategoryId { get; set; }

                public string eventId { get; set; } = "0";

                public int providerId { get; set; }

                public string oddsFractional { get; set; }

                public string oddsAmerican { get; set; }

                public decimal oddsDecimal { get; set; }

                /// <summary>
                /// Nullable so that a missing line sends `MakeOutcomeModel` down the lookup path.
                /// </summary>
                public decimal? line { get; set; }

                public string criterionName { get; set; }

                public string label { get; set; }

                public string participant { get; set; }

                public bool isOfferOpen { get; set; }

                public bool isOfferSuspended { get; set; }

                public bool hidden { get; set; }

                public bool main { get; set; }
            }
        }

        void RegisterCallbacks()
        {
            // These names must match the strings passed to `dkCallApp` in the functions injected
            // after each navigation.
            _webView.RegisterNativeCallback<BetOutcome>("addOutcome", AddOutcome);
            _webView.RegisterNativeCallback<BetOutcome>("removeOutcome", RemoveOutcome);
        }

        void AddOutcome(BetOutcome outcome)
        {
            var outcomeId = outcome.outcomeId;

            // Repository changes and the JavaScript call in `LoadOutcomes` run on the main thread.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var model = await outcome.MakeOutcomeModel();
                if (model != null)
                {
                    model.HostPage = BetButtonHostPage.NonTeamSheet;
                    // Skips the proposal if the outcome was already selected elsewhere, which
                    // avoids a duplicate entry.
                    if (!App.SelectedOutcomesRepository.IsOutcomeSelected(outcomeId)) // In case someone already added to model
                    {
                        App.SelectedOutcomesRepository.ProposeAddition(model);
                    }
                }

                // Runs even when no model was built or nothing was added, so the page redraws from
                // the repository's actual state rather than from its own toggle.
                LoadOutcomes();
                // Any exception from tracking is swallowed so analytics cannot break the add flow.
                try
                {
                    _xamarinTracker.TrackEvent("Tap", new Dictionary<string, object>
                    {
                        {"ContextType", "BetButtonViewModel"},
                        {"Component", "BetButtonCondensed"},
                        {"ElementType", "AbsoluteLayout"},
                        {"Action", "addOutcome"},
                        {"OutcomeId", outcomeId},
                        {"Page", "TeamBetWebView"}
                    });
                }
                catch
                {
                }
            });
        }

        void RemoveOutcome(BetOutcome outcome)
        {
            var outcomeId = outcome.outcomeId;

            Device.BeginInvokeOnMainThread(() =>
            {
                // Only proposes removal for an outcome the repository holds; removing an unknown
                // id still refreshes the page below.
                if (App.SelectedOutcomesRepository.IsOutcomeSelected(outcomeId))
                {
                    App.SelectedOutcomesRepository.ProposeRemoval(outcomeId);
                }

                LoadOutcomes();
                try
                {
                    _xamarinTracker.TrackEvent("Tap", new Dictionary<string, object>
                    {
                        {"ContextType", "BetButtonViewModel"},
                        {"Component", "BetButtonCondensed"},
                        {"ElementType", "AbsoluteLayout"},
                        {"Action", "removeOutcome"},
                        {"OutcomeId", outcomeId},
                        {"Page", "TeamBetWebView"}
                    });
                }
                catch
                {

                }
            });
        }

        void LoadOutcomes()
        {
            // Sends every selected id, including selections made on other pages; for example, with
            // outcomes "a" and "b" selected the page receives ["a","b"].
            var enabledOutcomes = App.SelectedOutcomesRepository.SelectedOutcomes.Select(x => x.OutcomeId).ToList();
            _webView.EvalJavascriptFunction("loadOutcomes", enabledOutcomes);
        }

        void _selectedOutcomesRepository_SelectedOutcomesChanged(object sender, PropertyChangedEventArgs e)
        {
            LoadOutcomes();
        }

        /// <summary>
        /// A new document loses functions defined in the previous one, so the bridge functions are
        /// redefined after every navigation. The selection is pushed only once both definitions
        /// have been evaluated.
        /// </summary>
        private async void _webView_NavigatedAsync(object sender, WebNavigatedEventArgs e)
        {
            var task1 = _webView.EvaluateJavaScriptAsync("function addOutcome(data) { dkJsBridge.dkCallApp('addOutcome', data)}");
            var task2 = _webView.EvaluateJavaScriptAsync("function removeOutcome(data) { dkJsBridge.dkCallApp('removeOutcome', data)}");
            await Task.WhenAll(task1, task2);
            LoadOutcomes();
        }

        /// <summary>
        /// Detaches both event handlers so neither the app-level event nor the web view keeps
        /// calling into this page.
        /// </summary>
        public void Dispose()
        {
            App.SelectedOutcomesChanged -= _selectedOutcomesRepository_SelectedOutcomesChanged;
            _webView.Navigated -= _webView_NavigatedAsync;
        }
    }
}

/*
 * Hosts a props web page inside the app and keeps the page's bet selections in step with the
 * app-wide selected-outcomes repository. The constructor registers three callbacks the page can
 * call as window functions: placing or toggling a bet, requesting the current selection, and
 * sending tracking data. Outbound, the view pushes the selected outcome ids to the page by
 * evaluating script, after each navigation and whenever the repository's static change event
 * fires. Dispose detaches the navigation and static event handlers that the constructor attached.
 * A small contract class carries the event, offer and outcome JSON that the page sends when a bet
 * is placed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;
using ALVITIA.Gaming.Misc;
using ALVITIA.Gaming.Models;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public class PropsPageWebView : BaseWebView, IDisposable
    {
        private IXamarinTracker _xamarinTracker;
        private bool _useQuickBet;

        /// <summary>
        /// When useQuickBet is true, a placed bet is proposed as a full outcome model built from
        /// the page's data; otherwise only the outcome id is proposed.
        /// </summary>
        public PropsPageWebView(IConfigureBaseWebView configuration, IXamarinTracker xamarinTracker, bool useQuickBet) : base(configuration)
        {
            _xamarinTracker = xamarinTracker;
            _useQuickBet = useQuickBet;

            Navigated += PropsPageWebView_ContentLoaded;
            RegisterLegacyNativeWindowFunctionCallback<string>("placeBetWithQuickBet", PlaceBetWithQuickBetCallback);
            RegisterLegacyNativeWindowFunctionCallback<string>("loadSelectedBets", AskDKForSelectedOutcomesCallback);
            RegisterLegacyNativeWindowFunctionCallback<string>("doTracking", TrackInteraction);

            App.SelectedOutcomesChanged -= _selectedOutcomesRepository_SelectedOutcomesChanged;
            App.SelectedOutcomesChanged += _selectedOutcomesRepository_SelectedOutcomesChanged;
        }

        private void PropsPageWebView_ContentLoaded(object sender, WebNavigatedEventArgs e)
        {
            // The script call is marshalled to the UI thread, because Eval drives the native web
            // view.
            Device.BeginInvokeOnMainThread(() =>
            {
                Eval("window.loadSelectedBets();");
            });
        }

        /// <summary>
        /// Copies the page's interaction fields into a dictionary for the tracker; malformed JSON
        /// or tracker failures are swallowed, so tracking can never break the page.
        /// </summary>
        private void TrackInteraction(string interactionJSON)
        {
            try
            {
                ISGInteraction interaction = JsonConvert.DeserializeObject<ISGInteraction>(interactionJSON);
                var details = new Dictionary<string, object> {
                    {"outcomeId", interaction.OutcomeId },
                    {"action", interaction.Action },
                    {"sport", interaction.Sport },
                    {"league", interaction.League },
                    {"referLink", interaction.ReferLink },
                    {"userKey", interaction.UserKey },
                    {"eventName", interaction.EventName },
                    {"text", interaction.Text }
                };
                _xamarinTracker.TrackCustomTapEvent(this, details);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Pushes the current selection right away and again one second later, each push going
        /// through the same main-thread update as repository changes.
        /// </summary>
        private async void  AskDKForSelectedOutcomesCallback(string obj)
        {
            _selectedOutcomesRepository_SelectedOutcomesChanged(this, null);
            await Task.Delay(1000);
            _selectedOutcomesRepository_SelectedOutcomesChanged(this, null);
        }

        /// <summary>
        /// Serialises the ids of all selected outcomes, in repository order, into a bracketed list
        /// and hands it to the page's updateSelectedBets as a quoted string.
        /// </summary>
        private void _selectedOutcomesRepository_SelectedOutcomesChanged(object sender, PropertyChangedEventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                var outcomes = App.SelectedOutcomesRepository.SelectedOutcomes;

                string selectedOutcomesArray = "[";
                foreach (var outcome in outcomes)
                {
                    // The string already holds "[" (length 1), so a comma is added only before the
                    // second and later ids: ids 12 and 34 give "[12,34]", and an empty selection
                    // gives "[]".
                    if (selectedOutcomesArray.Length > 1)
                    {
                        selectedOutcomesArray += ",";
                    }
                    selectedOutcomesArray += outcome.OutcomeId.ToString();
                }
                selectedOutcomesArray += "]";
                Eval("window.updateSelectedBets('" + selectedOutcomesArray + "');");
            });
        }

        /// <summary>
        /// Acts as a toggle: an outcome that is already selected is removed, and any other outcome
        /// is proposed for addition; any exception, including bad JSON, is ignored and nothing
        /// changes.
        /// </summary>
        private void PlaceBetWithQuickBetCallback(string quickBetJson)
        {
            try
            {
                iSGQuickBetResponse quickBet = JsonConvert.DeserializeObject<iSGQuickBetResponse>(quickBetJson);

                if (App.SelectedOutcomesRepository.IsOutcomeSelected(quickBet.Outcome.ProviderOutcomeId.ToString()))
                {
                    RemoveOutcome(quickBet.Outcome.ProviderOutcomeId);
                    return;
                }

                if (_useQuickBet)
                {
                    var outcome = new OutcomeModel(quickBet.Outcome, quickBet.Offer.IsSuspended, quickBet.Offer.IsOpen, quickBet.Offer.ProviderId);
                    // The label is derived from the outcome's line, label and participant in the
                    // condensed wager graphic style.
                    var labelForType = OutcomeModelUtil.GetLabelForType(OutcomeModel.LabelType.CondensedWagerGraphicLabel, outcome.line, outcome.label, outcome.participant);
                    var selectedOutcome = new SelectedOutcomeModel(quickBet.Offer, quickBet.Event, outcome, labelForType)
                    {
                        HostPage = BetButtonHostPage.ISGPropsPage
                    };
                    App.SelectedOutcomesRepository.ProposeAddition(selectedOutcome);
                }
                else
                {
                    var selectedOutcome = new SelectedOutcomeModel(quickBet.Outcome.ProviderOutcomeId)
                    {
                        HostPage = BetButtonHostPage.ISGPropsPage
                    };
                    App.SelectedOutcomesRepository.ProposeAddition(selectedOutcome);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// The removal is proposed before tracking, so a tracker error caught below cannot stop the
        /// deselection.
        /// </summary>
        private void RemoveOutcome(string outcomeId)
        {
            App.SelectedOutcomesRepository.ProposeRemoval(outcomeId.ToString());
            try
            {
                _xamarinTracker.TrackEvent("Tap", new Dictionary<string, object>
                {
                    { "ContextType", "BetButtonViewModel" },
                    { "Component", "BetButtonCondensed" },
                    { "ElementType", "AbsoluteLayout" },
                    { "Action", "Delselected" },
                    { "OutcomeId", outcomeId },
                    { "Page", "iSGPropsPage" }
                });
            }
            catch { }
        }

        /// <summary>
        /// App.SelectedOutcomesChanged is static, so its subscription would keep this view
        /// referenced and receiving updates until it is removed here.
        /// </summary>
        public void Dispose()
        {
            Navigated -= PropsPageWebView_ContentLoaded;
            App.SelectedOutcomesChanged -= _selectedOutcomesRepository_SelectedOutcomesChanged;
        }
    }

    /// <summary>
    /// Maps the JSON keys "event", "offers" and "outcomes" to a single event, offer and outcome for
    /// the bet being placed.
    /// </summary>
    [DataContract]
    class iSGQuickBetResponse
    {
        [DataMember(Name = "event")]
        public Event Event
        {
            get;
            set;
        }

        [DataMember(Name = "offers")]
        public Offer Offer
        {
            get;
            set;
        }

        [DataMember(Name = "outcomes")]
        public Outcome Outcome
        {
            get;
            set;
        }
    }
}

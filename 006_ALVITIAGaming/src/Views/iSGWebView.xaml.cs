/*
 * Keeps an embedded bet page and the app's selected-outcomes repository in step, in both
 * directions. Script in the page calls registered window functions to add or remove outcomes or to
 * send tracking data, and the view turns these into repository proposals and analytics events. In
 * the other direction, after each navigation and on each repository change it marks outcomes
 * active or inactive in the page by toggling a CSS class through jQuery. A local list of the ids
 * it has marked lets it touch only outcomes whose state changed. Dispose unhooks the navigation
 * and repository handlers.
 */
using Newtonsoft.Json;
using Plugin.CrossPlatformTintedImage.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Misc;
using ALVITIA.Native.Interfaces;
using ALVITIA.Inf.WebViewIntegration;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public class iSGWebView : BaseWebView, IDisposable
    {
        /// <summary>
        /// Ids currently marked 'active' in the page by this view; the handlers compare it against
        /// the repository to decide what to add or remove.
        /// </summary>
        private List<string> _outcomesSelectedInWebView;
        private IXamarinTracker _xamarinTracker;

        public iSGWebView(IConfigureBaseWebView configure, IXamarinTracker xamarinTracker) : base(configure)
        {
            _outcomesSelectedInWebView = new List<string>();
            _xamarinTracker = xamarinTracker;

            // Each name is a window function the page script can call, and the generic argument is
            // the type its payload is read as.
            RegisterLegacyNativeWindowFunctionCallback<List<string>>("validateAndPlaceBet", AddOutcomeCallback);
            RegisterLegacyNativeWindowFunctionCallback<string>("removeOutcomeByID", RemoveOutcomeCallback);
            RegisterLegacyNativeWindowFunctionCallback("loadSelectedBets", AskDKForSelectedOutcomesCallback);
            RegisterLegacyNativeWindowFunctionCallback<string>("doTracking", TrackInteraction);
          
            // Removing first keeps this instance subscribed at most once.
            App.SelectedOutcomesChanged -= _selectedOutcomesRepository_SelectedOutcomesChanged;
            App.SelectedOutcomesChanged += _selectedOutcomesRepository_SelectedOutcomesChanged;
            
            this.Navigated += ISGWebView_ContentLoaded;
        }

        /// <summary>
        /// Runs after every navigation, so a reloaded page gets its markings again; it calls
        /// window.loadSelectedBets, the name the constructor registers for
        /// AskDKForSelectedOutcomesCallback.
        /// </summary>
        private void ISGWebView_ContentLoaded(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                Eval($"window.loadSelectedBets();");
            });
        }

        /// <summary>
        /// Parses the page's JSON into an ISGInteraction and forwards eight of its fields as a
        /// custom tap event. Bad JSON or a tracker failure is swallowed.
        /// </summary>
        private void TrackInteraction(string interactionJSON) 
        {
            try
            {
                ISGInteraction interaction = JsonConvert.DeserializeObject<ISGInteraction>(interactionJSON);

                Dictionary<string, object> trackingDictionary = new Dictionary<string, object>
                {
                    {"outcomeId", interaction.OutcomeId },
                    {"action", interaction.Action },
                    {"sport", interaction.Sport },
                    {"league", interaction.League },
                    {"referLink", interaction.ReferLink },
                    {"userKey", interaction.UserKey },
                    {"eventName", interaction.EventName },
                    {"text", interaction.Text }
                };

                _xamarinTracker.TrackCustomTapEvent(this, trackingDictionary);

            }
            catch (Exception)
            {
                return; // Ignoring this call to track
            }
        }

        /// <summary>
        /// Clears the list before syncing, so every selected outcome is marked again on a freshly
        /// loaded page that has no markings.
        /// </summary>
        private void AskDKForSelectedOutcomesCallback()
        {
            _outcomesSelectedInWebView = new List<string>();
            _selectedOutcomesRepository_SelectedOutcomesChanged(this, null);
        }

        private void _selectedOutcomesRepository_SelectedOutcomesChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Both loops run later on the UI thread, where Eval and the list changes happen
            // together.
            Device.BeginInvokeOnMainThread(() =>
            {
                foreach (var selectedOutcome in App.SelectedOutcomesRepository.SelectedOutcomes)
                {
                    ActivateOutcomeInWebView(selectedOutcome.OutcomeId);
                }

                // remove outcomes that are no longer selected
                foreach (var selectedOutcome in _outcomesSelectedInWebView.Where(outcomeId => !App.SelectedOutcomesRepository.IsOutcomeSelected(outcomeId, null)).ToList())
                {
                    DeactivateOutcomeInWebView(selectedOutcome);
                }
            });
        }

        private void AddOutcomeCallback(List<string> outcomeIds)
        {
            // Ids are trimmed, so " 123 " and "123" count as the same outcome.
            foreach (var outcomeIdString in outcomeIds.Select(id => id.Trim()).ToArray())
            {
                // The task is not awaited, so an outcome's lookup and addition may still be
                // running when its tracking event is sent.
                AddSingleOutcome(outcomeIdString).DKHandleExceptionDefault();
                try
                {
                    _xamarinTracker.TrackEvent("Tap", new Dictionary<string, object>
                    {
                        { "ContextType", "BetButtonViewModel" },
                        { "Component", "BetButtonCondensed" },
                        { "ElementType", "AbsoluteLayout" },
                        { "Action", "Selected" },
                        { "OutcomeId", outcomeIdString },
                        { "Page", "iSGWebView" },

                    });

                }
                catch { }

            }
        }

        private void RemoveOutcomeCallback(string outcomeIdString)
        {
            // An id that is not selected is ignored, with no removal and no event.
            if (App.SelectedOutcomesRepository.IsOutcomeSelected(outcomeIdString, null))
            {
                App.SelectedOutcomesRepository.ProposeRemoval(outcomeIdString);
                try
                {
                    _xamarinTracker.TrackEvent("Tap", new Dictionary<string, object>
                    {
                        { "ContextType", "BetButtonViewModel" },
                        { "Component", "BetButtonCondensed" },
                        { "ElementType", "AbsoluteLayout" },
                        { "Action", "Delselected" },
                        { "OutcomeId", outcomeIdString },
                        { "Page", $"iSGWebView" },

                    });

                }
                catch { }

            }
        }

        private async Task AddSingleOutcome(string outcomeIdString)
        {
            // Looks up a one-element list and keeps the first result, or null if no model comes
            // back.
            var outcomeModel = (await ALVITIA.Betting.BettingApp.Instance.OutcomesModule.GetSelectedOutcomeModels(new List<string> { outcomeIdString },false, false)).FirstOrDefault();
            if (outcomeModel != null)
            {
                outcomeModel.HostPage = ALVITIA.Betting.Misc.BetButtonHostPage.iSGPage;
                // Checked again after the await, so an outcome selected in the meantime is not
                // proposed twice.
                if (!App.SelectedOutcomesRepository.IsOutcomeSelected(outcomeIdString, null))
                {
                    App.SelectedOutcomesRepository.ProposeAddition(outcomeModel);
                }
            }
        }

        private void ActivateOutcomeInWebView(string outcomeId)
        {
            if (!_outcomesSelectedInWebView.Contains(outcomeId))
            {
                // The id goes inside a double-quoted selector string, so it is escaped first. The
                // list is updated only after the script is sent.
                Eval($"$(\"[data-outcome-id={EscapeForScript(outcomeId)}]\").addClass('active');");
                _outcomesSelectedInWebView.Add(outcomeId);
            }
        }

        private void DeactivateOutcomeInWebView(string outcomeId)
        {
            if (_outcomesSelectedInWebView.Contains(outcomeId))
            {
                Eval($"$(\"[data-outcome-id={EscapeForScript(outcomeId)}]\").removeClass('active');");
                _outcomesSelectedInWebView.Remove(outcomeId);
            }
        }

        /// <summary>
        /// Returns null for null input. Backslashes are doubled first, so escapes added later are
        /// not doubled again: a"b becomes a\"b, not a\\"b.
        /// </summary>
        private static string EscapeForScript(string value)
        {
            return value?.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        /// <summary>
        /// Detaches both handlers so repository changes and navigations no longer reach this view.
        /// </summary>
        public void Dispose()
        {
            Navigated -= ISGWebView_ContentLoaded;
            App.SelectedOutcomesChanged -= _selectedOutcomesRepository_SelectedOutcomesChanged;
        }
    }
}

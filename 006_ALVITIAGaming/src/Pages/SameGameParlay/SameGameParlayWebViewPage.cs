using System;
using System.Linq;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Models;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.SportingEvents.ViewModels;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages.SameGameParlay
{
    /// <summary>
    /// Hosts the same game parlay builder of one event in a web view. A parlay the builder sends
    /// is handed on with the one of the same event already on the slip, which it replaces.
    /// </summary>
    public class SameGameParlayWebViewPage : ContentPage
    {
        private readonly BetSlipState _betSlipState;
        private readonly Action<SameGameParlayAddToBetSlipModel, BaseSelectedOutcomeModel, bool, Action> _onSameGameParlayUpdated;
        private readonly EventViewModel _eventViewModel;

        public SameGameParlayWebViewPage(IConfigureBaseWebView configurator, BetSlipState betSlipState,
            Action<SameGameParlayAddToBetSlipModel, BaseSelectedOutcomeModel, bool, Action> onSameGameParlayUpdated,
            EventViewModel eventViewModel, string originPage)
        {
            _betSlipState = betSlipState;
            _onSameGameParlayUpdated = onSameGameParlayUpdated;
            _eventViewModel = eventViewModel;
            Title = eventViewModel?.EventName;

            WebView = new BaseWebView(configurator);
            WebView.PageParams["eventId"] = eventViewModel?.ProviderEventId;
            WebView.PageParams["originPage"] = originPage;
            WebView.RegisterLegacyNativeWindowFunctionCallback<string>("addToBetSlip", AddToBetSlip);
            Content = WebView;
        }

        public BaseWebView WebView { get; }

        private void AddToBetSlip(string sameGameParlayJson)
        {
            var newSgp = JsonConvert.DeserializeObject<SameGameParlayAddToBetSlipModel>(sameGameParlayJson);
            var oldSgp = _betSlipState?.SelectedOutcomes.FirstOrDefault(outcome =>
                outcome.SGPModel != null && outcome.SGPModel.ProviderEventId == _eventViewModel?.ProviderEventId);

            _onSameGameParlayUpdated(newSgp, oldSgp, false, () => WebView.Eval("window.loadSelectedBets();"));
        }
    }
}

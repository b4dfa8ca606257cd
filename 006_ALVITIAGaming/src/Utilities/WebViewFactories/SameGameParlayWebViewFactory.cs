using System;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Pages.SameGameParlay;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.SportingEvents.ViewModels;

namespace ALVITIA.Gaming.Utilities.WebViewFactories
{
    /// <summary>
    /// Creates same game parlay builder pages on the app's web view configuration.
    /// </summary>
    public class SameGameParlayWebViewFactory
    {
        private readonly IConfigureBaseWebView _configurator;

        public SameGameParlayWebViewFactory(IConfigureBaseWebView configurator)
        {
            _configurator = configurator;
        }

        public SameGameParlayWebViewPage CreateInstance(BetSlipState betSlipState,
            Action<SameGameParlayAddToBetSlipModel, BaseSelectedOutcomeModel, bool, Action> onSameGameParlayUpdated,
            EventViewModel eventViewModel, IAppStorage appStorage, string originPage)
        {
            return new SameGameParlayWebViewPage(_configurator, betSlipState, onSameGameParlayUpdated, eventViewModel,
                originPage);
        }
    }
}

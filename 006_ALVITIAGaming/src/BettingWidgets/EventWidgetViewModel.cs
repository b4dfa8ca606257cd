using System;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.SportingEvents.ViewModels;

namespace ALVITIA.Gaming.BettingWidgets
{
    /// <summary>
    /// The event widget at the top of an event space: the event, the same game parlay button row
    /// (none is built for it yet, as for the island event widget) and what a press of that button
    /// does, which the button's view sets.
    /// </summary>
    public class EventWidgetViewModel : BaseViewModel
    {
        public EventViewModel EventViewModel { get; set; }

        public object SameGameParlayButtonViewModel { get; set; }

        public Action OnSameGameParlayButtonPressed { get; set; }
    }
}

/*
 * A content-card odds component that adds tracking properties and reacts when the odds display
 * preference changes. The card key and rank are copied from the bet model, while event and event
 * group ids come from the caller. When any odds display preference message arrives, the model
 * reloads so the shown odds follow the new format. BetCount is set later by the owning card.
 */
using ALVITIA.Native.ViewModels;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.BetComponents;

namespace ALVITIA.Gaming.ViewModels
{
    public class WidgetCardOddsComponentViewModel : CardOddsComponentViewModel
    {
        public WidgetCardOddsComponentViewModel(CardBetModel cardBetModel, string eventId = null, string eventGroupId = null) : base(cardBetModel)
        {
            ContentCardKey = cardBetModel.ContentCardKey;
            Rank = cardBetModel.Rank;
            EventId = eventId;
            EventGroupId = eventGroupId;

            // The message's odds type value is ignored; any change starts a full reload of the
            // model.
            SafeMessagingCenter.Subscribe<object, Betting.Misc.OddsType>(this, Betting.Misc.DKBettingMessagingCenterKeys.OddsDisplayPreferenceChanged.ToString(), (sender, oddsType) =>
            {
                OnOddsTypeUpdated();
            });
        }

		[TrackProperty("ContentCardKey")]
		public string ContentCardKey { get; }

		[TrackProperty("Rank")]
		public int Rank { get; }

        [TrackProperty("EventId")]
        public string EventId { get; }

		[TrackProperty("EventGroupId")]
		public string EventGroupId { get; }

		/// <summary>
		/// This maps a currently selected card to "Deselected" and an unselected one to "Selected".
		/// </summary>
		[TrackProperty("Action")]
        public string Action => IsSelected ? "Deselected" : "Selected";

		[TrackProperty("BetCount")]
		public int BetCount { get; set; }

		void OnOddsTypeUpdated()
        {
            // The reload is started but not awaited, so this handler returns before the new odds
            // arrive.
            _model.InitialLoadAsync();
        }
    }
}

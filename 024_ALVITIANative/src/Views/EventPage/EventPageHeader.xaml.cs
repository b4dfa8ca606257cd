/*
 * Switches an event page header between a prematch view and a live scorecard view, both built in
 * code and bound to the event object. Two bindable inputs drive the choice: ShouldShowScorecard,
 * bound in the constructor, and LoadingState, read once; each routes to SetPrematchContent or
 * SetLiveContent. The nullable _isPrematch flag records which view is installed so repeated values
 * don't rebuild it. The chosen view is handed to the base grid, through SetStartingContent for the
 * prematch header and ChangeContent for the scorecard.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.EventPage
{
    public class EventPageHeader : HeightChangingContentGrid
    {
        public static readonly BindableProperty ShouldShowScorecardProperty =
            BindableProperty.Create(nameof(ShouldShowScorecard), typeof(bool?), typeof(EventPageHeader),
                propertyChanged: HandleShouldShowScorecardPropertyChanged, defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Null means no view installed yet, true the prematch header, false the scorecard; both
        /// Set methods compare against it before building anything.
        /// </summary>
        private bool? _isPrematch;

        /// <summary>
        /// A binding on BindingContext resolves against the parent's context, so this header and
        /// its child views read every later path, ShouldShowScorecard included, from that context's
        /// Event object.
        /// </summary>
        public EventPageHeader()
        {
            this.SetBinding(BindingContextProperty, "Event");
            this.SetBinding(ShouldShowScorecardProperty, "ShouldShowScorecard");
        }

        /// <summary>
        /// Static because BindableProperty.Create takes the callback without an instance; it only
        /// forwards to the instance method.
        /// </summary>
        private static void HandleShouldShowScorecardPropertyChanged(BindableObject bindable, object oldValue,
            object newValue)
        {
            ((EventPageHeader) bindable).UpdateShouldShowScorecard();
        }

        public bool? ShouldShowScorecard
        {
            get => (bool?) GetValue(ShouldShowScorecardProperty);
            set => SetValue(ShouldShowScorecardProperty, value);
        }

        #region Loading State

        public enum LoadingStateEnum
        {
            PrematchLogos,
            EventName,
            Scorecard
        }

        /// <summary>
        /// OneTime by default, so a bound value is read when the binding context is applied and
        /// later changes in the source are not followed.
        /// </summary>
        public static readonly BindableProperty LoadingStateProperty =
            BindableProperty.Create(nameof(LoadingState), typeof(LoadingStateEnum?), typeof(EventPageHeader),
                propertyChanged: HandleLoadingStatePropertyChanged, defaultBindingMode: BindingMode.OneTime);

        private static void HandleLoadingStatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((EventPageHeader) bindable).UpdateLoadingState();
        }

        public LoadingStateEnum? LoadingState
        {
            get => (LoadingStateEnum?) GetValue(LoadingStateProperty);
            set => SetValue(LoadingStateProperty, value);
        }

        #endregion

        private EventPageHeaderView CreatePrematchHeader()
        {
            // With no LoadingState set, GetValueOrDefault yields PrematchLogos, the enum's first
            // member. The state is captured only here at creation, since SetPrematchContent won't
            // rebuild while _isPrematch is true, so a later LoadingState of EventName does not
            // reach an existing header.
            var headerView = new EventPageHeaderView(LoadingState.GetValueOrDefault());
            headerView.SetBinding(EventPageHeaderView.Team1NameProperty, "TeamName1");
            headerView.SetBinding(EventPageHeaderView.Team2NameProperty, "TeamName2");
            headerView.SetBinding(EventPageHeaderView.Team1RankProperty, "TeamRank1");
            headerView.SetBinding(EventPageHeaderView.Team2RankProperty, "TeamRank2");
            headerView.SetBinding(EventPageHeaderView.Team1LogoUrlProperty, "TeamLogo1");
            headerView.SetBinding(EventPageHeaderView.Team2LogoUrlProperty, "TeamLogo2");
            headerView.SetBinding(EventPageHeaderView.EventNameProperty, "EventName");
            headerView.SetBinding(EventPageHeaderView.FormattedEventTimeProperty, "TimeDisplay");
            headerView.SetBinding(EventPageHeaderView.HasLogosProperty, "HasBothLogos");
            headerView.SetBinding(EventPageHeaderView.IsStreamingAvailableProperty, "IsStreaming");
            headerView.SetBinding(EventPageHeaderView.AtOrVsTextProperty, "MiddleTerm");
            headerView.SetBinding(EventPageHeaderView.IsLiveProperty, "IsLive");
            headerView.SetBinding(EventPageHeaderView.Team1IdProperty, "Team1Id");
            headerView.SetBinding(EventPageHeaderView.Team2IdProperty, "Team2Id");
            headerView.SetBinding(EventPageHeaderView.EventModelProperty, "EventModel");

            return headerView;
        }

        private void SetPrematchContent()
        {
            if (_isPrematch == true)
            {
                return;
            }

            _isPrematch = true;
            var headerView = CreatePrematchHeader();
            SetStartingContent(headerView);
        }

        private void SetLiveContent()
        {
            if (_isPrematch == false)
            {
                return;
            }

            // Flipping the flag here means a later return to prematch builds a fresh header rather
            // than reusing the earlier one.
            _isPrematch = false;
            var scorecardView = new ScorecardView();
            scorecardView.SetBinding(ScorecardView.ScorecardIntervalsProperty, "Scorecards");
            scorecardView.SetBinding(ScorecardView.Team1NameProperty, "TeamName1");
            scorecardView.SetBinding(ScorecardView.Team2NameProperty, "TeamName2");
            scorecardView.SetBinding(ScorecardView.Team1RankProperty, "TeamRank1");
            scorecardView.SetBinding(ScorecardView.Team2RankProperty, "TeamRank2");
            scorecardView.SetBinding(ScorecardView.Team1LogoUrlProperty, "TeamLogo1");
            scorecardView.SetBinding(ScorecardView.Team2LogoUrlProperty, "TeamLogo2");
            scorecardView.SetBinding(ScorecardView.FormattedEventTimeProperty, "TimeDisplay");
            scorecardView.SetBinding(ScorecardView.HasLogosProperty, "HasBothLogos");
            scorecardView.SetBinding(ScorecardView.IsLiveProperty, "IsLive");
            scorecardView.SetBinding(ScorecardView.PossessionStateProperty, "PossessionState");
            scorecardView.SetBinding(ScorecardView.BaseballBaseDiamondsProperty, "BaseballBaseDiamonds");
            // The scorecard replaces whatever is shown through the base grid's ChangeContent, with
            // 112 passed alongside it.
            ChangeContent(scorecardView, 112);
        }

        /// <summary>
        /// A null value leaves the current view as it is; true moves to the scorecard, false to the
        /// prematch header. Example: false, false again, then true builds the prematch header once
        /// and then the scorecard once.
        /// </summary>
        private void UpdateShouldShowScorecard()
        {
            if (ShouldShowScorecard == null)
            {
                return;
            }

            if (ShouldShowScorecard == true)
            {
                SetLiveContent();
            }
            else
            {
                SetPrematchContent();
            }
        }

        private void UpdateLoadingState()
        {
            if (LoadingState == null)
            {
                return;
            }

            // PrematchLogos and EventName lead to the same prematch path; they differ only in the
            // state handed to EventPageHeaderView if the header is built now.
            switch (LoadingState)
            {
                case LoadingStateEnum.PrematchLogos:
                    SetPrematchContent();
                    break;
                case LoadingStateEnum.EventName:
                    SetPrematchContent();
                    break;
                case LoadingStateEnum.Scorecard:
                    SetLiveContent();
                    break;
            }
        }
    }
}

/*
 * Represents one pick section inside an expanded bet card, wrapping its outcome and event view
 * models. The isFirstSection and isLastSection flags decide the decorations: the top divider and
 * top description only on the first section, the bottom description and round robin label only on
 * the last, and a connector on every connected section except the last. One command forwards to
 * the event's own navigation command behind guards, and another opens a modal round robin page.
 * The close command is supplied by the caller.
 */
using System;
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.SportingEvents.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ALVITIA.Betting.ViewModels
{
    public class BetCenterViewModel : BetViewModelWrapper
    {
        private bool _isLastSection;
        private RoundRobinBetModel _roundRobinBetModel;

        public Command NavigateToEventPage { get; protected set; }
        public Command PushRoundRobinModal { get; protected set; }
        public Command CloseView { get; protected set; }
        public bool IsBeingAdded { get; set; }

        public BetOutcomeViewModel BetOutcomeViewModel { get; }
        public EventViewModel EventViewModel { get; }
        public bool IsTopDividerVisible { get; }
        public string BottomDescriptionLabel { get; }
        public BetCenterTopDescriptionViewModel TopDescriptionViewModel { get; }

        public bool IsTopDescriptionViewModelVisible { get; }
        public bool IsConnectorVisible { get; }
        public bool ShouldShowEventInfo { get; protected set; }

        [FendeFen.EventTracker.Xamarin.TrackProperty("Label")]
        public string BetTicketId { get; }

        /// <summary>
        /// An event id of "0" hides the icon; NavigateToEvent also refuses to act on that id.
        /// </summary>
        public bool ShouldShowNavigationIcon => EventViewModel.EventModel.EventId != "0" &&
                                                BetOutcomeViewModel.IsNavigationIconVisible &&
                                                !EventViewModel.ShouldShowScorecard;

        public bool ShouldShowRoundRobinLabel => _roundRobinBetModel != null && _isLastSection;

        public string RoundRobinLabel
        {
            get
            {
                // With a null round robin model the count argument is null, and string.Format
                // renders it as empty text. For example, six combinations put 6 into the
                // placeholder.
                return string.Format(Strings.ViewRoundRobinLabel ,_roundRobinBetModel?.Combinations.Count);
            }
        }

        public BetCenterViewModel(BetOutcomeViewModel betOutcomeViewModel, EventViewModel eventViewModel, bool isFirstSection, BetCenterTopDescriptionViewModel topDescriptionViewModel, bool isLastSection, string bottomDescriptionLabel, bool areExpandedSectionsConnected, RoundRobinBetModel roundRobinBetModel, string id, Command toggleBetCommand)
        {
            BetOutcomeViewModel = betOutcomeViewModel;
            EventViewModel = eventViewModel;
            IsTopDividerVisible = isFirstSection;
            _roundRobinBetModel = roundRobinBetModel;

            _isLastSection = isLastSection;

            if (areExpandedSectionsConnected && !isLastSection)
            {
                IsConnectorVisible = true;
            }

            if (isFirstSection)
            {
                IsTopDescriptionViewModelVisible = topDescriptionViewModel != null;
                TopDescriptionViewModel = topDescriptionViewModel;
            }
            if(isLastSection)
            {
                BottomDescriptionLabel = bottomDescriptionLabel;
            }

            // Checks the passed top description even on sections that do not store it, so one SGP
            // description hides event info on every section it is given to.
            if (topDescriptionViewModel?.IsSGP == true || EventViewModel.ShouldShowScorecard)
            {
                ShouldShowEventInfo = false;
            }
            else
            {
                ShouldShowEventInfo = true;
            }

            NavigateToEventPage = new Command(NavigateToEvent);
            PushRoundRobinModal = new Command(PushRoundRobinPage);
            CloseView = toggleBetCommand;

            // id must not be null, since ToString is called on it.
            BetTicketId = id.ToString();
        }

        private void NavigateToEvent(object obj)
        {
            if(!BetOutcomeViewModel.OutcomeModel.IsOutcomeSettled && EventViewModel.EventModel.EventId != "0")
            {
                EventViewModel.NavigateToEventPage.Execute(obj);
            }
        }

        private void PushRoundRobinPage(object obj)
        {
            var dependencyLocator = BettingApp.Instance.DependencyLocator;
            INavigationContext navigationContext = dependencyLocator.Get<INavigationContext>();

            RoundRobinPageViewModel roundRobinPageViewModel = new RoundRobinPageViewModel(_roundRobinBetModel);

            Page roundRobinPage = new Pages.RoundRobinPage() { BindingContext = roundRobinPageViewModel };
            // The TOP_BAR resource is cast straight to Color, so it must be present in the
            // application resources and hold a Color.
            Inf.Native.CommonViews.CloseOptionNavigationPage roundRobinNavigationPage = new Inf.Native.CommonViews.CloseOptionNavigationPage(roundRobinPage, navigationContext, navigationBarColor: (Color)Application.Current.Resources["TOP_BAR"]);

            // The push is not awaited, so the command returns before the modal has finished
            // appearing.
            navigationContext.PushModalAsync(roundRobinNavigationPage);
        }
    }
}

/*
 * Social part of My Bets. Location, visibility and display options are observables, and an event
 * asks the host to show a betting group. Its calls log in, pick a display option, refresh the
 * view, set hidden, and recheck the options.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models
{
    public interface IMyBetsSocialModel
    {
        event System.Action RequestShowingBettingGroup;

        IObservable<string> Location { get; }

        IObservable<bool> IsVisible { get; }

        IObservable<IEnumerable<SocialDisplayOptions>> DisplayOptions { get; }

        SocialDisplayOptions SelectedDisplayOption { get; }

        bool IsSocialIntegrated { get; }

        void Login();
        void SetDisplayOption(SocialDisplayOptions displayOption);
        void RefreshSocialView();
        void SetIsHidden(bool isHidden);
        void CheckDisplayOptions();
    }
}

/*
 * Settable My Bets page model for stories. IsSocialViewVisible is init-only, while the content,
 * empty state, tab and loading members can be reassigned. OnAppear and OnDisappear have empty
 * bodies, so showing or hiding the page does nothing in this class.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Essentials;
using Xamarin.Forms;
using BetInfoView = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookMyBetsViewModel : IMyBetsViewModel
    {
        #region Private Properties

        private IMyBetsViewModel _iMyBetsViewModelImplementation;
        private IObservable<bool> _isBettingGroupsExpanded;

        #endregion
        
        public IMyBetsContentViewModel Content { get; set; }
        public IMyBetsEmptyViewModel EmptyContent { get; set; }
        public ISliderGamesButtonMyBetsViewModel SliderGamesButton { get; set; }
        public IMyBetsSocialViewModel SocialViewModel { get; set; }
        public bool IsLoading { get; set; }
        public bool IsSocialViewVisible { get; init; }
        public BetTab Tab { get; set; }
        public MainTab MainTab { get; set; }

        public void OnAppear()
        {
        }

        public void OnDisappear()
        {
        }
    }
}

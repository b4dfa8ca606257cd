/*
 * Minimal IMyBetsViewModel for storybook pagination stories: only Content, which is init-only, and
 * the settable Tab and MainTab carry data, while every other getter returns its default and
 * OnAppear and OnDisappear do nothing.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.MyBetsV2.Storybook.DynamicMyBetsStories.Workflows;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;

namespace ALVITIA.Native.MyBetsV2.Storybook.DynamicMyBetsStories.Pagination
{
    public class DynamicPaginationViewModel : BaseViewModel, IMyBetsViewModel
    {
        private readonly IObservable<bool> _isBettingGroupsExpanded;
        private readonly IMyBetsViewModel _iMyBetsViewModelImplementation;

        /// <summary>
        /// Init-only, so a story supplies the content view model in an object initializer when
        /// creating this object and cannot swap it afterwards.
        /// </summary>
        public IMyBetsContentViewModel Content { get; init; }
        public IMyBetsEmptyViewModel EmptyContent { get; }
        public ISliderGamesButtonMyBetsViewModel SliderGamesButton { get; }
        public bool IsLoading { get; }
        public bool IsSocialViewVisible { get; }

        public BetTab Tab { get; set; }
        public MainTab MainTab { get; set; }

        public void OnAppear()
        {
        }

        public void OnDisappear()
        {
        }

        public IMyBetsSocialViewModel SocialViewModel { get; }
    }
}

/*
 * Stacks loading tabs, a separator line and a list whose footer is a market skeleton, on a primary
 * shade 900 background.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Views;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views {
    public class SameGameParlayLoadingView : StackLayout {

        private readonly ScrollingTabs _scrollingTabs;
        private readonly LoadingBox _separatorLine;
        private readonly MarketListSkeleton _marketListSkeleton;

        public SameGameParlayLoadingView() {
            // Reused for the list view so the list matches the layout behind it.
            var backgroundColor = ArenaColors.Get(ColorName.Primary, 900);
            BackgroundColor = backgroundColor;
            Padding = new Thickness(0, 20, 0, 0);
            _scrollingTabs = new ScrollingTabs {
                HeightRequest = 25,
                Margin = new Thickness(0, 0, 0, 16),
            };
            _separatorLine = new LoadingBox {
                HeightRequest = 1
            };
            // Held in a field, unlike the list view, so ReloadAnimations can reach it inside the
            // footer.
            _marketListSkeleton = new MarketListSkeleton();
            var listView = new ScrollPositionListView {
                BackgroundColor = backgroundColor,
                Footer = _marketListSkeleton,
            };
            // Adding order sets the vertical stacking from top to bottom: tabs, separator, then
            // list.
            this.Children.Add(_scrollingTabs);
            this.Children.Add(_separatorLine);
            this.Children.Add(listView);
        }

        /// <summary>
        /// Restarts the tabs and separator with the same 300 argument, then delegates to the
        /// skeleton's own reload.
        /// </summary>
        public void ReloadAnimations() {
            _scrollingTabs.StartLoadingAnimation(300);
            _separatorLine.StartLoadingAnimation(300);
            _marketListSkeleton.ReloadAnimations();
        }
    }
}

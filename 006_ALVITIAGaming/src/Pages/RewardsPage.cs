using System.Collections.Generic;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewModels.Promotions;
using ALVITIA.Native.Views.Promotions;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The rewards tab: a segmented control over the rewards view model's segments (promotions,
    /// loyalty, missions, my rewards) and, below it, the view of the segment picked. Each segment's
    /// view is built the first time it shows and kept.
    /// </summary>
    public class RewardsPage : ALVITIA.Native.Arena.ContentPage
    {
        private readonly ContentView _segmentDisplay = new ContentView();
        private readonly Dictionary<BaseViewModel, View> _segmentViews = new Dictionary<BaseViewModel, View>();
        private RewardsViewModel _viewModel;

        public RewardsPage()
        {
            var segmentedControl = new SegmentedControl { HorizontalOptions = LayoutOptions.FillAndExpand, Margin = new Thickness(20, 16) };
            segmentedControl.SetBinding(IsVisibleProperty, nameof(RewardsViewModel.IsSegmentedControlVisible));
            segmentedControl.SetBinding(SegmentedControl.SelectedPositionProperty, nameof(RewardsViewModel.SelectedPosition));
            segmentedControl.SetBinding(SegmentedControl.SegmentNamesProperty, nameof(RewardsViewModel.SegmentNames));

            var grid = new Grid { RowSpacing = 0 };
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            grid.Children.Add(segmentedControl, 0, 0);
            grid.Children.Add(_segmentDisplay, 0, 1);
            Content = grid;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (_viewModel != null)
            {
                _viewModel.OnSelectedTabChanged -= SelectedTabChanged;
            }

            _viewModel = BindingContext as RewardsViewModel;
            _segmentViews.Clear();
            if (_viewModel == null)
            {
                return;
            }

            _viewModel.OnSelectedTabChanged += SelectedTabChanged;
            ShowSelectedSegment();
        }

        private void SelectedTabChanged(object sender, System.EventArgs e) => ShowSelectedSegment();

        /// <summary>
        /// Shows the picked segment's view and marks the segment as having appeared.
        /// </summary>
        private void ShowSelectedSegment()
        {
            var position = _viewModel.SelectedPosition;
            if (position < 0 || position >= _viewModel.Segments.Count)
            {
                return;
            }

            var segment = _viewModel.Segments[position];
            if (!_segmentViews.TryGetValue(segment, out var view))
            {
                view = CreateSegmentView(segment);
                if (view != null)
                {
                    view.BindingContext = segment;
                }
                _segmentViews[segment] = view;
            }

            _segmentDisplay.Content = view;
            _viewModel.SegmentsAppearedStatus[position] = true;
        }

        private static View CreateSegmentView(BaseViewModel segment)
        {
            switch (segment)
            {
                case PromotionsPageViewModel _:
                    return new PromotionsView();
                case DynastyViewModel _:
                    return new DynastyView();
                case MissionsViewModel _:
                    return new MissionsView();
                case AccountRewardsViewModel _:
                    return new AccountRewardsView();
                case UniversalPromotionsViewModel _:
                    return App.DependencyLocator.Get<Utilities.WebViewFactories.UniversalPromotionsWebviewFactory>().CreateInstance();
                default:
                    return null;
            }
        }
    }
}

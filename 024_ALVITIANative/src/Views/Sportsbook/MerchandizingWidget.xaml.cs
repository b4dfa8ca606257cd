/*
 * Shows the bound cards as a horizontal strip that snaps one card to the center, and grows or
 * collapses the strip as the card collection fills or empties. The constructor binds ItemsSource
 * to Cards on the binding context. Each new source is passed to the CollectionView and watched for
 * changes. The change handler picks height 270 or 0 and reports the same state to the view model
 * through SetHeightOfWidget. Scrolling to another center card and ResetView both go back to the
 * default height.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;
using ALVITIA.Native.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using ALVITIA.Native.Extensions;
using MerchandizingWidgetCardViewModel = ALVITIA.Native.ViewModels.ContentCardViewModel;

namespace ALVITIA.Native.Views.Sportsbook
{
	public class MerchandizingWidget : HeightChangingContentGrid
	{
		public static readonly BindableProperty ItemsSourceProperty =
			BindableProperty.Create("ItemsSource", typeof(IEnumerable), typeof(MerchandizingWidget), null,
				propertyChanged: HandleItemsSourcePropertyChanged);

		public IEnumerable ItemsSource
		{
			get => (IEnumerable)GetValue(ItemsSourceProperty);
			set => SetValue(ItemsSourceProperty, value);
		}

		public static double PaddingHeight { get { return 32; } }
		/// <summary>
		/// 270 plus 32 gives 302; the constructor subtracts PaddingHeight again, so the collection
		/// starts at 270.
		/// </summary>
		public static double RowHeight { get { return 270 + PaddingHeight; } }

		private MerchandizingWidgetViewModel _viewModel;
		private CollectionView _collectionView;
		private int _previousIndex;
		/// <summary>
		/// Holds the first Padding the grid receives, so it can be zeroed while the strip is empty
		/// and restored when cards arrive.
		/// </summary>
		private Thickness? _originalPadding;

		public MerchandizingWidget()
		{
			HeightRequest = 0;
			_collectionView = new CollectionView();

			SetStartingContent(_collectionView, RowHeight - PaddingHeight);
			SetBinding(ItemsSourceProperty, new Binding("Cards"));
			_collectionView.ItemTemplate = new DataTemplate(() =>
			{
				var contentView = new ContentView();
				// A horizontal margin of 6 on each side leaves 12 between neighbouring cards,
				// since ItemSpacing is 0.
				var widget = new ALVITIA.Native.Views.MerchandizingWidget.ContentCard { Margin = new Thickness(6, 0)};
				widget.SetBinding(ALVITIA.Native.Views.MerchandizingWidget.ContentCard.SelectionsProperty,
					new Binding(nameof(MerchandizingWidgetCardViewModel.Selections)));
				widget.SetBinding(ALVITIA.Native.Views.MerchandizingWidget.ContentCard.BetTypeDisplayProperty,
					new Binding(nameof(MerchandizingWidgetCardViewModel.BetTypeDisplay)));
				widget.SetBinding(ALVITIA.Native.Views.MerchandizingWidget.ContentCard.BackgroundImageUrlProperty,
					new Binding(nameof(MerchandizingWidgetCardViewModel.BackgroundImageUrl)));
				widget.SetBinding(ALVITIA.Native.Views.MerchandizingWidget.ContentCard.LogoImageUrlProperty,
					new Binding(nameof(MerchandizingWidgetCardViewModel.LogoUrl)));
				widget.SetBinding(ALVITIA.Native.Views.MerchandizingWidget.ContentCard.ThemeProperty,
					new Binding(nameof(MerchandizingWidgetCardViewModel.ColorTheme)));
				if (Device.RuntimePlatform == Device.iOS)
				{
					widget.TranslationX = -1;
					widget.TranslationY = -1;
				}
				contentView.Content = widget;
				return contentView;
			});
			_collectionView.Scrolled += CollectionView_Scrolled;
			_collectionView.HorizontalScrollBarVisibility = ScrollBarVisibility.Never;
			_collectionView.VerticalScrollBarVisibility = ScrollBarVisibility.Never;
            _collectionView.ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal)
            {
                ItemSpacing = 0,
                SnapPointsAlignment = SnapPointsAlignment.Center,
                SnapPointsType = SnapPointsType.MandatorySingle
            };
			// A 10-wide header and footer add space before the first card and after the last.
			_collectionView.Header = new BoxView
			{
				WidthRequest = 10
			};
			_collectionView.Footer = new BoxView
			{
				WidthRequest = 10
			};
		}

		public void ResetView()
		{
			// Goes back to the 270 content height; it scrolls to the first card only when a view
			// model is known.
			ChangeContent(CollectionView, 270, false);
			if (_viewModel != null)
			{
				_viewModel.SetHeightOfWidget(MerchandizingWidgetViewModel.HeightStatusEnum.Default, 0);
				// A group index of -1 targets item 0 in an ungrouped list.
				CollectionView?.ScrollTo(0, -1, ScrollToPosition.MakeVisible, false);
			}
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			if (BindingContext is MerchandizingWidgetViewModel viewModel)
			{
				_viewModel = viewModel;
			}
		}

		protected override void OnPropertyChanged(string propertyName = null)
		{
			base.OnPropertyChanged(propertyName);

			// Only the first Padding change is captured. Setting Padding to 0 raises this method
			// again, but _originalPadding already has a value by then, so it does not loop.
			if (propertyName == nameof(Padding) && !_originalPadding.HasValue)
			{
				_originalPadding = Padding;
				Padding = 0;
			}
		}

		public CollectionView CollectionView
		{
			get
			{
				// Returns null if no CollectionView is among the children.
				return Children.FirstOrDefault(child => child is CollectionView) as CollectionView;
			}
		}

		private void CollectionView_Scrolled(object sender, ItemsViewScrolledEventArgs e)
		{
			// _previousIndex starts at 0, so moving from card 0 to card 1 resets the height, while
			// repeated events on the same center card do nothing.
			if (_previousIndex != e.CenterItemIndex)
			{
				ChangeContent(CollectionView, 270, false);
				_viewModel?.SetHeightOfWidget(MerchandizingWidgetViewModel.HeightStatusEnum.Default, 0);
			}

			_previousIndex = e.CenterItemIndex;
		}

		private static void HandleItemsSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (bindable is MerchandizingWidget control)
			{
				control.UpdateItemsSource(oldValue);
			}
		}

		private void UpdateItemsSource(object oldValue = null)
		{
			// Detaches from the old collection first, so a replaced source no longer drives this
			// widget.
			if (oldValue is INotifyCollectionChanged old)
			{
				old.CollectionChanged -= ItemsSourceOnCollectionChanged;
			}

			// The field is used only for the first assignment and is then cleared; later sources
			// reach the CollectionView by searching Children.
			var collectionView = _collectionView ?? CollectionView;

			if (collectionView == null || ItemsSource == null)
			{
				return;
			}

			collectionView.ItemsSource = ItemsSource;
			_collectionView = null;

			if (ItemsSource is INotifyCollectionChanged observable)
			{
				// Runs the handler once with null args so the widget is sized for the items
				// already present before any change event.
				ItemsSourceOnCollectionChanged(observable, null);
				observable.CollectionChanged += ItemsSourceOnCollectionChanged;
			}
		}

		private void ItemsSourceOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// A sender that is not an ICollection matches none of the size branches; on Android it
			// only makes the widget visible.
			var collection = sender as ICollection;

			// Since it doesn't have content yet, load with content
			if (ContentHeightRequest < 270 && collection != null && collection.Count > 0)
			{
				if (_originalPadding.HasValue)
				{
					Padding = _originalPadding.Value;
				}

				ChangeContent(CollectionView, 270, false);
				_viewModel?.SetHeightOfWidget(MerchandizingWidgetViewModel.HeightStatusEnum.Default, 0);
			}
			// Collapse the widget
			else if (ContentHeightRequest > 0 && collection != null && collection.Count == 0)
			{
				ChangeContent(CollectionView, 0, false);
				_viewModel?.SetHeightOfWidget(MerchandizingWidgetViewModel.HeightStatusEnum.Zero, 0);
			}

			// Make it hide on android
			if (collection != null && collection.Count == 0)
			{
				// Keeps any padding captured earlier, so emptying the collection twice does not
				// overwrite the saved value with 0.
				if (!_originalPadding.HasValue)
				{
					_originalPadding = Padding;
				}
				Padding = 0;
				if (Device.RuntimePlatform == Device.Android)
					IsVisible = false;
			}
			else if (Device.RuntimePlatform == Device.Android)
				IsVisible = true;
		}
	}
}

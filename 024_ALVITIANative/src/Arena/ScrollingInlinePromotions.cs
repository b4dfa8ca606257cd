/*
 * Shows a 60-high strip of promotions laid out according to how many items ItemsSource holds. With
 * one item, a single view built from PromotionItemTemplate is placed directly in the grid and the
 * collection view is hidden. With several, a horizontal collection view snaps one item at a time
 * to the center. With none, the collection view is hidden and emptied.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.CommunityToolkit.Markup;
using Xamarin.Forms;
using static Xamarin.Forms.GridLength;
using static Xamarin.Forms.LayoutOptions;

namespace ALVITIA.Native.Arena
{
	public class ScrollingInlinePromotions : Grid
	{
		CollectionView _collectionView;
		View _singlePromotion;
		DataTemplate _promotionItemTemplate;

		public ScrollingInlinePromotions()
		{
			RowDefinitions.Add(new RowDefinition(){Height = 60});
			HeightRequest = 60;

			_collectionView = new CollectionView { VerticalOptions = End };
			// The 10-wide header and footer pad the two ends of the scroll. This matches the
			// 10-unit side margin given to a lone promotion.
			_collectionView.Header = new BoxView { WidthRequest = 10 };
			_collectionView.Footer = new BoxView { WidthRequest = 10 };
			_collectionView.ItemSizingStrategy = ItemSizingStrategy.MeasureFirstItem;
			_collectionView.ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal)
			{
				SnapPointsAlignment = SnapPointsAlignment.Center,
				SnapPointsType = SnapPointsType.MandatorySingle,
				ItemSpacing = 0
			};
			_collectionView.HorizontalScrollBarVisibility = ScrollBarVisibility.Never;
			_collectionView.ItemsUpdatingScrollMode = ItemsUpdatingScrollMode.KeepItemsInView;

			Children.Add(_collectionView);
		}

		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(ScrollingInlinePromotions), propertyChanged: HandleItemsSourcePropertyChanged);

		public IEnumerable ItemsSource
		{
			get => (IEnumerable)GetValue(ItemsSourceProperty);
			set => SetValue(ItemsSourceProperty, value);
		}

		static void HandleItemsSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as ScrollingInlinePromotions).UpdateItemsSource();

		void UpdateItemsSource()
		{
			// Runs only for sources that are IEnumerable<object>. A source that is null or that is
			// a value-type sequence such as List<int> leaves the current display untouched.
			if (ItemsSource is IEnumerable<object> enumerable)
			{
				// Any earlier lone promotion is removed first, so switching between the one-item
				// and many-item cases never leaves a stale view.
				if (_singlePromotion != null)
				{
					Children.Remove(_singlePromotion);
					_singlePromotion = null;
				}
				if (enumerable.Count() == 1 )
				{
					// PromotionItemTemplate must be set before a one-item source arrives, because
					// this creates the view directly from it.
					var content = _promotionItemTemplate.CreateContent() as View;
					_singlePromotion = content;
					content.BindingContext = enumerable.FirstOrDefault();
					content.Margin = new Thickness(10,0);
					// Sets the vertical alignment of this grid itself, not of the child view.
					VerticalOptions = End;
					_collectionView.IsVisible = false;
					Children.Add(content);
					_collectionView.ItemsSource = null;
				}
				else if (enumerable.Count() !=0 )
				{
					// Passes the original source, not a copy. Count() enumerates the sequence,
					// which can happen twice here.
					_collectionView.ItemsSource = ItemsSource;
					_collectionView.IsVisible = true;
				}
				else
				{
					_collectionView.ItemsSource = null;
					_collectionView.IsVisible = false;
				}
			}
		}

		public DataTemplate PromotionItemTemplate
		{
			get => _promotionItemTemplate;
			set
			{
				_promotionItemTemplate = value;
				// Wraps the given template so that each carousel item is 320 wide. On iOS it is
				// also shifted by -1 on both axes, a change the lone-promotion path does not
				// apply.
				_collectionView.ItemTemplate = new DataTemplate(() =>
				{
					var content = _promotionItemTemplate.CreateContent() as View;
					content.WidthRequest = 320;
					if (Device.RuntimePlatform == "iOS")
					{
						content.TranslationX = -1;
						content.TranslationY = -1;
					}
					return content;
				});
			}
		}
	}
}

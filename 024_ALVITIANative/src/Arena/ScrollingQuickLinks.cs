/*
 * Shows quick links in two horizontally scrolling rows, stacked in a two-row grid, and each row is
 * fed by its own bindable items source. Each row is a CollectionView whose template builds a
 * QuickLink bound to an item's Name, Icon, OnClickCommand and IsNew, then wraps it in padding.
 * When either bindable property changes, a callback passes the new sequence straight to its
 * CollectionView. BottomSpacing changes only the height of the second row.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using ALVITIA.Native.Accessibility;

namespace ALVITIA.Native.Arena
{
    public class ScrollingQuickLinks : Grid
    {
        CollectionView _topCollectionView;
        CollectionView _bottomCollectionView;
        int _bottomSpacing;

        public ScrollingQuickLinks()
        {
            RowSpacing = 0;
            // Both rows start 56 units tall. The templates mirror their padding: 16 above and 4
            // below in the top row, 4 above and 16 below in the bottom row. This gives each row 20
            // units of padding, with the two rows kept close together in the middle.
            RowDefinitions.Add(new RowDefinition { Height = 56 });
            RowDefinitions.Add(new RowDefinition { Height = 56 });

            // ItemSpacing is 0, so items sit flush against each other. The Header and Footer
            // BoxViews add 16 units of blank space before the first link and 8 units after the
            // last.
            _topCollectionView = new CollectionView
            {
                ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal)
                {
                    ItemSpacing = 0
                },
                ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems,
                Header = new BoxView { WidthRequest = 16 },
                Footer = new BoxView { WidthRequest = 8 },
                ItemTemplate = new DataTemplate(() =>
                {
                    var quickLink = new QuickLink();

                    quickLink.SetBinding(QuickLink.NameProperty, new Binding("Name"));
                    quickLink.SetBinding(QuickLink.IconProperty, new Binding("Icon"));
                    quickLink.SetBinding(TapGrid.TapCommandProperty, new Binding("OnClickCommand"));
                    quickLink.SetBinding(QuickLink.IsNewProperty, new Binding("IsNew"));

                    // On iOS each link is shifted one unit left and one unit up. The bottom
                    // template repeats this, so both rows line up the same way.
                    if (Device.RuntimePlatform == "iOS")
                    {
                        quickLink.TranslationX = -1;
                        quickLink.TranslationY = -1;
                    }

                    return new ContentView { Content = quickLink, Padding = new Thickness(0, 16, 0, 4) };
                }),
                HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
            };

            _bottomCollectionView = new CollectionView
            {
                ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal)
                {
                    ItemSpacing = 0
                },
                ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems,
                Header = new BoxView { WidthRequest = 16 },
                Footer = new BoxView { WidthRequest = 8 },
                ItemTemplate = new DataTemplate(() =>
                {
                    var quickLink = new QuickLink();

                    quickLink.SetBinding(QuickLink.NameProperty, new Binding("Name"));
                    quickLink.SetBinding(QuickLink.IconProperty, new Binding("Icon"));
                    quickLink.SetBinding(TapGrid.TapCommandProperty, new Binding("OnClickCommand"));
                    quickLink.SetBinding(QuickLink.IsNewProperty, new Binding("IsNew"));

                    if (Device.RuntimePlatform == "iOS")
                    {
                        quickLink.TranslationX = -1;
                        quickLink.TranslationY = -1;
                    }

                    return new ContentView { Content = quickLink, Padding = new Thickness(0, 4, 0, 16) };
                }),
                HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
            };
            // Only the bottom view needs a row assigned, because the top view stays in the default
            // row 0.
            SetRow(_bottomCollectionView, 1);

            Children.Add(_topCollectionView);
            Children.Add(_bottomCollectionView);
        }

        public static readonly BindableProperty TopQuickLinkItemsSourceProperty =
            BindableProperty.Create(nameof(TopQuickLinkItemsSource), typeof(IEnumerable<QuickLinkViewModel>), typeof(ScrollingQuickLinks), null, BindingMode.OneWay, null, HandleTopQuickLinkItemsSourcePropertyChanged);
        /// <summary>
        /// The callback ignores oldValue and newValue and re-reads the property, so the view always
        /// gets the value that is stored now.
        /// </summary>
        static void HandleTopQuickLinkItemsSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
                  => (bindable as ScrollingQuickLinks).UpdateTopQuickLinkItemsSource();
        /// <summary>
        /// The bound sequence is handed to the CollectionView as is, and no items are copied into a
        /// new list here.
        /// </summary>
        void UpdateTopQuickLinkItemsSource() => _topCollectionView.ItemsSource = TopQuickLinkItemsSource;
        public IEnumerable<QuickLinkViewModel> TopQuickLinkItemsSource
        {
            get { return (IEnumerable<QuickLinkViewModel>)GetValue(TopQuickLinkItemsSourceProperty); }
            set { SetValue(TopQuickLinkItemsSourceProperty, value); }
        }

        public static readonly BindableProperty BottomQuickLinkItemsSourceProperty =
            BindableProperty.Create(nameof(BottomQuickLinkItemsSource), typeof(IEnumerable<QuickLinkViewModel>), typeof(ScrollingQuickLinks), null, BindingMode.OneWay, null, HandleBottomQuickLinkItemsSourcePropertyChanged);
        /// <summary>
        /// This callback mirrors the top one and sends BottomQuickLinkItemsSource to the bottom
        /// view.
        /// </summary>
        static void HandleBottomQuickLinkItemsSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
                  => (bindable as ScrollingQuickLinks).UpdateBottomQuickLinkItemsSource();
        void UpdateBottomQuickLinkItemsSource() => _bottomCollectionView.ItemsSource = BottomQuickLinkItemsSource;
        public IEnumerable<QuickLinkViewModel> BottomQuickLinkItemsSource
        {
            get { return (IEnumerable<QuickLinkViewModel>)GetValue(BottomQuickLinkItemsSourceProperty); }
            set { SetValue(BottomQuickLinkItemsSourceProperty, value); }
        }

        /// <summary>
        /// This is a plain property backed by a field, not a bindable one. Reading it before it has
        /// been set returns 0, even though the row is 56 units tall.
        /// </summary>
        public int BottomSpacing
        {
            get { return _bottomSpacing; }
            set
            {
                _bottomSpacing = value;
                // Setting this replaces the 56 from the constructor with 40 plus the spacing. For
                // example, a spacing of 16 gives 56 again, and 0 shrinks the row to 40.
                this.RowDefinitions[1].Height = 40 + _bottomSpacing;
            }
        }
    }
}

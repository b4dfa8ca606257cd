/*
 * A horizontally scrolling tab strip with a translucent indicator box that slides and stretches to
 * sit under the selected tab. TabsItemsSource supplies the tab view models, which are rendered
 * through a bindable-layout template. CoordinatedTabsItemsSource decides which tabs are enabled,
 * and SelectedPosition is an index into that list that is mapped to a TabId. Taps go to the
 * TabController, whose callback OnTabSelected updates SelectedPosition and every tab's IsSelected.
 * Position changes queue UpdateSelectedPosition on the main thread, which scrolls the tab toward
 * the centre and animates the indicator. Until tabs arrive, four grey placeholder boxes fill the
 * scroll view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using Xamarin.Forms;
using ALVITIA.Native.Accessibility;

namespace ALVITIA.Native.Tabs
{
	/// <summary>
	/// View model for one tab, bound by the tab template in IndicatorTabs. TextColor is computed,
	/// so anything that changes selection, enablement or the colour pair raises a TextColor
	/// notification.
	/// </summary>
	public class IndicatorTabViewModel : BaseViewModel, IIconTabViewModel, ITabViewModel, IDisposable
	{
		private bool _isSelected;
		private bool _isEnabled;

		public bool IsSelected
		{
			get => _isSelected;
			// The callback refreshes TextColor and fires OnNewSelectedAction when a tab flagged
			// IsNew ends up selected.
			set => SetProperty(ref _isSelected, value, nameof(IsSelected), () =>
			{
				OnPropertyChanged(nameof(TextColor));

				if (_isSelected && IsNew)
				{
					OnNewSelectedAction?.Invoke();
				}
			});
		}

		public bool IsEnabled
		{
			get => _isEnabled;
			set => SetProperty(ref _isEnabled, value, nameof(IsEnabled), () => OnPropertyChanged(nameof(TextColor)));
		}

		public bool IsNew { get; set; }
		
		public bool IsRedDotVisible { get; }

		public Action OnNewSelectedAction { get; set; }

		/// <summary>
		/// Selection wins over enablement: selected gives SelectedTextColor, enabled but unselected
		/// gives UnselectedTextColor, and disabled gives grey 700.
		/// </summary>
		public Color? TextColor => IsSelected ? SelectedTextColor : IsEnabled ? UnselectedTextColor : ArenaColors.Get(ColorName.Grey, 700);

		public Color SelectedTextColor { get; set; } = Color.White;

		public Color UnselectedTextColor { get; set; } = ArenaColors.Get(ColorName.Grey, 300);

		/// <summary>
		/// Both colours are set before the single TextColor notification, so the bound label reads
		/// the new pair together.
		/// </summary>
		public void UpdateTextColors(Color selectedTextColor, Color unselectedTextColor)
		{
			SelectedTextColor = selectedTextColor;
			UnselectedTextColor = unselectedTextColor;
			OnPropertyChanged(nameof(TextColor));
		}

		public Color SportColor { get; set; }

		public string Name { get; set; }

		/// <summary>
		/// Name's auto-setter raises nothing, so this raises the notification the bound label
		/// needs.
		/// </summary>
		public void UpdateName(string newName)
		{
			Name = newName;
			OnPropertyChanged(nameof(Name));
		}

		public int? Rank { get; set; }

		public string TabId { get; set; }

		public Command OnClickCommand { get; set; }

		/// <summary>
		/// Clears the command and callback, which may hold closures that capture the owning
		/// IndicatorTabs.
		/// </summary>
		public void Dispose()
		{
			OnClickCommand = null;
			OnNewSelectedAction = null;
			
		}

		public string IconPath { get; set; }

		public bool IsIconVisible { get; set; }
	}

	/// <summary>
	/// Pairs a TabId with an arbitrary view model. A list of these decides which tabs are enabled
	/// and gives SelectedPosition its index space.
	/// </summary>
	public class CoordinatedTabViewModel
	{
		public string TabId { get; set; }
		public object ViewModel { get; set; }
	}

	public class IndicatorTabs : Grid
	{
		ScrollView _scrollView;
		StackLayout _stackLayout;
		BoxView _indicatorBoxView;
		/// <summary>
		/// Created with OnTabSelected as its callback; its SelectedTabId is read when tabs are
		/// loaded or re-enabled.
		/// </summary>
		TabController _tabController;
		/// <summary>
		/// A selected tab that had no width when it was added; its first SizeChanged sets the
		/// indicator scale.
		/// </summary>
		VisualElement _resizedChild;

		/// <summary>
		/// Set during an animated scroll so Tabs_Scrolled does not move the indicator while
		/// TranslateTo is driving it.
		/// </summary>
		bool _isScrolling;

		/// <summary>
		/// Two-way index into CoordinatedTabsItemsSource, not into TabsItemsSource.
		/// </summary>
		public static readonly BindableProperty SelectedPositionProperty =
		BindableProperty.Create(
			"SelectedPosition",
			typeof(int),
			typeof(IndicatorTabs),
			defaultValue: 0,
			defaultBindingMode: BindingMode.TwoWay,
			propertyChanged: HandleSelectedPositionPropertyChanged);

		public int SelectedPosition
		{
			get => (int)GetValue(SelectedPositionProperty);
			set => SetValue(SelectedPositionProperty, value);
		}

		public IndicatorTabs()
		{
			_tabController = new TabController(OnTabSelected);

			// Holds the real tabs, but only becomes the scroll view content in
			// UpdateTabsItemsSource.
			_stackLayout = new StackLayout
			{
				Spacing = 0,
				Padding = new Thickness(16, 0),
				Orientation = StackOrientation.Horizontal
			};


			// Both handlers are one-shot and unsubscribe themselves once they have done their
			// work.
			_stackLayout.SizeChanged += _stackLayout_SizeChanged;
			_stackLayout.ChildAdded += _stackLayout_ChildAdded;

			// The base width is 122. The visible width comes from ScaleX, and AnchorX 0 makes
			// stretching grow rightwards from the left edge while TranslationX sets the position.
			_indicatorBoxView = new BoxView
			{
				IsVisible = false,
				VerticalOptions = LayoutOptions.Center,
				HeightRequest = 24,
				Color = Color.White,
				CornerRadius = 2,
				Opacity = .19,
				WidthRequest = 122,
				HorizontalOptions = LayoutOptions.Start,
				InputTransparent = true,
				AnchorX = 0,
				TranslationX = 24
			};

			// Each item becomes a TapGrid holding a bold label. Tapping is enabled only while the
			// tab's IsEnabled is true.
			BindableLayout.SetItemTemplate(_stackLayout, new DataTemplate(() =>
			{
				var tapGrid = new TapGrid { Margin = new Thickness(8, 0) };

				var label = new Label
				{
					FontAttributes = FontAttributes.Bold,
					FontSize = 12.0,
					VerticalOptions = LayoutOptions.Center,
					LineBreakMode = LineBreakMode.NoWrap,
					Padding = new Thickness(8, 4)
				};

				tapGrid.Children.Add(label);
				
				label.SetBinding(Label.TextProperty, nameof(IndicatorTabViewModel.Name));
				label.SetBinding(Label.TextColorProperty, nameof(IndicatorTabViewModel.TextColor));

				tapGrid.SetBinding(TapGrid.TapCommandProperty, nameof(IndicatorTabViewModel.OnClickCommand));
				tapGrid.SetBinding(TapGrid.IsTapAreaEnabledProperty, nameof(IndicatorTabViewModel.IsEnabled));

				return tapGrid;
			}));

			// Placeholder strip of four grey boxes, shown until real tabs replace it.
			var stackLayout = new StackLayout
			{
				Spacing = 32,
				Padding = new Thickness(16, 0),
				Orientation = StackOrientation.Horizontal
			};

			for (int i = 0; i < 4; i++)
			{
				stackLayout.Children.Add(CreateLoadingBox());
			}
			
			_scrollView = new ScrollView 
			{ 
				Orientation = ScrollOrientation.Horizontal, 
				Content = stackLayout, 
				HorizontalScrollBarVisibility = ScrollBarVisibility.Never, 
				VerticalScrollBarVisibility = ScrollBarVisibility.Never
			};

			_scrollView.Scrolled += Tabs_Scrolled;

			Children.Add(_scrollView);
			// Added after the scroll view so it draws on top in the same cell. InputTransparent
			// lets taps pass through to the tabs.
			Children.Add(_indicatorBoxView);
		}

		private BoxView CreateLoadingBox()
		{
			return new BoxView
			{
				HeightRequest = 10,
				WidthRequest = 75,
				Opacity = .5,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start,
				Color = ArenaColors.Get(ColorName.Grey, 800)
			};
		}

		/// <summary>
		/// Runs once, when the real strip first gets a size, so the first positioning happens after
		/// layout.
		/// </summary>
		void _stackLayout_SizeChanged(object sender, EventArgs e)
		{
			Device.BeginInvokeOnMainThread(async () =>
			{
				await UpdateSelectedPosition();
			});

			_stackLayout.SizeChanged -= _stackLayout_SizeChanged;
		}

		/// <summary>
		/// Looks for the child of the selected coordinated tab, using TabId "0" when
		/// SelectedPosition is out of range, and scales the indicator to its width: a child 61 wide
		/// gives ScaleX 61/122 = 0.5. The handler unsubscribes only after a match, so it checks
		/// each added child until one is found.
		/// </summary>
		private void _stackLayout_ChildAdded(object sender, ElementEventArgs e)
		{
			var child = _stackLayout.Children.FirstOrDefault(tab => (tab.BindingContext as ITabViewModel)?.TabId
				== (SelectedPosition < CoordinatedTabsItemsSource?.Count
					? CoordinatedTabsItemsSource[SelectedPosition].TabId
					: "0"));

			if (child == null)
			{
				return;
			}
			
			if(child.Width > 0)
			{
				_indicatorBoxView.ScaleX = child.Width / _indicatorBoxView.WidthRequest;
			}
			else
			{
				_resizedChild = child;
				_resizedChild.SizeChanged += Child_SizeChanged;
			}

			_stackLayout.ChildAdded -= _stackLayout_ChildAdded;
		}

		/// <summary>
		/// Applies the deferred scale once the remembered child has a width, then detaches.
		/// </summary>
		private void Child_SizeChanged(object sender, EventArgs e)
		{
			_indicatorBoxView.ScaleX = _resizedChild.Width / _indicatorBoxView.WidthRequest;
			_resizedChild.SizeChanged -= Child_SizeChanged;
		}

		/// <summary>
		/// TabController callback. If SelectedPosition does not already point at tabId, it moves to
		/// that id's index. An id missing from the coordinated list leaves the position unchanged.
		/// </summary>
		void OnTabSelected(string tabId)
		{
			if (CoordinatedTabsItemsSource == null || CoordinatedTabsItemsSource.Count == 0)
			{
				return;
			}
			
			if (SelectedPosition >= CoordinatedTabsItemsSource.Count || CoordinatedTabsItemsSource[SelectedPosition].TabId != tabId)
			{
				int tabPosition = CoordinatedTabsItemsSource.IndexOf(
					CoordinatedTabsItemsSource.FirstOrDefault(coordinatedTab => coordinatedTab.TabId == tabId));

				if (tabPosition != -1)
				{
					SelectedPosition = tabPosition;
				}
			}

			// Runs even for an unknown id: only a tab whose TabId equals tabId stays selected.
			TabsItemsSource?.ForEach(tab => tab.IsSelected = tab.TabId == tabId);
		}

		/// <summary>
		/// Keeps the indicator under the selected tab during a user scroll.
		/// </summary>
		private void Tabs_Scrolled(object sender, ScrolledEventArgs e)
		{
			if (_isScrolling)
			{
				return;
			}

			var child = _stackLayout.Children.FirstOrDefault(tab
				=> (tab.BindingContext as ITabViewModel).TabId == (SelectedPosition < CoordinatedTabsItemsSource?.Count
					? CoordinatedTabsItemsSource[SelectedPosition].TabId
					: "0"));

			if (child != null)
			{
				// On-screen x of the tab, e.g. scroll view X 0, child.X 200 and ScrollX 150 give
				// 50.
				double indicatorDistance = _scrollView.X + child.X - _scrollView.ScrollX;
				double boxWith = _indicatorBoxView.Width * _indicatorBoxView.ScaleX;
				// Clamped between just off the left edge (minus the scaled width) and the right
				// edge of the scroll view, so an off-screen tab's indicator parks at the border.
				_indicatorBoxView.TranslationX = Math.Min(Math.Max(-boxWith + _scrollView.X, indicatorDistance), _scrollView.Width + _scrollView.X);
			}
		}

		/// <summary>
		/// Wires each tab's tap to the TabController, acting only if the tab is in the coordinated
		/// list at tap time. Initial IsSelected comes from the controller's SelectedTabId. The real
		/// strip then replaces the placeholders and enablement is recomputed.
		/// </summary>
		public void UpdateTabsItemsSource(List<IndicatorTabViewModel> tabItemsSource)
		{
			tabItemsSource.ForEach((tab) =>
			{
				tab.OnClickCommand = new Command(() =>
				{
					if(CoordinatedTabsItemsSource.Any(coordinatedTab => coordinatedTab.TabId == tab.TabId))
					{
						_tabController.SelectTab(tab.TabId);
					}
				});

				tab.IsSelected = tab.TabId == _tabController.SelectedTabId;
			});

			BindableLayout.SetItemsSource(_stackLayout, tabItemsSource);
			_scrollView.Content = _stackLayout;

			UpdateCoordinatedTabsItemsSource();
		}

		/// <summary>
		/// Does nothing unless SelectedPosition is a valid index into a non-empty
		/// CoordinatedTabsItemsSource.
		/// </summary>
		private async Task UpdateSelectedPosition()
		{
			if (SelectedPosition < 0 || CoordinatedTabsItemsSource == null || CoordinatedTabsItemsSource.Count < 1 || SelectedPosition >= CoordinatedTabsItemsSource.Count)
			{
				return;
			}

			// Passes the id to the TabController, which was built with OnTabSelected as its
			// callback.
			_tabController.SelectTab(CoordinatedTabsItemsSource[SelectedPosition].TabId);

			var child = _stackLayout.Children.FirstOrDefault(tab
				=> (tab.BindingContext as ITabViewModel).TabId == CoordinatedTabsItemsSource[SelectedPosition].TabId);

			if (child == null)
			{
				return;
			}

			// Centres the tab: a viewport 360 wide and a tab at X 400 that is 80 wide give 400 -
			// 140 = 260. The result is then clamped to 0 through content width minus viewport
			// width.
			double scrollPosition = child.X - (_scrollView.Width - child.Width) / 2;
			
			scrollPosition = Math.Max(0, scrollPosition);

			scrollPosition = Math.Min(_stackLayout.Width - _scrollView.Width, scrollPosition);

			Task scrollTask = null;

			// Scrolling is skipped when the target is within 1 px of the current offset and the
			// tab fits with 16 px to spare on the right; the indicator then animates against the
			// current ScrollX.
			if(Math.Abs(scrollPosition - _scrollView.ScrollX) < 1 && (child.X - _scrollView.ScrollX) < _scrollView.Width - child.Width - 16)
			{
				scrollTask = Task.CompletedTask;
				scrollPosition = _scrollView.ScrollX;
			}
			else
			{
				// Set before the scroll starts so the Scrolled events it raises are ignored.
				_isScrolling = true;
                scrollTask = _scrollView.ScrollToAsync(scrollPosition, 0, true);
			}

			_indicatorBoxView.AnchorX = 0;
			// Disabled so the user cannot scroll during the 250 ms animation.
			_scrollView.IsEnabled = false;
			
			// A width of -1 means the indicator has not been laid out, so the animation is skipped
			// but the flags are still reset.
			if(_indicatorBoxView.Width != -1)
			{
				await Task.WhenAll(
					_indicatorBoxView.TranslateTo(_scrollView.X + child.X - scrollPosition, 0, 250, Easing.CubicInOut),
					_indicatorBoxView.ScaleXTo(child.Width / _indicatorBoxView.Width, 250, Easing.CubicInOut),
					scrollTask
					);
			}
			
			_scrollView.IsEnabled = true;
			_isScrolling = false;
		}

		private static void HandleSelectedPositionPropertyChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			if(newValue != null)
			{
				Device.BeginInvokeOnMainThread(async () =>
				{
					await (bindable as IndicatorTabs).UpdateSelectedPosition();
				});
			}
		}


		public static readonly BindableProperty TabsItemsSourceProperty =
		BindableProperty.Create(
			"TabsItemsSource",
			typeof(List<IndicatorTabViewModel>),
			typeof(IndicatorTabs),
			defaultValue: default,
			defaultBindingMode: BindingMode.OneWay,
			propertyChanged: HandleTabsItemsSourcePropertyChanged);

		private static void HandleTabsItemsSourcePropertyChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			if (newValue != null)
			{
				(bindable as IndicatorTabs).UpdateTabsItemsSource((List<IndicatorTabViewModel>)newValue);
			}
		}

		public List<IndicatorTabViewModel> TabsItemsSource
		{
			get => (List<IndicatorTabViewModel>)GetValue(TabsItemsSourceProperty);
			set => SetValue(TabsItemsSourceProperty, value);
		}

		public static readonly BindableProperty CoordinatedTabsItemsSourceProperty =
		BindableProperty.Create(
			"CoordinatedTabsItemsSource",
			typeof(List<CoordinatedTabViewModel>),
			typeof(IndicatorTabs),
			defaultValue: default,
			defaultBindingMode: BindingMode.OneWay,
			propertyChanged: HandleCoordinatedTabsItemsSourcePropertyChanged);

		public List<CoordinatedTabViewModel> CoordinatedTabsItemsSource
		{
			get => (List<CoordinatedTabViewModel>)GetValue(CoordinatedTabsItemsSourceProperty);
			set => SetValue(CoordinatedTabsItemsSourceProperty, value);
		}

		private static void HandleCoordinatedTabsItemsSourcePropertyChanged(
			BindableObject bindable, object oldValue, object newValue)
		{
			if(newValue != null)
			{
				(bindable as IndicatorTabs).UpdateCoordinatedTabsItemsSource();
			}
		}

		/// <summary>
		/// A tab is enabled when its TabId appears in the coordinated list. If no enabled tab is
		/// selected, a replacement is chosen, SelectedPosition is set to its coordinated index, and
		/// a reposition is queued.
		/// </summary>
		void UpdateCoordinatedTabsItemsSource()
		{
			if (TabsItemsSource == null || CoordinatedTabsItemsSource == null)
			{
				return;
			}

			var isSelectedTabEnabled = false;

			// An empty id, "0" and "-1" all count as no selection.
			var isAnyTabSelected = !string.IsNullOrEmpty(_tabController.SelectedTabId)
				&& _tabController.SelectedTabId != "0"
				&& _tabController.SelectedTabId != "-1";

			foreach (var tab in TabsItemsSource)
			{
				var isTabEnabled = CoordinatedTabsItemsSource.Any(coordinatedTab => coordinatedTab.TabId == tab.TabId);
				tab.IsEnabled = isTabEnabled;

				if (tab.IsSelected)
				{
					isSelectedTabEnabled = tab.IsEnabled;
				}
			}

			if (!isSelectedTabEnabled)
			{
				var tabId = "0";

				if (isAnyTabSelected)
				{
					// TakeWhile stops at the first selected tab, so this is the tab just before
					// it: with A, B and C and C selected it gives B. With the first tab selected
					// it gives null and nothing is re-selected.
					tabId = TabsItemsSource.TakeWhile(tab => !tab.IsSelected).LastOrDefault()?.TabId;

					_indicatorBoxView.IsVisible = true;
				}
				else
				{
					tabId = TabsItemsSource.FirstOrDefault(tab => tab.IsEnabled)?.TabId;

					_indicatorBoxView.IsVisible = true;			
				}

				if (!string.IsNullOrEmpty(tabId))
				{
					var selectedPosition = CoordinatedTabsItemsSource.IndexOf(CoordinatedTabsItemsSource.FirstOrDefault(item => item.TabId == tabId));

					if(selectedPosition != -1)
					{
						SelectedPosition = selectedPosition;
					}
					else
					{
						// An id missing from the coordinated list falls back to position 0.
						SelectedPosition = 0;
					}

					_tabController.SelectTab(tabId);
				}

				// Queued even when no replacement id was found.
				Device.BeginInvokeOnMainThread(async () =>
				{
					await UpdateSelectedPosition();
				});
			}
		}
	}
}

/*
 * Lists players under scrolling tabs, either in a drawer (TeamPickerDrawer) or on a page
 * (TeamPickerPageView). Each host puts the tabs above a PlayerGrid, lays an empty view and an
 * error view over the grid's cell, and binds tabs, players and State to the view model in its
 * binding context. Every State change runs UpdateState, which picks the visible children and the
 * error view's command. A tab click scrolls the grid to the top, then passes the tab id to the
 * view model's SelectTabCommand, taken when the context changes. TeamPickerDrawerHeader and
 * ViewAllButton build a title row with a tappable button.
 */
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Arena.Drawers;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using ALVITIA.Native.Views.PlayerPages.Navigation.Components;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages.Navigation
{
	public class TeamPickerDrawer : ContentView
	{
		public static readonly BindableProperty CloseCommandProperty = BindableProperty.Create("CloseCommand", typeof(Command), typeof(TeamPickerDrawer), null, BindingMode.OneWay);
		/// <summary>
		/// Any change, whether from the binding to the view model's State or from a direct set,
		/// reruns UpdateState; the default PageLoading raises no change, so the constructor calls
		/// UpdateState itself.
		/// </summary>
		public static readonly BindableProperty StateProperty = BindableProperty.Create(nameof(State), typeof(PageLoadingState), typeof(TeamPickerDrawer), PageLoadingState.PageLoading, BindingMode.OneWay, propertyChanged: (bindable, _, _) => (bindable as TeamPickerDrawer)?.UpdateState());
		private const double TABS_HEIGHT = 62;
		private readonly SecondaryScrollingTabs _tabs;
		private readonly PlayerGrid _playersGrid;
		private readonly EmptyStateView _errorView;
		private readonly EmptyStateView _emptyView;

		/// <summary>
		/// Read only in UpdateState's Empty case; as an init property it is set after the
		/// constructor's own UpdateState call, so it takes effect on a later change to Empty.
		/// </summary>
		public Command GoHomeCommand { get; init; }

		public Command CloseCommand
		{
			get => (Command)this.GetValue(CloseCommandProperty);
			set => this.SetValue(CloseCommandProperty, value);
		}

		public PageLoadingState State
		{
			get => (PageLoadingState)this.GetValue(StateProperty);
			set => this.SetValue(StateProperty, value);
		}

		/// <summary>
		/// Null until the binding context is an IPlayerPickerViewModel; until then a tab click only
		/// scrolls the grid.
		/// </summary>
		private Command<string> SelectTeamCommand { get; set; }

		public TeamPickerDrawer()
		{
			this._tabs = new SecondaryScrollingTabs();
			this._playersGrid = new PlayerGrid(true) { Margin = new Thickness(16, 0), IsGrouped = true };
			this._emptyView = CreateEmptyStateView();
			this._errorView = EmptyStateView.GetErrorView(command: new Command(NavigateToSupportAsync));
			this._errorView.Margin = new Thickness(40, 100, 40, 0);

			// Row 0 holds the tabs, and row 1 holds the player grid, error view and empty view on
			// top of each other, all spanning both columns; every UpdateState case leaves exactly
			// one of those three visible.
			var grid = CreatePageGrid();
			grid.Children.Add(this._tabs, 0, 2, 0, 1);
			grid.Children.Add(this._playersGrid, 0, 2, 1, 2);
			grid.Children.Add(this._errorView, 0, 2, 1, 2);
			grid.Children.Add(this._emptyView, 0, 2, 1, 2);

			this._tabs.SetBinding(ScrollingTabs.SelectedTabIdProperty, new Binding(nameof(IPlayerPickerViewModel.SelectedTabId), BindingMode.OneWay));
			this._tabs.SetBinding(ScrollingTabs.TabsItemsSourceProperty, new Binding(nameof(IPlayerPickerViewModel.TabsItemsSource), BindingMode.Default));
			this._playersGrid.SetBinding(PlayerGrid.ItemsSourceProperty, new Binding(nameof(IPlayerPickerViewModel.Players), BindingMode.Default));
			// Gives the error view the page refresh command from the context; UpdateState's error
			// cases then assign a command chosen for that state.
			this._errorView.SetBinding(EmptyStateView.CommandProperty, new Binding(nameof(TeamPlayerPickerViewModel.RefreshPageCommand), BindingMode.Default));
			this._tabs.TabClicked += OnTabClicked;

			this.SetBinding(StateProperty, new Binding(nameof(TeamPlayerPickerViewModel.State)));

			// Needed because the default State fires no property change; it sets the first
			// visibility before the grid becomes Content.
			this.UpdateState();
			this.Content = grid;
		}

		private static EmptyStateView CreateEmptyStateView() => new()
		{
			ButtonText = Strings.PlayerNavPickerErrorHome,
			Title = Strings.PlayerNavPickerErrorEmptyTitle,
			Text = Strings.PlayerNavPickerErrorEmptyBody,
			Margin = new Thickness(40, 100, 40, 0)
		};

		/// <summary>
		/// Starts 84 below the top; every child spans both the Auto and Star columns, the tab row
		/// is fixed at TABS_HEIGHT (62) and the content row takes the rest.
		/// </summary>
		private static Grid CreatePageGrid() => new()
		{
			VerticalOptions = LayoutOptions.Fill,
			HorizontalOptions = LayoutOptions.Fill,
			Margin = new Thickness(0, 84, 0, 0),
			ColumnSpacing = 0,
			RowSpacing = 0,
			RowDefinitions = new RowDefinitionCollection
			{
				new RowDefinition {Height = TABS_HEIGHT},
				new RowDefinition {Height = GridLength.Star},
			},
			ColumnDefinitions = new ColumnDefinitionCollection
			{
				new ColumnDefinition {Width = GridLength.Auto},
				new ColumnDefinition {Width = GridLength.Star},
			}
		};

		/// <summary>
		/// Scrolls first, so the grid starts at the top when the chosen tab's players arrive.
		/// </summary>
		private void OnTabClicked(object sender, string tabId)
		{
			this._playersGrid.ScrollToTop();
			this.SelectTeamCommand?.Execute(tabId);
		}

		/// <summary>
		/// Run by the error view's support command: it awaits the drawer hiding before opening the
		/// support deeplink, so the link opens once the drawer is gone.
		/// </summary>
		private static async void NavigateToSupportAsync()
		{
			var popupUtility = NativeApp.Instance.DependencyLocator.Get<IPopupUtility>();
			var context = NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();

			await popupUtility?.HideDrawer();
			context?.OpenDeeplink("exampleapp://sb/contactus", "");
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			// Any other context, including null, forces PageError, which hides the tabs too, and
			// the select command of the previous context stays in place.
			if (this.BindingContext is not IPlayerPickerViewModel vm)
			{
				this.State = PageLoadingState.PageError;
				return;
			}

			this.SelectTeamCommand = vm.SelectTabCommand;
		}
		
		/// <summary>
		/// The three loading and loaded states share one layout: tabs and grid shown, both overlays
		/// hidden.
		/// </summary>
		private void UpdateState()
		{
			switch (this.State)
			{
				case PageLoadingState.Loaded:
					this._tabs.IsVisible = true;
					this._playersGrid.IsVisible = true;
					this._errorView.IsVisible = false;
					this._emptyView.IsVisible = false;
					break;
				case PageLoadingState.TabLoading:
					this._tabs.IsVisible = true;
					this._playersGrid.IsVisible = true;
					this._errorView.IsVisible = false;
					this._emptyView.IsVisible = false;
					break;
				case PageLoadingState.PageLoading:
					this._tabs.IsVisible = true;
					this._playersGrid.IsVisible = true;
					this._errorView.IsVisible = false;
					this._emptyView.IsVisible = false;
					break;
				case PageLoadingState.Empty:
					this._tabs.IsVisible = true;
					this._playersGrid.IsVisible = false;
					// The empty view's button runs GoHomeCommand, read at this moment rather than
					// at construction.
					this._emptyView.Command = GoHomeCommand;
					this._errorView.IsVisible = false;
					this._emptyView.IsVisible = true;
					break;
				case PageLoadingState.TabError:
					this._tabs.IsVisible = true;
					this._playersGrid.IsVisible = false;
					// RefreshTabCommand and RefreshPageCommand come only from a
					// TeamPlayerPickerViewModel; any other IPlayerPickerViewModel context leaves
					// the error view with a null command.
					this._errorView.Command = (this.BindingContext as TeamPlayerPickerViewModel)?.RefreshTabCommand;
					this._errorView.IsVisible = true;
					this._emptyView.IsVisible = false;
					break;
				// PageError and any unlisted value hide the tabs as well, leaving only the error
				// view, which retries with the page refresh command.
				case PageLoadingState.PageError:
				default:
					this._tabs.IsVisible = false;
					this._playersGrid.IsVisible = false;
					this._errorView.Command = (this.BindingContext as TeamPlayerPickerViewModel)?.RefreshPageCommand;
					this._errorView.IsVisible = true;
					this._emptyView.IsVisible = false;
					break;
			}
		}
	}

	public class TeamPickerDrawerHeader : StackLayout
	{
		public static readonly BindableProperty ViewAllCommandProperty = BindableProperty.Create(nameof(ViewAllCommand), typeof(Command), typeof(TeamPickerDrawer), null, BindingMode.OneWay);

		public Command ViewAllCommand
		{
			get => (Command) this.GetValue(ViewAllCommandProperty);
			set => this.SetValue(ViewAllCommandProperty, value);
		}

		public TeamPickerDrawerHeader()
		{
			this.VerticalOptions = LayoutOptions.Center;
			this.Orientation = StackOrientation.Horizontal;
			this.Spacing = 12;

			var header = Drawer.CreateHeaderLabel(Strings.PlayerNavTeamDrawerTitle);
			var viewAllButton = new ViewAllButton { VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.Start };
			// Binds to this header's own ViewAllCommand rather than to the binding context, so
			// whatever sets the header's property drives the button's tap.
			viewAllButton.SetBinding(ViewAllButton.OnTapProperty, new Binding(nameof(this.ViewAllCommand), source: this));

			this.Children.Add(header);
			this.Children.Add(viewAllButton);
		}
	}

	/// <summary>
	/// The page form of the picker: an ungrouped PlayerGrid, tabs 55 high aligned to the bottom of
	/// their row, an error view without a support action, and an empty view fixed to go to the
	/// homepage.
	/// </summary>
	public class TeamPickerPageView : Grid
	{
		public static readonly BindableProperty StateProperty = BindableProperty.Create(nameof(State), typeof(PageLoadingState), typeof(TeamPickerPageView), PageLoadingState.PageLoading, BindingMode.OneWay, propertyChanged: (bindable, _, _) => (bindable as TeamPickerPageView)?.UpdateState());
		private const double TABS_HEIGHT = 55;
		private readonly PrimaryScrollingTabs _tabs;
		private readonly PlayerGrid _playerGrid;
		private readonly EmptyStateView _emptyView;
		private readonly EmptyStateView _errorView;

		public PageLoadingState State
		{
			get => (PageLoadingState)this.GetValue(StateProperty);
			set => this.SetValue(StateProperty, value);
		}

		private Command<string> SelectTeamCommand { get; set; }

		public TeamPickerPageView()
		{
			this.RowDefinitions.Add(new RowDefinition { Height = TABS_HEIGHT });
			this.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

			this._tabs = new PrimaryScrollingTabs {VerticalOptions = LayoutOptions.End};
			this._playerGrid = new PlayerGrid(false);
			this._emptyView = CreateEmptyStateView();
			this._errorView = EmptyStateView.GetErrorView();
			this._errorView.Margin = new Thickness(40, 150, 40, 0);

			this._tabs.SetBinding(ScrollingTabs.SelectedTabIdProperty, new Binding(nameof(IPlayerPickerViewModel.SelectedTabId), BindingMode.OneWay));
			this._tabs.SetBinding(ScrollingTabs.TabsItemsSourceProperty, new Binding(nameof(IPlayerPickerViewModel.TabsItemsSource), BindingMode.Default));
			this._playerGrid.SetBinding(PlayerGrid.ItemsSourceProperty, new Binding(nameof(IPlayerPickerViewModel.Players), BindingMode.Default));
			this._errorView.SetBinding(EmptyStateView.CommandProperty, new Binding(nameof(TeamPlayerPickerViewModel.RefreshPageCommand), BindingMode.Default));
			this._tabs.TabClicked += OnTabClicked;

			this.SetBinding(StateProperty, new Binding(nameof(TeamPlayerPickerViewModel.State)));

			this.UpdateState();
			// The empty and error views are added after the grid in the same cell, so they draw
			// over it; UpdateState keeps only one of the three visible.
			this.Children.Add(this._tabs, 0, 0);
			this.Children.Add(this._playerGrid, 0, 1);
			this.Children.Add(this._emptyView, 0, 1, 1, 2);
			this.Children.Add(this._errorView, 0, 1, 1, 2);
		}

		private void OnTabClicked(object sender, string tabId)
		{
			this._playerGrid.ScrollToTop();
			this.SelectTeamCommand?.Execute(tabId);
		}

		/// <summary>
		/// Pops the navigation context to its inner root, and is skipped when the locator returns
		/// null.
		/// </summary>
		private static void ShowHomepage()
		{
			NativeApp.Instance.DependencyLocator
				.Get<IGamingNavigationContext>()?
				.PopToInnerRootAsync();
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			// Binds State to the new context again before it is checked, so a PageError forced for
			// an earlier context (setting it dropped the binding) does not carry over, and a context
			// already past loading keeps the state it has.
			this.SetBinding(StateProperty, new Binding(nameof(TeamPlayerPickerViewModel.State)));

			// Accepts only TeamPlayerPickerViewModel, narrower than the drawer's
			// IPlayerPickerViewModel check.
			if (this.BindingContext is not TeamPlayerPickerViewModel vm)
			{
				this.State = PageLoadingState.PageError;
				return;
			}

			this.SelectTeamCommand = vm.SelectTabCommand;
		}
		
		/// <summary>
		/// Unlike the drawer, the empty view's command is fixed here to ShowHomepage, and
		/// UpdateState never changes it.
		/// </summary>
		private static EmptyStateView CreateEmptyStateView() => new()
		{
			ButtonText = Strings.PlayerNavPickerErrorHome,
			Title = Strings.PlayerNavPickerErrorEmptyTitle,
			Text = Strings.PlayerNavPickerErrorEmptyBody,
			Command = new Command(ShowHomepage),
			Margin = new Thickness(40, 150, 40, 0)
		};

		/// <summary>
		/// Loading, tab loading and loaded share one layout; Empty shows the empty view without
		/// touching its command.
		/// </summary>
		private void UpdateState()
		{
			switch (this.State)
			{
				case PageLoadingState.PageLoading:
				case PageLoadingState.TabLoading:
				case PageLoadingState.Loaded:
					this._tabs.IsVisible = true;
					this._playerGrid.IsVisible = true;
					this._errorView.IsVisible = false;
					this._emptyView.IsVisible = false;
					break;
				case PageLoadingState.Empty:
					this._tabs.IsVisible = true;
					this._playerGrid.IsVisible = false;
					this._errorView.IsVisible = false;
					this._emptyView.IsVisible = true;
					break;
				case PageLoadingState.TabError:
					this._tabs.IsVisible = true;
					this._playerGrid.IsVisible = false;
					// A tab-level error keeps the tabs shown, so another tab can still be picked,
					// and retries with the tab refresh command; a failed cast leaves no command.
					this._errorView.Command = (this.BindingContext as TeamPlayerPickerViewModel)?.RefreshTabCommand;
					this._errorView.IsVisible = true;
					this._emptyView.IsVisible = false;
					break;
				case PageLoadingState.PageError:
				default:
					this._tabs.IsVisible = false;
					this._playerGrid.IsVisible = false;
					this._errorView.Command = (this.BindingContext as TeamPlayerPickerViewModel)?.RefreshPageCommand;
					this._errorView.IsVisible = true;
					this._emptyView.IsVisible = false;
					break;
			}
		}
	}

	public class ViewAllButton : ContentView
	{
		/// <summary>
		/// Each change forwards the command to the inner TapGrid, so a tap always runs the latest
		/// OnTap.
		/// </summary>
		public static readonly BindableProperty OnTapProperty = BindableProperty.Create(nameof(OnTap), typeof(Command), typeof(ViewAllButton), null, BindingMode.OneWay, propertyChanged: (bindable, _, _) => (bindable as ViewAllButton)?.UpdateOnTap());
		private const double DEFAULT_HEIGHT = 26;
		private const double DEFAULT_WIDTH = 62;
		/// <summary>
		/// Static colors, fetched once and shared by every button.
		/// </summary>
		private static readonly Color _defaultBackgroundColor = ArenaColors.Get(ColorName.Grey, 800);
		private static readonly Color _defaultTextColor = ArenaColors.Get(ColorName.Grey, 100);
		private readonly TapGrid _grid;

		public Command OnTap
		{
			get => (Command) this.GetValue(OnTapProperty);
			set => this.SetValue(OnTapProperty, value);
		}

		public ViewAllButton()
		{
			this.HeightRequest = DEFAULT_HEIGHT;
			this.WidthRequest = DEFAULT_WIDTH;
			this.HorizontalOptions = LayoutOptions.Center;
			this.VerticalOptions = LayoutOptions.Center;

			var bg = CreateBackground();
			var label = CreateLabel();

			// The background box goes in first and the label second, so the label draws above the
			// rounded background, which is 62 wide and 26 high.
			this._grid = CreateGrid();
			this._grid.Children.Add(bg);
			this._grid.Children.Add(label);
			this.Content = this._grid;
		}

		private static TapGrid CreateGrid() => new()
		{
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.Fill
		};
		
		private static BoxView CreateBackground() => new()
		{
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.Fill,
			BackgroundColor = _defaultBackgroundColor,
			CornerRadius = 8
		};

		private static Xamarin.Forms.Label CreateLabel() => new()
		{
			HorizontalOptions = LayoutOptions.Center,
			VerticalOptions = LayoutOptions.Center,
			Style = LabelStyles.Get(LabelStyleType.Body, fontFamily: LabelFont.Saira),
			TextColor = _defaultTextColor,
			Text = Strings.PlayerNavViewAll
		};

		private void UpdateOnTap() => this._grid.TapCommand = this.OnTap;
	}
}

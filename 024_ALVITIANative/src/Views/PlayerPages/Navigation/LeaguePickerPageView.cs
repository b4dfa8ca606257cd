using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using ALVITIA.Native.Views.PlayerPages.Navigation.Components;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages.Navigation
{
	/// <summary>
	/// Full-page league picker: a tab per league over the grouped player grid, with the picker's
	/// error panel over the grid when the page or a tab fails or has nothing to show.
	/// </summary>
	public class LeaguePickerPageView : Grid
	{
		public static readonly BindableProperty StateProperty = BindableProperty.Create(nameof(State), typeof(PageLoadingState), typeof(LeaguePickerPageView), PageLoadingState.PageLoading, BindingMode.OneWay, propertyChanged: (bindable, _, _) => (bindable as LeaguePickerPageView)?.UpdateState());
		private const double TABS_HEIGHT = 55;
		private readonly PrimaryScrollingTabs _tabs;
		private readonly PlayerGrid _playerGrid;
		private readonly PickerErrorView _errorView;

		public PageLoadingState State
		{
			get => (PageLoadingState)this.GetValue(StateProperty);
			set => this.SetValue(StateProperty, value);
		}

		public LeaguePickerPageView()
		{
			this.RowDefinitions.Add(new RowDefinition { Height = TABS_HEIGHT });
			this.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

			this._tabs = new PrimaryScrollingTabs { VerticalOptions = LayoutOptions.End };
			this._playerGrid = new PlayerGrid(true);
			this._errorView = new PickerErrorView { Margin = new Thickness(0, 150, 0, 0), VerticalOptions = LayoutOptions.Start };

			this._tabs.SetBinding(ScrollingTabs.SelectedTabIdProperty, new Binding(nameof(IPlayerPickerViewModel.SelectedTabId), BindingMode.OneWay));
			this._tabs.SetBinding(ScrollingTabs.TabsItemsSourceProperty, new Binding(nameof(IPlayerPickerViewModel.TabsItemsSource), BindingMode.Default));
			this._playerGrid.SetBinding(PlayerGrid.ItemsSourceProperty, new Binding(nameof(IPlayerPickerViewModel.Players), BindingMode.Default));
			this._tabs.TabClicked += OnTabClicked;

			this.SetBinding(StateProperty, new Binding(nameof(IPlayerPickerViewModel.State)));

			this.UpdateState();
			this.Children.Add(this._tabs, 0, 0);
			this.Children.Add(this._playerGrid, 0, 1);
			this.Children.Add(this._errorView, 0, 1);
		}

		private void OnTabClicked(object sender, string tabId)
		{
			this._playerGrid.ScrollToTop();
			(this.BindingContext as IPlayerPickerViewModel)?.SelectTabCommand.Execute(tabId);
		}

		private static void ShowHomepage()
		{
			NativeApp.Instance.DependencyLocator
				.Get<IGamingNavigationContext>()?
				.PopToInnerRootAsync();
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			if (this.BindingContext is not IPlayerPickerViewModel)
			{
				this.State = PageLoadingState.PageError;
			}
		}

		/// <summary>
		/// The error panel's button reloads the page on a page error and the tab on a tab error,
		/// and goes home when there is nothing to show.
		/// </summary>
		private void UpdateState()
		{
			var vm = this.BindingContext as IPlayerPickerViewModel;
			this._errorView.State = this.State;
			switch (this.State)
			{
				case PageLoadingState.PageLoading:
				case PageLoadingState.TabLoading:
				case PageLoadingState.Loaded:
					this._tabs.IsVisible = true;
					this._playerGrid.IsVisible = true;
					this._errorView.IsVisible = false;
					break;
				case PageLoadingState.Empty:
					this._tabs.IsVisible = true;
					this._playerGrid.IsVisible = false;
					this._errorView.ButtonCommand = new Command(ShowHomepage);
					this._errorView.IsVisible = true;
					break;
				case PageLoadingState.TabError:
					this._tabs.IsVisible = true;
					this._playerGrid.IsVisible = false;
					this._errorView.ButtonCommand = vm?.RefreshTabCommand;
					this._errorView.IsVisible = true;
					break;
				case PageLoadingState.PageError:
				default:
					this._tabs.IsVisible = false;
					this._playerGrid.IsVisible = false;
					this._errorView.ButtonCommand = vm?.RefreshPageCommand;
					this._errorView.IsVisible = true;
					break;
			}
		}
	}
}

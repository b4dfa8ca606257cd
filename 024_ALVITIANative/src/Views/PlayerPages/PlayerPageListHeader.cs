/*
 * A Xamarin.Forms header view above a player page list that shows a different block, or nothing,
 * depending on loading state, the selected tab and two visibility flags. Four bindable properties
 * call UpdateContent, which rebuilds Content on every change. The fifth, H2HTabsViewModel, only
 * rebinds the tab strip. The head-to-head block is built once in the constructor and reused. The
 * stats category dropdown is created anew each time it is chosen. Most binding paths resolve
 * against the inherited BindingContext, which these paths expect to be the page view model.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Misc;
using ALVITIA.Native.ViewModels.PlayerPages;
using Xamarin.Forms;
using Label = ALVITIA.Native.Arena.Label;
using Filters = ALVITIA.Native.Arena.Filters;
// The names this file's version gave the page view model, its tabs and its stats view model.
using PlayerPageViewModel = ALVITIA.Native.ViewModels.PlayerPages.IPlayerPageViewModel;
using PlayerStatsQueryBuilder = ALVITIA.Native.ViewModels.PlayerPages.Statistics.BasePlayerStatsViewModel;
using ScrollViewModel = ALVITIA.Native.Arena.IHasTabs;

namespace ALVITIA.Native.Views.PlayerPages;

public class PlayerPageListHeader : ContentView
{
#region Bindable Properties
	/// <summary>
	/// The default is PageLoading, so Content stays null until State becomes Loaded.
	/// </summary>
	public static readonly BindableProperty StateProperty = BindableProperty.Create(
		nameof(State),
		typeof(PageLoadingState),
		typeof(PlayerPageListHeader),
		defaultValue: PageLoadingState.PageLoading,
		defaultBindingMode: BindingMode.OneWay,
		propertyChanged: (bindable, _, _) =>
		{
			if (bindable is not PlayerPageListHeader self)
				return;

			self.UpdateContent();
		});

	public PageLoadingState State
	{
		get => (PageLoadingState) GetValue(StateProperty);
		set => SetValue(StateProperty, value);
	}

	/// <summary>
	/// Tab ids are compared as the strings "0" and "3" in UpdateContent, so any other id shows no
	/// header.
	/// </summary>
	public static readonly BindableProperty SelectedTabIdProperty = BindableProperty.Create(
		nameof(SelectedTabId),
		typeof(string),
		typeof(PlayerPageListHeader),
		propertyChanged: (bindable, _, _) =>
		{
			if (bindable is not PlayerPageListHeader self)
				return;

			self.UpdateContent();
		});

	public string? SelectedTabId
	{
		get => (string?) GetValue(SelectedTabIdProperty);
		set => SetValue(SelectedTabIdProperty, value);
	}

	public static readonly BindableProperty ShowH2HTabsProperty = BindableProperty.Create(
		nameof(ShowH2HTabs),
		typeof(bool),
		typeof(PlayerPageListHeader),
		propertyChanged: (bindable, _, _) =>
		{
			if (bindable is not PlayerPageListHeader self)
				return;

			self.UpdateContent();
		});

	public bool ShowH2HTabs
	{
		get => (bool) GetValue(ShowH2HTabsProperty);
		set => SetValue(ShowH2HTabsProperty, value);
	}

	public static readonly BindableProperty H2HTabsViewModelProperty = BindableProperty.Create(
		nameof(H2HTabsViewModel),
		typeof(IHasTabs),
		typeof(PlayerPageListHeader),
		propertyChanged: (bindable, _, _) =>
		{
			if (bindable is not PlayerPageListHeader self)
				return;

			// Sets the tab strip's BindingContext directly instead of rebuilding the stack, so the
			// header label keeps its own binding.
			self.UpdateH2HTabsViewModel();
		});

	public IHasTabs H2HTabsViewModel
	{
		get => (IHasTabs) GetValue(H2HTabsViewModelProperty);
		set => SetValue(H2HTabsViewModelProperty, value);
	}

	public static readonly BindableProperty ShowStatsCategoriesProperty = BindableProperty.Create(
		nameof(ShowStatsCategories),
		typeof(bool),
		typeof(PlayerPageListHeader),
		propertyChanged: (bindable, _, _) =>
		{
			if (bindable is not PlayerPageListHeader self)
				return;

			self.UpdateContent();
		});

	public bool ShowStatsCategories
	{
		get => (bool) GetValue(ShowStatsCategoriesProperty);
		set => SetValue(ShowStatsCategoriesProperty, value);
	}
#endregion

#region H2H Tabs
	private readonly StackLayout _h2hStack;
	private readonly SecondaryScrollingTabs _h2hTabs;

	public PlayerPageListHeader()
	{
		// The stack is built once and reused for every switch to tab "0". Its label and tabs come
		// back as out parameters so their bindings can be attached here.
		_h2hStack = CreateH2HStack(out var header, out _h2hTabs);

		header.SetBinding(Label.TextProperty, nameof(PlayerPageViewModel.H2HCategoryName));

		// The tabs get their own BindingContext from this path, so the two bindings below resolve
		// against that nested tabs model, not the page model.
		_h2hTabs.SetBinding(BindingContextProperty, nameof(PlayerPageViewModel.H2HScrollingTabsViewModel));
		_h2hTabs.SetBinding(ScrollingTabs.TabsItemsSourceProperty, nameof(ScrollViewModel.TabsItemsSource));
		_h2hTabs.SetBinding(ScrollingTabs.TabControllerProperty, nameof(ScrollViewModel.TabController));
	}

	private static StackLayout CreateH2HStack(out Label header, out SecondaryScrollingTabs tabs)
	{
		header = new Label
		{
			Margin = new Thickness(16, 0),
			HeightRequest = 54,
			LineBreakMode = LineBreakMode.TailTruncation,
			VerticalTextAlignment = TextAlignment.Center,
			TextColor = ArenaColors.Get(ColorName.White),
			LineHeight = -1,
			Style = LabelStyles.Get(
				LabelStyleType.Display,
				LabelStyleSize.Small,
				isSingleLine: false,
				isBold: true,
				font: LabelFont.Saira)
		};

		var headerDivider = new BoxView
		{
			Color = ArenaColors.Get(ColorName.Grey, 800),
			HeightRequest = 1,
			VerticalOptions = LayoutOptions.Start,
			Margin = new Thickness(16, 0)
		};

		// The negative bottom margin of 6 lets whatever follows the header overlap the bottom of
		// the tab strip.
		tabs = new SecondaryScrollingTabs
		{
			Margin = new Thickness(0, 0, 0, -6),
			HeightRequest = 46,
			IsBelowPrimaryTabs = true,
			ShouldSelectFirstTabByDefault = false,
			ShouldSelectWithTabController = true,
		};

		return new StackLayout
		{
			Spacing = 0,
			Children = { header, headerDivider, tabs }
		};
	}

	private void UpdateH2HTabsViewModel()
	{
		_h2hTabs.BindingContext = H2HTabsViewModel;
	}
#endregion

#region Stats Page Category Selector
	/// <summary>
	/// Each call makes a new dropdown. Its first two bindings go through PlayerStatsViewModel on
	/// the page model, while the selection command is bound on the page model itself.
	/// </summary>
	private static Filters.DropdownFilter CreateStatsFilter()
	{
		var filter = new Filters.DropdownFilter
		{
			Margin = new Thickness(16, 16, 16, 8)
		};
		filter.SetBinding(Filters.DropdownFilter.CurrentFilterNameProperty,
			$"{nameof(PlayerPageViewModel.PlayerStatsViewModel)}.{nameof(PlayerStatsQueryBuilder.CurrentCategoryName)}");
		filter.SetBinding(Filters.DropdownFilter.FilterItemsSourceProperty,
			$"{nameof(PlayerPageViewModel.PlayerStatsViewModel)}.{nameof(PlayerStatsQueryBuilder.Categories)}");
		filter.SetBinding(Filters.DropdownFilter.ItemSelectedCommandProperty,
			nameof(PlayerPageViewModel.SelectStatsCategoryCommand));
		return filter;
	}
#endregion

	private void UpdateContent()
	{
		// For example, with State Loaded, SelectedTabId "3" and ShowStatsCategories true, a fresh
		// dropdown is shown. The same tab with the flag false gives null. Any state other than
		// Loaded gives null whatever the tab.
		Content = State switch
		{
			PageLoadingState.Loaded => SelectedTabId switch
			{
				"0" when ShowH2HTabs => _h2hStack,
				"3" when ShowStatsCategories => CreateStatsFilter(),
				_ => null
			},
			_ => null
		};
	}
}

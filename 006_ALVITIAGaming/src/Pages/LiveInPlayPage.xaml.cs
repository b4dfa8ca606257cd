/*
 * Shows a list page with a loading skeleton and footer under its rows, refreshes the bound view
 * model on appearing unless it already shows live games, and tracks load time and frame rendering.
 * LoadPage runs at most once per page. It tells the view model that the page has been displayed.
 * If the page is not fully opaque, it waits for data or one second before fading in.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Native;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
	public partial class LiveInPlayPage : BaseInGamePage
	{
		private bool _shouldLoadImmediately;
		private bool _hasPageLoaded;
		private readonly MarketListSkeleton _marketListSkeleton;

		public LiveInPlayPage(bool shouldLoadImmediately = true)
		{
			InitializeComponent();

			_shouldLoadImmediately = shouldLoadImmediately;

			var skeletonStack = new StackLayout()
			{
				Spacing = 0
			};

			_marketListSkeleton = new MarketListSkeleton();

			skeletonStack.Children.Add(_marketListSkeleton);
			skeletonStack.Children.Add(new MainTabbedPageListFooter() { ShouldShowDivider = true });

			// The skeleton sits in the footer so it renders beneath any rows already in the list.
			list.Footer = skeletonStack;

			SetButtons(minimizedBetSlip, sliderGamesButtonView);

			List = list;
		}

		public ListView List { get; }

		protected override void OnAppearing()
		{
			base.OnAppearing();

			if (BindingContext is FeaturedViewModel vm && vm.PageStatus != LiveInPlayPageStatus.LiveGames)
			{
				vm.RefreshCommand.Execute(null);
			}

			PageLoadTimeTracker.StopTrackingLoadTime(GetType().Name);
			StartTrackingFrames(GetType().Name, App.DependencyLocator.Get<IXamarinTracker>());
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			StopTrackingFrames();
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			if (BindingContext is FeaturedViewModel featureVM)
			{
				// Bind the skeleton visibility to initial load as soon as the view model is set
				_marketListSkeleton.SetBinding(IsVisibleProperty, new Binding(nameof(FeaturedViewModel.IsInitialLoad)));
			}

			// When shouldLoadImmediately is false, LoadPage must be called from elsewhere to mark
			// the page as displayed.
			if (_shouldLoadImmediately && !_hasPageLoaded)
			{
				LoadPage().DKHandleExceptionDefault();
			}
		}

		public async Task LoadPage()
		{
			if (_hasPageLoaded)
			{
				return;
			}

			(BindingContext as FeaturedViewModel)?.HasPageBeenDisplayed.TrySetResult(true);

			// The flag is set before any await, so a second call made during the wait or fade
			// returns at once.
			_hasPageLoaded = true;

			if (Opacity < 1d)
			{
				// Whichever finishes first, the data load or the one-second delay, starts the 500
				// ms fade.
				await Task.WhenAny((BindingContext as FeaturedViewModel).HasDataBeenLoaded.Task, Task.Delay(1000));
				await this.FadeTo(1d, 500u, easing: Easing.CubicInOut);
			}
		}
	}
}

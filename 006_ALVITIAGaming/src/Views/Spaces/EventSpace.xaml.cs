/*
 * A Grid that shows a skeleton placeholder until its sticky-header list gets an ItemsSource. It
 * then binds that list to the view model's "MasterList" 400 ms after the view is attached to a
 * parent. It forwards the list's vertical scroll offset through Scrolled and wires the
 * same-game-parlay button callback on the event widget view model. If that widget is still null,
 * it waits for the view model to report it. When the view is detached, it unbinds, unsubscribes
 * and clears its children, binding context and Scrolled handlers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Services;
using ALVITIA.Gaming.BettingWidgets;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Spaces
{
	public partial class EventSpace : Grid
	{
		/// <summary>
		/// Used by the parlay button callbacks; set to null when the view is detached.
		/// </summary>
		private SameGameParlayUtil _sameGameParlayUtil;

		public EventSpace ()
		{
			InitializeComponent ();
			_sameGameParlayUtil = new SameGameParlayUtil(App.DependencyLocator.Get<ISameGameParlayDataProcessingService>());
			stickyHeaderListView.Scrolled += StickyHeaderListViewOnScrolled;
			stickyHeaderListView.ListView.PropertyChanged += StickyHeaderListViewOnPropertyChanged;
		}

		public ScrollPositionListView List => stickyHeaderListView.ListView;

		private void StickyHeaderListViewOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The handler removes itself on the first ItemsSource change, so later rebinding never
			// shows the skeleton again.
			if (e.PropertyName == nameof(stickyHeaderListView.ListView.ItemsSource))
			{
				skeleton.IsVisible = false;
				stickyHeaderListView.ListView.PropertyChanged -= StickyHeaderListViewOnPropertyChanged;
			}
		}

		private void UpdateItemsSource(bool shouldShowItems)
		{
			if (shouldShowItems)
			{
				// The path "MasterList" resolves against the inherited BindingContext, an
				// EventSpaceViewModel when set.
				stickyHeaderListView?.ListView?.SetBinding(ListView.ItemsSourceProperty, new Binding("MasterList", BindingMode.Default, null, null, null, null));
			} 
			else
			{
				stickyHeaderListView?.ListView?.RemoveBinding(ListView.ItemsSourceProperty);
			}
		}

		public EventHandler<double> Scrolled { get; set; }

		private void StickyHeaderListViewOnScrolled(object sender, DoubleStickyHeaderListView.ScrollEventArgs e)
		{
			// Only the vertical offset is passed on; the list's own sender is kept.
			Scrolled?.Invoke(sender, e.VerticalOffset);
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged ();

			
			if (BindingContext is EventSpaceViewModel vm)
			{
				// Would have already been subscribed to if it exists and wasn't null
				var eventWidgetViewModel = vm.EventWidgetViewModel;
				if (eventWidgetViewModel != null)
				{
					// The parent page name is looked up at press time and falls back to an empty
					// string when no page is found.
					eventWidgetViewModel.OnSameGameParlayButtonPressed = () => 
					{
						var parentPageName = this.GetParentPage()?.GetType()?.Name ?? "";
						_sameGameParlayUtil.NavigateToSameGameParlayWebViewPage(eventWidgetViewModel.EventViewModel, parentPageName);
					};
				}
				else
				{
					// The widget is not available yet, so ViewModelOnPropertyChanged assigns the
					// callback once the widget property changes.
					vm.PropertyChanged += ViewModelOnPropertyChanged;
				}
			}
		}

		private void ViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (!(sender is EventSpaceViewModel eventSpaceViewModel))
				return;
			if (e.PropertyName != nameof(eventSpaceViewModel.EventWidgetViewModel))
				return;
			// Would have already been subscribed to if it exists and wasn't null
			var eventWidgetViewModel = eventSpaceViewModel.EventWidgetViewModel;
			if (eventWidgetViewModel != null)
			{
				eventWidgetViewModel.OnSameGameParlayButtonPressed = () =>
				{
					var parentPageName = this.GetParentPage()?.GetType()?.Name ?? "";
					_sameGameParlayUtil.NavigateToSameGameParlayWebViewPage(eventWidgetViewModel.EventViewModel, parentPageName);
				};
				// Unsubscribes after the first non-null widget, so the callback is assigned once.
				eventSpaceViewModel.PropertyChanged -= ViewModelOnPropertyChanged;
			}
		}

		protected override void OnParentSet()
		{
			base.OnParentSet();
			if (Parent == null)
			{
				UpdateItemsSource(false);
				stickyHeaderListView.Scrolled -= StickyHeaderListViewOnScrolled;
				foreach (var child in Children)
				{
					if (child is null)
					{
						continue;
					}

					child.Parent = null;
				}
				Children.Clear();
				if (BindingContext is EventSpaceViewModel vm)
				{
					vm.PropertyChanged -= ViewModelOnPropertyChanged;
					var eventWidgetViewModel = vm.EventWidgetViewModel;
					if (eventWidgetViewModel != null)
					{
						eventWidgetViewModel.OnSameGameParlayButtonPressed = null;
					}
				}
				BindingContext = null;
				_sameGameParlayUtil = null;
				// GetInvocationList returns an array, so removing handlers from Scrolled inside
				// the loop does not affect iteration.
				var scrolledEvents = Scrolled?.GetInvocationList();
				if (scrolledEvents != null)
				{
					foreach (var e in scrolledEvents)
					{
						Scrolled -= e as EventHandler<double>;
					}
				}
			}
			else
			{
				Device.BeginInvokeOnMainThread(async () => {
					// Runs on the main thread; the skeleton stays visible for at least these 400
					// ms before the list is bound.
					await Task.Delay(400);
					UpdateItemsSource(true);
				});
			}
		}
	}
}

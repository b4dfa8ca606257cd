/*
 * Code-behind for a home page list with sticky headers that keeps a HomePageViewModel in step with
 * scrolling and tab selection. Each list scroll reports a clamped item index to the view model and
 * forwards the vertical offset through ScrollYChanged. ScrollToItem chooses between an absolute
 * offset and item-based scrolling, summing header and item heights for empty cells. When the view
 * loses its parent, the scroll handler and every ScrollYChanged delegate are removed.
 */
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Effects;
using ALVITIA.Native.Tabs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Native.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.HomePageViews
{
    public partial class HomePageZones : DoubleStickyHeaderListView
    {
        public bool ListHasScrolled { get; }

        public new EventHandler<double> ScrollYChanged { get; set; }

        public HomePageZones ()
		{
			InitializeComponent ();

            // Unhooked again in OnParentSet once Parent becomes null.
            list.ListScrolled += ListOnListScrolled;

            // Fix for Android, where Disappearing is only called when leaving the app, not when navigating to another page
            if (Device.RuntimePlatform == Device.Android)
            {
                // The effect's Disappearing event resets the selected tab through
                // LifecycleEffectOnDisappearing; other platforms get no effect.
                LifecycleEffect disappearEffect = new LifecycleEffect();

                disappearEffect.Disappearing += LifecycleEffectOnDisappearing;
                Effects.Add(disappearEffect);
            }
        }

        private void LifecycleEffectOnDisappearing(object sender, EventArgs e)
        {
            if (BindingContext is HomePageViewModel viewModel)
            {
                // Becomes null when ZoneTabs is null or empty, so no tab stays selected.
                viewModel.SelectedTabId = viewModel.ZoneTabs?.FirstOrDefault()?.TabId;
            }
        }

        private void ListOnListScrolled(object sender, ListViewScrolledEventArgs e) 
        {
            if (BindingContext is HomePageViewModel vm && vm.ListOfWidgets.AnyAndNotNull())
            {
                //FirstVisibleItemIndex for the last item will be less than the amount of visible ones
                int lastRenderedIndex = e.FirstVisibleItemIndex == 0 && vm.SelectedTabId == vm.ZoneTabs.LastOrDefault()?.TabId
                    ? vm.LastCenterItemIndex
                    : e.FirstVisibleItemIndex;

                // Reports the item two places past the rendered index, clamped to the last widget:
                // with 6 widgets and index 5, Math.Min(5, 7) gives 5.
                vm.Scrolled(Math.Min(vm.ListOfWidgets.Count - 1, lastRenderedIndex + 2), ListView.IsEnabled);
            }

            // Raised on every scroll, even when the binding context is not a HomePageViewModel.
            ScrollYChanged?.Invoke(this, e.VerticalOffset);
        }

        private void ScrollingTabs_OnTabClicked(object sender, string e)
        {
            (BindingContext as HomePageViewModel)?.TabClicked(e);
        }

        public void ScrollToItem(object item, bool isCollapsingViewMore)
        {
            if (item == null)
            {
                // A null item scrolls to just below the header.
                list.SetScrollPosition(header.Height);
            }
            else if (isCollapsingViewMore)
            {
                list.ScrollTo(item, ScrollToPosition.Start, false);
            }
            else if (item is EmptyCellViewModel emptyCell)
            {
                // The summed offset is zero only when the header and every counted item have zero
                // height; then it falls back to centering the cell.
                if (list.ItemsSource is IEnumerable<object> source && GetHeightForObjectAfterMerchWidget(emptyCell, source) != 0)
                {
                    list.SetScrollPosition(GetHeightForObjectAfterMerchWidget(emptyCell, source));
                }
                else
                {
                    // Animation is on only on iOS.
                    list.ScrollTo(item, ScrollToPosition.Center, Device.RuntimePlatform == Device.iOS);
                }
            }
            else
            {
                list.ScrollTo(item, ScrollToPosition.Center, Device.RuntimePlatform == Device.iOS);
            }
        }

        private double GetHeightForObjectAfterMerchWidget(EmptyCellViewModel emptyCellViewModel,
            IEnumerable<object> itemsSource)
        {
            List<object> itemsList = itemsSource.ToList();
            int index = itemsSource.IndexOf(emptyCellViewModel);
            double height = header.Height;
            
            // Adds the heights of items 0 through index inclusive that implement IListMember: a
            // header of 100 with members of 50 and 60 up to the cell gives 210.
            for (int indx = 0; indx <= index; indx++)
            {
                if (itemsList.Count > indx && itemsList[indx] is IListMember iListMember)
                {
                    height += iListMember.ListMemberHeight;
                }
            }

            return height;
        }

        public void ScrollToTop()
        {
            // Skips the reset when the list already reports being at the top.
            if (!list.ListIsAtTop)
            {
                list.SetScrollPosition(0);
            }
        }

        public void OnAppearing()
        {
            header?.OnAppearing();
        }
        
        protected override void OnParentSet()
        {
            base.OnParentSet();

            if (Parent == null)
            {
                list.ListScrolled -= ListOnListScrolled;
                
                // Empty the delegates, as sometimes Parent is empty but the event bubbles up and is invoked
                if (ScrollYChanged?.GetInvocationList() is Delegate[] invocationList)
                {
                    // Removes each delegate one at a time so outside handlers stop receiving
                    // offsets after the view is detached.
                    foreach (var d in invocationList)
                    {
                        ScrollYChanged -= d as EventHandler<double>;
                    }
                }
            }
        }
    }
}

/*
 * Shows a player-image feature bubble over this list cell when it appears. The bubble is shown
 * only if the bound view model enables the player page and asks for the bubble, and the enclosing
 * ScrollPositionListView reports that it is at the top.
 */
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.BetComponents;
using ALVITIA.Native.ViewModels.Sportsbook;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages
{
    public class PlayerCell : FastCell
    {
        protected override void InitializeCell() { }

        protected override void SetupCell(bool isRecycled) { }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            TryAddFeatureBubble();
        }

        private void TryAddFeatureBubble()
        {
            // The conditions are checked left to right and stop at the first false one, so the
            // parent list lookup only runs once both view-model flags are true.
            if (BindingContext is IPlayerImageComponentViewModel vm &&
                vm.PlayerPageEnabled &&
                vm.ShouldShowFeatureBubble &&
                VisualTreeHelper.GetParent<ScrollPositionListView>(this) is ScrollPositionListView listView &&
                listView.ListIsAtTop)
            {
                var popupUtility = NativeApp.Instance.DependencyLocator.Get<IPopupUtility>();

                // The bubble is anchored to the cell's View, offset 60 to the right, and drawn as
                // an overlay with a cutout of radius 50.
                popupUtility.ShowFeatureBubble(
                    FeatureBubbleViewModel.GetPlayerImageBubbleViewModel,
                    View,
                    new Point(60, 0),
                    shouldDisplayAsOverlayBubble: true,
                    overlayBubbleCutoutRadius: 50);
            }
        }

    }
}

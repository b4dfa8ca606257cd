/*
 * An expandable reward list row whose tap handlers report user actions to a tracker. The toggle
 * handler changes selection through the bound view model's ToggleReward command. The expander
 * handler only records whether details are now shown or hidden. Both return silently unless the
 * sender and binding context have the expected types, and both send one "Action" entry.
 */
using System;
using System.Collections.Generic;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ALVITIA.Betting.ViewModels;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Betting.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectRewardItemView : Expander
    {
        public SelectRewardItemView()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates InfoButton; taps on that button,
            // rather than the whole header, expand or collapse the item.
            TouchCaptureView = InfoButton;
        }
        
        private void OnToggleTapped(object sender, EventArgs e)
        {
            View senderView = sender as View;
            RewardListItemViewModel vm = BindingContext as RewardListItemViewModel;
            if (senderView == null || vm == null)
            {
                return;
            }

            // The user's action is based on the state before the state is toggled.
            string action = vm.IsSelected ? "ToggleOff" : "ToggleOn";
            // For example, with IsSelected true the tracked action is ToggleOff even though this
            // call then deselects the reward.
            vm.ToggleReward.Execute(null);

            Dictionary<string, object> customData = new Dictionary<string, object>() { { "Action", action } };
            BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>().TrackCustomTapEvent(senderView, customData);
        }

        private void OnExpanderTapped(object sender, EventArgs e)
        {
            Expander expander = sender as Expander;
            RewardListItemViewModel vm = BindingContext as RewardListItemViewModel;
            if (expander == null || vm == null)
            {
                return;
            }

            // The user's action is based on the state after the state is toggled.
            string action = expander.IsExpanded ? "ViewDetails" : "HideDetails";

            Dictionary<string, object> customData = new Dictionary<string, object>() { { "Action", action } };
            BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>().TrackCustomTapEvent(expander, customData);
        }
    }
}

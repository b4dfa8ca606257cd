/*
 * Code-behind for a reward-selection panel built around an Expander, active only when the binding
 * context is a SlipBetViewModel. Each new binding context starts collapsed. When the expander
 * finishes collapsing, the code calls the view model's MoveRewardToTopIfNecessary. Each tap sends
 * a tracking event that describes the bet and its offers, and a new 'More' item list forces the
 * expander to resize.
 */
using System;
using System.Linq;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Native.Interfaces;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Device = Xamarin.Forms.Device;

namespace ALVITIA.Betting.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SelectRewardView: ContentView
	{
		public SelectRewardView()
		{
			InitializeComponent();
		}

#pragma warning disable 0114
		/// <summary>
		/// Collapsing before the base call means a view that is reused for another bet never keeps
		/// the previous bet's expanded state.
		/// </summary>
		protected override void OnBindingContextChanged()
#pragma warning restore 0114
		{
			// Reset the expander state to closed
			if (Expander.IsExpanded)
			{
				Expander.IsExpanded = false;
			}

			base.OnBindingContextChanged();
		}

		private void OnExpanderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (!(sender is Expander expander) || BindingContext is not SlipBetViewModel slipBetViewModel)
			{
				return;
			}

			// Only the State change to Collapsed triggers this, so the call happens once the
			// collapse has completed rather than on every property change.
			if (e.PropertyName == nameof(Expander.State) && expander.State == ExpandState.Collapsed)
			{
				slipBetViewModel.MoveRewardToTopIfNecessary();
			}
		}

		private void OnExpanderTapped(object sender, EventArgs e)
		{
			if (!(sender is Expander expander) || BindingContext is not SlipBetViewModel slipBetViewModel)
			{
				return;
			}

			// The label stays empty for any other view model type, and it becomes null when a
			// single has no SlipLine.
			var selectionLabel = "";

			if (slipBetViewModel is SlipSingleViewModel slipSingleViewModel)
			{
				selectionLabel = slipSingleViewModel.SlipLine?.OutcomeLabel;
			}
			else if (slipBetViewModel is SlipParlayViewModel slipParlayViewModel)
			{
				selectionLabel = slipParlayViewModel.ParlayLabelText;
			}

			var trackData = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "Action", expander.IsExpanded ? "ViewMore" : "ViewLess" },
				{ "BetType", slipBetViewModel.InputStake?.BetType },
				{ "OutcomeLabel", selectionLabel },
				{ "Odds", slipBetViewModel.SlipOdds?.OddsToDisplay },
				{ "NumOffers", slipBetViewModel.NumberOfValidRewards },
				{ "OffersDict", string.Join(",", slipBetViewModel.AvailableRewards?.Select(x => x.Id) ?? Array.Empty<string>()) },
			};


			BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>().TrackCustomTapEvent(expander, trackData);
		}

		private void OnMoreStackLayoutPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// This is needed to recalculate the expanded view height once the 'More'
			// items are displayed.
			if (e.PropertyName == BindableLayout.ItemsSourceProperty.PropertyName)
			{
				Device.BeginInvokeOnMainThread(() =>
				{
	            	   Expander.ForceUpdateSize();
				});
			}
		}
	}
}

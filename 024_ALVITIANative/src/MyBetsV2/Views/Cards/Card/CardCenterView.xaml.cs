/*
 * Lays out one bet card's centre section from a BetCenterViewModel and animates its branding logo
 * when the card's IsExpanded value changes. Each time the binding context changes, the view drops
 * its subscription to the previous view model, then sets margins and logo visibility from the
 * bet's position in the parent's BetsInfo list. Leaving the visual tree also drops the
 * subscription.
 */
using System;
using System.ComponentModel;
using System.Linq;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper;
using ALVITIA.Native.ViewExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class CardCenterView : Grid
	{
		/// <summary>
		/// Static, so the suffix counts up across every instance rather than per card.
		/// </summary>
		private static int _automationIdCount = 1;
		private BetCenterViewModel _wrapperVm;
		

		public CardCenterView ()
		{
			InitializeComponent ();
		}

		protected override void OnBindingContextChanged()
		{
			// Detach from the previous view model before taking the new one, so one view never
			// listens to two cards.
			UnsubscribeFromPropertyChanged();
			
			base.OnBindingContextChanged();

			if (BindingContext is BetCenterViewModel wrapperVm)
			{
				_wrapperVm = wrapperVm;
				_wrapperVm.PropertyChanged += WrapperVmOnPropertyChanged;
				int betIndex = wrapperVm.ViewModel.BetsInfo.IndexOf(wrapperVm.BetInfo);
				int lastIndex = wrapperVm.ViewModel.BetsInfo.Count() - 1;
				int legPagesCount = wrapperVm.ViewModel.BetCombinationsContainerViewModel?.BetCombinationsPagesCount ?? 0;
				// For example, with three bets, index 0 gets a top margin of 16 and a header
				// bottom margin of 14, and index 2 gets a header bottom margin of 0.
				BetHeaderView.Margin = new Thickness(0, 0, 0, betIndex == lastIndex ? 0 : 14);
				Root.Margin = new Thickness (0, betIndex == 0 ? 16 : 0, 18, 0);
				// The logo shows only on the last bet, and only when there are no leg pages.
				LogoImage.IsVisible = legPagesCount == 0 && betIndex == lastIndex;
			}
		}

		private void WrapperVmOnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(_wrapperVm.IsExpanded))
			{
				// A hidden logo is not animated.
				if (LogoImage.IsVisible)
				{
					LogoImage?.HighlightFadeTo(500, 0, 1);
				}
			}
		}
		
		private void UnsubscribeFromPropertyChanged()
		{
			if (_wrapperVm != null)
			{
		        _wrapperVm.PropertyChanged -= WrapperVmOnPropertyChanged;
				_wrapperVm = null;
			}
		}

		protected override void OnParentSet()
		{
			base.OnParentSet();

			// The view model's handler keeps a reference to this view, so it is removed once the
			// view is detached.
			if (Parent == null)
			{
				UnsubscribeFromPropertyChanged();
			}
		}

		private void SetAutomationIdsForTesting()
		{
			AutomationId = $"view-my_bets_list_card_center_view-view-{_automationIdCount}";
			LogoImage.AutomationId = $"image-my_bets_list_card_center_view-branding_logo-{_automationIdCount}";
			SeparatorView.AutomationId = $"view-my_bets_list_card_center_view-separator_view-{_automationIdCount}";
			StatusIcon.AutomationId = $"image-my_bets_list_card_center_view-status_icon-{_automationIdCount}";
			BetHeaderView.AutomationId = $"view-my_bets_list_card_center_view-bet_info_header_view-{_automationIdCount}";

			_automationIdCount ++;
		}
	}
}

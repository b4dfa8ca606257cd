/*
 * Shows one bet's info inside an SGPx card as a Xamarin.Forms grid. It also replays a logo fade
 * whenever the bound view model's IsExpanded changes. Each binding-context change first drops the
 * old view-model subscription, then subscribes again if the new context is a
 * BetCenterSGPxInfoViewModel. Removing the view from its parent drops the subscription too.
 */
using System;
using System.ComponentModel;
using System.Linq;
using ALVITIA.Native.MyBetsV2.Views.Common;
using ALVITIA.Native.ViewExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card.SGPxCards
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CardCenterSGPxInfoView : Grid
	{
		private static int _automationIdCount = 1;
		/// <summary>
		/// Kept so the PropertyChanged handler can later be detached from this exact instance.
		/// </summary>
		private MyBetsV2.ViewModels.Bets.BetsWrapper.BetCenterSGPxInfoViewModel? _wrapperVm;

		public CardCenterSGPxInfoView()
		{
			InitializeComponent();
		}

		protected override void OnBindingContextChanged()
		{
			// Detaches before the new context is read, so a replaced view model can no longer
			// trigger the fade here.
			UnsubscribeFromPropertyChanged();
			base.OnBindingContextChanged();
			if (BindingContext is MyBetsV2.ViewModels.Bets.BetsWrapper.BetCenterSGPxInfoViewModel wbVm)
			{
				_wrapperVm = wbVm;
				_wrapperVm.PropertyChanged += WrapperVmOnPropertyChanged;
				var index = wbVm.ViewModel.BetsInfo.IndexOf(wbVm.BetInfo);
				var last = wbVm.ViewModel.BetsInfo.Count() - 1;
				
				// Every bet except the last gets a 14 bottom margin; with three bets, indexes 0
				// and 1 get 14 and index 2 gets 0.
				BetInfoContentView.Margin = new Thickness(0, 0, 0, index != last ? 14 : 0);
			}
		}

		private void WrapperVmOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			// Other property changes, or a hidden logo, leave the image untouched.
			if (e.PropertyName != nameof(MyBetsV2.ViewModels.Bets.BetsWrapper.BetCenterSGPxInfoViewModel.IsExpanded)
				|| !LogoImage.IsVisible)
				return;

			LogoImage?.HighlightFadeTo(500, 0, 1);
		}

		private void UnsubscribeFromPropertyChanged()
		{
			if (_wrapperVm is null)
				return;

			_wrapperVm.PropertyChanged -= WrapperVmOnPropertyChanged;
			_wrapperVm = null;
		}

		protected override void OnParentSet()
		{
			base.OnParentSet();
			// A null parent means the view was removed, so the view-model subscription is
			// released.
			if (Parent is null)
				UnsubscribeFromPropertyChanged();
		}

		private void SetAutomationIdsForTesting()
		{
			AutomationId = $"view-my_bets_list_card_sgpx_info_view-view-{_automationIdCount}";
			LogoImage.AutomationId = $"image-my_bets_list_card_sgpx_info_view-branding_logo-{_automationIdCount}";
			ExternalSeparator.AutomationId = $"view-my_bets_list_card_sgpx_info_view-external_separator-{_automationIdCount}";
			BetInfoContentView.AutomationId = $"view-my_bets_list_card_sgpx_info_view-bet_info_content_view-{_automationIdCount}";
			_automationIdCount++;
		}
	}
}

/*
 * Shows a bet card's content and passes taps on the boost label and the disclaimer text to
 * commands on the bound bet-info view model. Two bindable flags select the leg and SGPx variants
 * and shape the automation IDs that SetAutomationIdsForTesting sets on the named child views.
 */
using System;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BetInfoContentView : StackLayout
	{
		public BetInfoContentView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Stored in IsSGPxModeProperty so XAML bindings can set it; when true, it adds the "_sgpx"
		/// part to each automation ID.
		/// </summary>
		public bool IsSGPxMode
		{
			get { return (bool)GetValue(IsSGPxModeProperty); }
			set { SetValue(IsSGPxModeProperty, value); }
		}

		public bool IsLegMode
		{
			get { return (bool)GetValue(IsLegModeProperty); }
			set { SetValue(IsLegModeProperty, value); }
		}

		/// <summary>
		/// Does nothing unless the binding context implements IBetInfoViewModel and the boost
		/// command is set; the command receives a null parameter.
		/// </summary>
		private void OnBoostLabelClick(object sender, EventArgs e)
		{
			if (BindingContext is IBetInfoViewModel oBetInfoViewModel)
			{
				oBetInfoViewModel.BetBoost.OnBoostLabelClick?.Execute(null);
			}
		}

		private void OnDisclaimerTextClick(object sender, EventArgs e)
		{
			if (BindingContext is IBetInfoViewModel oBetInfoViewModel)
			{
				oBetInfoViewModel.BetBoost.OnDisclaimerClick?.Execute(null);
			}
		}

		private void SetAutomationIdsForTesting()
		{
			// With IsLegMode true, IsSGPxMode false and a count of 3, the boost frame gets
			// "view-my_bets_list_card_content_selection_view-boost_view-3".
			var sLegModifier = IsLegMode ? "_selection" : string.Empty;
			var sSGPxModifier = IsSGPxMode ? "_sgpx" : string.Empty;
			BoostFrame.AutomationId = string.Format("view-my_bets_list_card_content{0}{1}_view-boost_view-{2}", sLegModifier, sSGPxModifier, _automationIdCount);
			BoostsDisclaimerFrame.AutomationId = string.Format("view-my_bets_list_card_content{0}{1}_view-boost_disclaimer_view-{2}", sLegModifier, sSGPxModifier, _automationIdCount);
			IssuesFrame.AutomationId = string.Format("view-my_bets_list_card_content{0}{1}_view-issues_view-{2}", sLegModifier, sSGPxModifier, _automationIdCount);
			SuccessfulBonusUsageFrame.AutomationId = string.Format("view-my_bets_list_card_content{0}{1}_view-bonus_usage_view-{2}", sLegModifier, sSGPxModifier, _automationIdCount);

			BoostLabel.AutomationId = string.Format("label-my_bets_list_card_content{0}{1}_view-boost_label-{2}", sLegModifier, sSGPxModifier, _automationIdCount);
			IssuesLabel.AutomationId = string.Format("label-my_bets_list_card_content{0}{1}_view-issues_label-{2}", sLegModifier, sSGPxModifier, _automationIdCount);
			SuccessfulBonusUsageLabel.AutomationId = string.Format("label-my_bets_list_card_content{0}{1}_view-bonus_usage_label-{2}", sLegModifier, sSGPxModifier, _automationIdCount);

			ScoreboardView.AutomationId = string.Format("view-my_bets_list_card_content{0}{1}_view-scoreboard_view-{2}", sLegModifier, sSGPxModifier, _automationIdCount);
			BoostDisclaimerLabel.AutomationId = string.Format("label-my_bets_list_card_content{0}{1}_view-boost_disclaimer_label-{2}", sLegModifier, sSGPxModifier, _automationIdCount);

			// The count goes up after use, so the next call gives every ID a new number.
			_automationIdCount++;
		}
	}
}

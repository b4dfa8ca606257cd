/*
 * Builds a toolbar header whose layout depends on the platform, a view model and a feature flag.
 * The constructor builds the view model from the page and MainTabbedPage's shared balance and bell
 * view models, keeps one platform title, drops the center image when a title or league selection
 * shows, and shifts content left when notifications are enabled.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using ALVITIA.Gaming.Views;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.Views;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Pages;

namespace ALVITIA.Gaming.Views
{
	public partial class CustomToolbarView : Grid
	{
		public CustomToolbarView(Page page)
		{
			InitializeComponent ();

			CustomToolbarViewModel viewModel = new CustomToolbarViewModel(
				MainTabbedPage.AccountBalanceViewModel,
				MainTabbedPage.NotificationBellViewModel,
				page
			);

			if (Device.RuntimePlatform == "Android")
			{
				AndroidTitle.IsVisible = viewModel.IsTitleVisible;
				// Only one title label stays in the grid on each platform; the other is removed
				// rather than hidden.
				Children.Remove(iOSTitle);
				
				if (viewModel.IsLeagueSelectionVisible)
				{
					Spacer.Width = 21;
				}
			}
			else
			{
				Children.Remove(AndroidTitle);
				iOSTitle.IsVisible = viewModel.IsTitleVisible;
			}

			if (viewModel.IsLeagueSelectionVisible)
			{
				// When the title is also visible, the later Remove finds nothing and just returns
				// false.
				Children.Remove(centerImage);
			}

			if (FeatureManager.IsSBNotificationsEnabled(false))
			{
				iOSTitle.TranslationX = -20;
				centerImage.TranslationX = -20;
			}

			if (viewModel.IsTitleVisible)
			{
				Children.Remove(centerImage);
			}

			// Bindings resolve against this view model.
			BindingContext = viewModel;
		}

		private void SetAutomationIdsForTesting()
		{
			// View: CustomToolbar
			NotificationBell.AutomationId = "notification_bell-homepage_header-notification_bell";
			BackButton.AutomationId = "image_button-homepage_header-back_button";
			AndroidTitle.AutomationId = "android_dynamic_label-homepage_header-android_title";
			iOSTitle.AutomationId = "label-homepage_header-ios_title";
			centerImage.AutomationId = "cached_image-homepage_header-center_image";
		}
	}
}

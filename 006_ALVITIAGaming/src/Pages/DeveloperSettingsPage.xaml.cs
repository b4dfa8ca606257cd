/*
 * Builds the developer settings page, binding a fresh DeveloperSettingsViewModel and adding the
 * shared tab footer to its list.
 */
using System.Collections.Generic;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Inf.Native.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Pages
{
	public partial class DeveloperSettingsPage : ContentPage, IListPage
	{
		public ListView List { get; }

		public DeveloperSettingsPage()
		{
			InitializeComponent();
			// Assigned after InitializeComponent, which creates the XAML-named list field.
			List = list;
			NavigationPage.SetBackButtonTitle(this, "");
			BindingContext = new DeveloperSettingsViewModel();
			list.Footer = new MainTabbedPageListFooter();
		}
	}
}

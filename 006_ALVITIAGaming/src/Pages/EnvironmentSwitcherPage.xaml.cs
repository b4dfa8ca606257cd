/*
 * Builds a Xamarin.Forms page whose list is bound to its own EnvironmentSwitcherViewModel, exposed
 * through IListPage, and given a footer view.
 */
using System.Collections.Generic;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnvironmentSwitcherPage : ContentPage, IListPage
	{
        private EnvironmentSwitcherViewModel bindingContext = new EnvironmentSwitcherViewModel();

        public ListView List { get; }

        public EnvironmentSwitcherPage ()
		{
            InitializeComponent ();
            // The XAML-named list field is only set once InitializeComponent has run, so List must
            // be assigned after that call.
            List = list;
            NavigationPage.SetBackButtonTitle(this, "");
            BindingContext = bindingContext;

            list.Footer = new MainTabbedPageListFooter();
        }
	}
}

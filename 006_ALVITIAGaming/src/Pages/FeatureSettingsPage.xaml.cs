/*
 * Code-behind for a page that exposes its XAML list view through List and binds to a view model
 * built on an app storage service.
 */
using System.Collections.Generic;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Pages
{
    public partial class FeatureSettingsPage : ContentPage, IListPage
    {
        public ListView List { get; }

        public FeatureSettingsPage()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which sets the XAML-named list field; before
            // that call, List would be null.
            List = list;

            NavigationPage.SetBackButtonTitle(this, "");

            BindingContext = new FeatureSettingsViewModel(App.DependencyLocator.Get<ALVITIA.Inf.Native.Interfaces.IAppStorage>());
        }
    }
}

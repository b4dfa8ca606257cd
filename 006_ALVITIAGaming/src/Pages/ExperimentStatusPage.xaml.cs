/*
 * Code-behind for the experiment status page that exposes its XAML list, binds a new view model
 * and adds a footer.
 */
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    public partial class ExperimentStatusPage : ContentPage
    {
        public ListView List { get; }

        public ExperimentStatusPage()
        {
            // InitializeComponent must run first, because it creates the XAML list field that List
            // and the footer assignment then read.
            InitializeComponent();
            List = list;
            NavigationPage.SetBackButtonTitle(this, "");
            BindingContext = new ExperimentStatusPageViewModel();
            list.Footer = new Views.MainTabbedPageListFooter();
        }
    }
}

using ALVITIA.Gaming.Views;

using ALVITIA.Native.Arena.Loading;
using ALVITIA.Gaming.Storybook.ViewModels;
using ALVITIA.Gaming.Views.Spaces;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using FendeFen.EventTracker;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Storybook.Pages
{
    /// <summary>
    /// An example page showing a list of bet components
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage(
        "Maintainability",
        "CA1506:AvoidExcessiveClassCoupling",
        Justification = "This module depends on almost all other modules.")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MTLViewMoreStorybookPage : ContentPage
    {
        #region Init methods

        /// <summary>
        /// Initializes a new instance of the <see cref="MTLViewMoreStorybookPage" /> class.
        /// </summary>
        public MTLViewMoreStorybookPage()
        {
            // Builds the grouped, pull-to-refresh list from XAML. Its ItemsSource binds to
            // ComponentList, which has no data until a binding context is assigned.
            InitializeComponent();
            // The story's components are event group headers on the event page (their view models
            // say so), so each group's header is the event page's subcategory header.
            ((ListView)((Grid)Content).Children[0]).GroupHeaderTemplate = new TemplateSelectors.BetComponentGroupTemplateSelector { IsEventPage = true };

            var mtlVm = new MTLStorybookViewModel();
            // The XAML declares x:DataType as MTLStorybookViewModel, so its compiled ComponentList
            // binding expects a context of exactly that type.
            this.BindingContext = mtlVm;

        }
    }

    #endregion

}

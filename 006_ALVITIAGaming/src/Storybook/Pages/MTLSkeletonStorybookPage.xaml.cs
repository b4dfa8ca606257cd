using ALVITIA.Gaming.Views;
using ALVITIA.Ioc;
using ALVITIA.Native.Activity;

using ALVITIA.Native.Arena.Loading;
using ALVITIA.Gaming.Storybook.ViewModels;
using ALVITIA.Native.Arena.Clock;
using ALVITIA.Gaming.Views.Flex;
using ALVITIA.Gaming.Views.Flex.HeaderViews;
using ALVITIA.Gaming.Views.Flex.PeripheralViews;
using ALVITIA.Localization;
using ALVITIA.Gaming.Views.Spaces;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using ALVITIA.Native.Arena.Footer;
using ALVITIA.Platform;
using ALVITIA.Gaming.Views.Flex.FooterViews;
using ALVITIA.Gaming.Views.Packages;
using FendeFen.EventTracker;
using ALVITIA.Native.Influencer;
using ALVITIA.Gaming.DataStructures.Extensions;
using ALVITIA.Gaming.Storybook.Models;
using ALVITIA.Native.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Storybook.Pages
{
    /// <summary>
    /// An example page showing the loading skeleton of a component
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage(
        "Maintainability",
        "CA1506:AvoidExcessiveClassCoupling",
        Justification = "This module depends on almost all other modules.")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MTLSkeletonStorybookPage : ContentPage
    {
        #region Init methods

        /// <summary>
        /// Initializes a new instance of the <see cref="MTLSkeletonStorybookPage" /> class.
        /// </summary>
        public MTLSkeletonStorybookPage()
        {
            // Builds the XAML tree: a Grid holding one MoveTheLineComponentSkeleton with a
            // requested height of 120. No binding context is set because the skeleton is shown
            // without any data. The page only previews how the placeholder looks on its own.
            InitializeComponent();
        }
    }

    #endregion

}

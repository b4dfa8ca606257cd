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

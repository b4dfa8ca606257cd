/*
 * FastCell subclass whose visual tree is defined in its XAML. When that XAML is loaded depends on
 * the runtime platform, and the cell adds no per-item setup of its own.
 */
using ALVITIA.Gaming.ViewModels;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Gaming.TwinTechs.Controls;

namespace ALVITIA.Gaming.Views.Cells
{
    public partial class ResponsibleGamingNavigationItemCell : FastCell
    {
        public ResponsibleGamingNavigationItemCell()
        {
            // On iOS the XAML is loaded during construction. On other platforms the constructor
            // leaves the cell empty and loading waits for the InitializeCell override.
            if (Device.RuntimePlatform == "iOS")
            {
                this.InitializeComponent();
            }
        }

        protected override void InitializeCell()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Empty override, so no per-item work is done here for a new or a recycled cell.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
           
        }
    }
}

/*
 * FastCell with no behaviour beyond loading its XAML, using the same platform-dependent loading
 * pattern as the navigation item cell.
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
    public partial class StartOfListPadding : FastCell
    {
        public StartOfListPadding()
        {
            // Only iOS builds the view here. Other platforms defer it to InitializeCell.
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
        /// Left empty, so nothing changes when the cell is recycled.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
           
        }
    }
}

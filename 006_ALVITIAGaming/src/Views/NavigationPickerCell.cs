/*
 * Defines a list cell whose XAML layout is loaded by InitializeComponent, either from the
 * constructor on iOS or through the InitializeCell override.
 */
using ALVITIA.Gaming.TwinTechs.Controls;

using Newtonsoft.Json.Linq;


using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class NavigationPickerCell : FastCell
    {
        public NavigationPickerCell ()
        {
            // Only iOS loads the layout here; other platforms load it through InitializeCell.
            if(Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent ();
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}

/*
 * Grid used as a list footer, with a divider whose visibility follows the ShouldShowDivider
 * property.
 */
using Plugin.CrossPlatformTintedImage.Abstractions;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class MainTabbedPageListFooter : Grid
    {
        private bool _shouldShowDivider;
        public bool ShouldShowDivider
        {
            get
            {
                return _shouldShowDivider;
            }
            set
            {
                _shouldShowDivider = value;
                // Visibility is pushed on every set; until the setter first runs, the divider
                // keeps whatever visibility the XAML gives it.
                Divider.IsVisible = ShouldShowDivider;
            }
        }

        public MainTabbedPageListFooter()
        {
            InitializeComponent();
        }
    }
}

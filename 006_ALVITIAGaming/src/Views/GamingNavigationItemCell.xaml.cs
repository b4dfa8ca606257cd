/*
 * Defines a navigation list cell whose XAML content is built in the constructor on iOS and, on
 * other platforms, only when InitializeCell runs; reusing a recycled cell adds no setup.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class GamingNavigationItemCell : FastCell
    {
        public GamingNavigationItemCell()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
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

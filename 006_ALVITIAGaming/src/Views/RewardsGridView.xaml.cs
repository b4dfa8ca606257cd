/*
 * Code-behind for a TapGrid subclass whose layout is built from its XAML markup.
 */
using ALVITIA.Native.Accessibility;

using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class RewardsGridView : TapGrid
    {
        public RewardsGridView()
        {
            InitializeComponent();
        }
    }
}

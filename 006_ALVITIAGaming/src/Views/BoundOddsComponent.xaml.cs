/*
 * Adds a XAML-defined layout on top of OddsComponent.
 */
using ALVITIA.Native.Views.Sportsbook;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class BoundOddsComponent : OddsComponent
    {
        public BoundOddsComponent()
        {
            // Builds the elements declared in the paired XAML.
            InitializeComponent();
        }
    }
}

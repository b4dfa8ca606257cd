/*
 * Tappable grid view with no code of its own beyond loading its markup.
 */
using ALVITIA.Native.Accessibility;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.SportingEvents.Views
{
    public partial class TimeStatus : TapGrid
    {
        public TimeStatus()
        {
            InitializeComponent();
        }
    }
}

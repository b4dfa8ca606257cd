/*
 * A grid placeholder for an event card, laid out in its XAML, that starts pulsing its opacity once
 * it is attached to a parent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Arena
{
    [XamlFilePath("Arena/Loading/EventCardLoadingAnimationView.xaml")]
    public partial class EventCardLoadingAnimationView : Grid
    {
        public EventCardLoadingAnimationView()
        {
            InitializeComponent();
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            if (this != null)
            {
                // StartLoadingAnimation returns at once when Parent is null, so detaching from a
                // parent starts nothing.
                this.StartLoadingAnimation(300);
            }
        }
    }
}

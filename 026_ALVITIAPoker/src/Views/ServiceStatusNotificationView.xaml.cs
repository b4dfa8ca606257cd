/*
 * Code-behind for a StackLayout whose content is built from its XAML by InitializeComponent.
 */
using Xamarin.Forms;

namespace ALVITIA.Poker.Views
{
    public partial class ServiceStatusNotificationView : StackLayout
    {
        public ServiceStatusNotificationView()
        {
            InitializeComponent();
        }
    }
}

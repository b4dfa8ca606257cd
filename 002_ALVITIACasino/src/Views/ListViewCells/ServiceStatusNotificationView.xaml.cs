/*
 * Code-behind for a stack layout whose contents come from its XAML.
 */
using ALVITIA.Casino.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.ListViewCells
{
    public partial class ServiceStatusNotificationView : StackLayout
    {
        public ServiceStatusNotificationView()
        {
            // Loads the children declared in XAML.
            InitializeComponent();
        }
    }
}

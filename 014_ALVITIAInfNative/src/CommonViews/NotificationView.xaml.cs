/*
 * A Grid whose content comes from compiled XAML, loaded by the InitializeComponent call in the
 * constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Inf.Native.CommonViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationView : Grid
    {
        public NotificationView()
        {
            InitializeComponent();
        }
    }
}

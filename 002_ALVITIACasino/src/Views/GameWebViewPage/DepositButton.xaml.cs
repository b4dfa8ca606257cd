/*
 * Xamarin.Forms Button subclass configured by its companion XAML markup.
 */
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.GameWebViewPage
{
    public partial class DepositButton : Button
    {
        public DepositButton()
        {
            // Applies the properties declared in that XAML.
            InitializeComponent();
        }
    }
}

/*
 * A StackLayout whose children come from its paired XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views
{
    public partial class GamesLayout : StackLayout
    {
        public GamesLayout()
        {
            // Builds the XAML-declared children; without this call the layout stays empty.
            InitializeComponent();
        }
    }
}

/*
 * A StackLayout whose content comes from its paired XAML markup.
 */
using Xamarin.Forms;

namespace ALVITIA.Pools.Views
{
    public partial class SingleLineSeparatorView : StackLayout
    {
        public SingleLineSeparatorView()
        {
            // Loads the XAML-declared children; without this call the layout stays empty.
            InitializeComponent();
        }
    }
}

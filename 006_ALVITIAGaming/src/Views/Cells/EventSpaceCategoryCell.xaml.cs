/*
 * A Xamarin.Forms list cell whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EventSpaceCategoryCell : ViewCell
    {
        public EventSpaceCategoryCell()
        {
            // Builds the XAML-defined child views; they don't exist before this call.
            InitializeComponent();
        }
    }
}

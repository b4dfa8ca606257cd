/*
 * A list view cell whose content is defined entirely in its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Cells.PrePack
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrePackEmptyHeaderCell : ViewCell
    {
        public PrePackEmptyHeaderCell()
        {
            // Loads the XAML-defined layout into this cell when it is constructed.
            InitializeComponent();
        }
    }
}

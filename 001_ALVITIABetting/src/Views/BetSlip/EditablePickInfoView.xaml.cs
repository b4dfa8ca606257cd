/*
 * Code-behind for a XAML-compiled StackLayout whose content comes entirely from its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views.BetSlip
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditablePickInfoView : StackLayout
    {
        public EditablePickInfoView()
        {
            // Builds the XAML-defined children; named elements stay null until this runs.
            InitializeComponent ();
        }
    }
}

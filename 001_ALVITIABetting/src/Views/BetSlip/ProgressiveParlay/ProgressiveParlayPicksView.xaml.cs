/*
 * Code-behind for a StackLayout whose content comes from its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.Interfaces;

namespace ALVITIA.Betting.Views.BetSlip.ProgressiveParlay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgressiveParlayPicksView : StackLayout
    {
        public ProgressiveParlayPicksView()
        {
            // Loads the XAML-declared children; named elements stay unset until this runs.
            InitializeComponent();
        }
    }
}

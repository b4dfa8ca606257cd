/*
 * Code-behind that builds a view from its XAML, compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views.BetSlip.Headers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AllProgressiveParlayView
    {
        /// <summary>
        /// InitializeComponent creates the controls defined in the XAML markup.
        /// </summary>
        public AllProgressiveParlayView() => InitializeComponent();
    }
}

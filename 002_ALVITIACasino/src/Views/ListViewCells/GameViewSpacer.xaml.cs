/*
 * A StackLayout whose contents are declared in its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.ListViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GameViewSpacer : StackLayout
    {
        #region Initialisation

        public GameViewSpacer()
        {
            // Without this call the children declared in the XAML are never created.
            InitializeComponent();
        }
        #endregion Initialisation
    }
}

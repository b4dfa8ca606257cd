/*
 * List cell for the player page whose compiled XAML layout is loaded by the constructor on iOS and
 * by the InitializeCell override on other platforms.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlayerPageCategoryCell : TwinTechs.Controls.FastCell
    {
        public PlayerPageCategoryCell()
        {
            // Off iOS, the layout stays unbuilt until InitializeCell runs.
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}

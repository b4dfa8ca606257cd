/*
 * Spacing cell for the player page that loads its compiled XAML in the constructor on iOS and
 * through InitializeCell otherwise.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlayerPageCategorySpacing : TwinTechs.Controls.FastCell
    {
        public PlayerPageCategorySpacing()
        {
            // On other platforms the constructor leaves the cell without content until
            // InitializeCell is called.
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

/*
 * A list cell that loads its XAML layout in the constructor on iOS and otherwise in the
 * InitializeCell override; SetupCell leaves recycled and new cells unchanged.
 */
using ALVITIA.Betting.Actions;
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlayerPageSubcategoryCell : FastCell
    {
        public PlayerPageSubcategoryCell()
        {
            // On other platforms the layout stays unbuilt until InitializeCell runs.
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

/*
 * A recycled list cell whose code-behind only loads its XAML, in the constructor on iOS and
 * otherwise through the InitializeCell override; SetupCell does nothing per item.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OutcomeTeamPickViewCell : Gaming.TwinTechs.Controls.FastCell
    {
        public OutcomeTeamPickViewCell()
        {
            if (Device.RuntimePlatform == "iOS")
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

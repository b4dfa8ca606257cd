/*
 * A recycled list cell whose code-behind only loads its XAML, in the constructor on iOS and
 * otherwise through InitializeCell; it adds no recycling or binding logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayTableCell : Gaming.TwinTechs.Controls.FastCell
    {
        public PayTableCell()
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

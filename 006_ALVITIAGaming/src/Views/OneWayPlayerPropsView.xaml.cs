/*
 * Player cell that builds its XAML in the constructor on iOS, otherwise in InitializeCell, and
 * clears its data and view once detached.
 */
using ALVITIA.Native.Views.PlayerPages;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class OneWayPlayerPropsView : PlayerCell
    {
        public OneWayPlayerPropsView()
        {
            if(Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled) { }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // A null Parent means the cell was detached, so this drops its references to the bound
            // item and its layout.
            if (Parent == null)
            {
                BindingContext = null;
                View = null;
            }
        }
    }
}

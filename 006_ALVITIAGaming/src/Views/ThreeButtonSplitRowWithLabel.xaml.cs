/*
 * A player list cell whose XAML layout is loaded at different times per platform and released on
 * detach.
 */
using ALVITIA.Native.Views.PlayerPages;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThreeButtonSplitRowWithLabel : PlayerCell
    {
        public ThreeButtonSplitRowWithLabel()
        {
            // Only iOS builds the layout here; elsewhere the InitializeCell override does it.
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

        protected override void OnParentSet()
        {
            base.OnParentSet();
            // A null parent means the cell was detached, so its data and view are dropped.
            if (Parent == null)
            {
                BindingContext = null;
                View = null;
            }
        }
    }
}

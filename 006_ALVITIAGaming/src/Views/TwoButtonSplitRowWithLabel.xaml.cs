/*
 * A XAML-defined player cell that builds its layout in the constructor on iOS and otherwise in the
 * InitializeCell override, then clears its binding context and view once detached from a parent.
 */
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Views.PlayerPages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TwoButtonSplitRowWithLabel : PlayerCell
    {
        public TwoButtonSplitRowWithLabel()
        {
            // Only iOS loads the XAML here; other platforms leave it to InitializeCell.
            if (Device.RuntimePlatform == Device.iOS) {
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

            //HACK: Explicitly Release all Bindings used to release StrongReferences to the Page
            if (Parent == null)
            {
                // Runs only when Parent becomes null, that is, when the cell has been detached.
                BindingContext = null;
                View = null;
            }
        }
    }
}

/*
 * Builds a player cell's layout in the constructor on iOS and otherwise through the InitializeCell
 * override, and clears its binding context and view when it leaves its parent.
 */
using ALVITIA.Native.Views;
using ALVITIA.Native.Views.PlayerPages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class TwoButtonSplitRowWithLabelExpandable : PlayerCell
    {
        public TwoButtonSplitRowWithLabelExpandable()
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

        protected override void OnParentSet()
        {
            base.OnParentSet();

            if (Parent == null)
            {
                // Parent is null once the cell is detached, so both references are dropped.
                BindingContext = null;
                View = null;
            }
        }
    }
}

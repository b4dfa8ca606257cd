/*
 * A recycled list cell that takes a LiveInGamePageGroup as its binding context and swaps in that
 * group's OneColumnViewModel, so the XAML bindings resolve against the inner object instead of the
 * group.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OneColumnCell : Gaming.TwinTechs.Controls.FastCell
    {
        Models.LiveInGamePageGroup _viewModel;

        public OneColumnCell()
        {
            // Components load here only on iOS; on other platforms they load through
            // InitializeCell.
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

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            _viewModel = BindingContext as Models.LiveInGamePageGroup;

            if (_viewModel != null)
            {
                // If the context is not a group, or the group has no OneColumnViewModel, the
                // original context stays in place.
                var resolved = _viewModel.OneColumnViewModel;

                if (resolved != null)
                {
                    BindingContext = resolved;
                }
            }
        }
    }
}

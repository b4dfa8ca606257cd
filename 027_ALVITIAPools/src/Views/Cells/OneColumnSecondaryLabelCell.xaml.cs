/*
 * A recycled list cell that unwraps its binding context: a LiveInGamePageGroup is replaced by its
 * non-null OneColumnViewModel, and any other context is left untouched for the XAML bindings.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OneColumnSecondaryLabelCell : Gaming.TwinTechs.Controls.FastCell
    {
        Models.LiveInGamePageGroup _viewModel;

        public OneColumnSecondaryLabelCell()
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

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            _viewModel = BindingContext as Models.LiveInGamePageGroup;

            if (_viewModel != null)
            {
                var resolved = _viewModel.OneColumnViewModel;

                if (resolved != null)
                {
                    // This assignment raises OnBindingContextChanged again with the inner object,
                    // which stays in place unless it is itself a LiveInGamePageGroup; that pass
                    // also reassigns _viewModel from the cast.
                    BindingContext = resolved;
                }
            }
        }
    }
}

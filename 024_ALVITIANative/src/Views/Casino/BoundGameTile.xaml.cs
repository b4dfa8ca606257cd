/*
 * Game tile whose code-behind sets IsLoaded to true on its view model whenever the binding context
 * it receives implements ILiveUpdatableGameViewModel.
 */
using ALVITIA.Native.ViewModels.Casino;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.Casino
{
    public partial class BoundGameTile : GameTile
    {
        public BoundGameTile()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            
            // A context of any other type, or null, is left untouched, and a previous context's
            // IsLoaded is never reset here.
            if (BindingContext is ILiveUpdatableGameViewModel viewModel)
            {
                viewModel.IsLoaded = true;
            }
        }
    }
}

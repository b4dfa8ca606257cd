/*
 * Two-column button list cell on FastCell that loads its XAML layout and keeps a typed reference
 * to its bound item each time the binding context changes.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    public partial class TwoColumnButtonCell : FastCell
    {
        #region - Variables -

        private TwoColumnViewModel _viewModel;

		#endregion

		// *****************************************
		#region - Constructor -

		public TwoColumnButtonCell()
		{
			// iOS loads the layout in the constructor; other platforms load it in InitializeCell.
			if (Device.RuntimePlatform == Device.iOS)
			{
				this.InitializeComponent();
			}
		}

		#endregion

		// *****************************************
		#region - Setup Method Implementation -

        protected override void InitializeCell()
		{
			this.InitializeComponent();
		}

		protected override void SetupCell(bool isRecycled)
		{
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			// The cast gives null when the bound item is not a TwoColumnViewModel.
			_viewModel = BindingContext as TwoColumnViewModel;
		}

		#endregion
	}
}

/*
 * Declares a FastCell cell that loads its XAML in the constructor on iOS and through
 * InitializeCell, and on iOS sets a fixed row height when bound to a LobbyPageGroup.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Pools.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LobbyNavigationCell : FastCell
	{
        LobbyPageGroup _viewModel;

		public LobbyNavigationCell ()
		{
            if (Device.RuntimePlatform == Device.iOS)
                InitializeComponent();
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

            // The as cast gives null for any other context type, which leaves Height unchanged;
            // only a LobbyPageGroup on iOS sets it to 56.
            _viewModel = BindingContext as LobbyPageGroup;

            if (_viewModel != null)
                if (Device.RuntimePlatform == Device.iOS)
                    Height = 56;
        }
    }
}

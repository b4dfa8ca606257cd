/*
 * Standings navigation list cell built on FastCell; its XAML layout is loaded in the constructor
 * on iOS, and on other platforms only through InitializeCell.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
	public partial class StandingsNavigationCell : FastCell
	{
		public StandingsNavigationCell()
		{
			if (Device.RuntimePlatform == Device.iOS)
			{
				this.InitializeComponent();
			}
		}

        protected override void InitializeCell()
		{
			this.InitializeComponent();
		}

		protected override void SetupCell(bool isRecycled)
		{
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

		}
	}
}

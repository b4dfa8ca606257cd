/*
 * Code-behind for a fast list cell that loads its XAML layout in the constructor on iOS and in the
 * InitializeCell override otherwise, with no setup on reuse.
 */
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Cells
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EventTimeStatusCell : FastCell
	{
		public EventTimeStatusCell()
		{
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
	}
}

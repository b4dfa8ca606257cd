/*
 * Code-behind for a fast list cell that sizes itself to the requested height of its bound
 * NavigationListItem's flexible content, one second after binding. The XAML loads in the
 * constructor on iOS and in InitializeCell otherwise.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Cells
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FlexibleNavigationItemCell : FastCell
	{
		public FlexibleNavigationItemCell()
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

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			var content = (BindingContext as NavigationListItem)?.FlexibleViewContent;
			// Any other binding context or missing content leaves the cell's size untouched.
			if (content == null)
				return;

			// The height is read before the delay, so the resize uses the value present at binding
			// time.
			var height = content.HeightRequest;

			Device.BeginInvokeOnMainThread(async () =>
			{
				await Task.Delay(1000);

				Height = height;
				// Setting Height alone is not enough; ForceUpdateSize makes the list re-measure
				// the cell.
				ForceUpdateSize();
			});
		}
	}
}

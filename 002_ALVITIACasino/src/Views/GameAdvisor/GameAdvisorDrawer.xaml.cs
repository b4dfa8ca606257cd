/*
 * Keeps the drawer's carousel header title in step with screen shape on each size pass, judged by
 * the device's scaled screen size rather than the allocated width and height: a portrait phone
 * shows the bound view model's title, anything else a fixed localized prompt.
 */
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Views;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.GameAdvisor
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class GameAdvisorDrawer : StackLayout
	{
		public GameAdvisorDrawer()
		{
			InitializeComponent();
		}

		protected override void OnSizeAllocated(double width, double height)
		{
			// adjust header title based on orientation of device
			if (Device.Info.ScaledScreenSize.Width < Device.Info.ScaledScreenSize.Height && Device.Idiom == TargetIdiom.Phone)
			{
				// use game properties as header title
				if (BindingContext is IGamesCarouselViewModel vm && CarouselView.TitleView.Text != vm.Title)
				{
					// The inequality check skips the assignment when the text already matches.
					CarouselView.TitleView.Text = vm.Title;
				}
			}
			else
			{
				// use static text
				CarouselView.TitleView.Text = ALVITIA.Casino.Resources.Strings.WantToTryDifferentGame;
			}

			base.OnSizeAllocated(width, height);
		}
	}
}

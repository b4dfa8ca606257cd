/*
 * Gives the sports navigation footer's height: on Android a third of the main page's height (a
 * 900-high page gives 297), otherwise a fixed 80.
 */
namespace ALVITIA.Gaming.ViewModels
{
	public class SportsNavigationPageFooterViewModel
	{
		public double FooterHeight
		{
			get
			{
				if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
				{
					var mainPage = Xamarin.Forms.Application.Current.MainPage as Xamarin.Forms.VisualElement;

					return mainPage.Height * 0.33;
				}

				return 80;
			}
		}


	}

}

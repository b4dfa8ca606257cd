/*
 * Wraps a DkWidgetView, inset 16 units on its left and bottom, as this view's sole content.
 */
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Views.DkWidget;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.GameCarousel
{
	public class GameCarouselView : ContentView
	{
        public GameCarouselView()
        {
			Content = new DkWidgetView
			{
				Margin = new Thickness(16, 0, 0, 16),
			};
        }
	}
}

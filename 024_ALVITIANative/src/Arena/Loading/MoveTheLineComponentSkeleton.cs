using ALVITIA.Native.Arena.Loading.MoveTheLine;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena.Loading
{
    /// <summary>
    /// Placeholder of a whole move-the-line component while it loads: a title bar, the line
    /// carousel's skeleton and the bet button's skeleton under it.
    /// </summary>
    public class MoveTheLineComponentSkeleton : StackLayout
    {
        public MoveTheLineComponentSkeleton()
        {
            Spacing = 8;
            Padding = new Thickness(16, 8);
            Children.Add(new LoadingBox(700, 4) { HeightRequest = 14, WidthRequest = 120, HorizontalOptions = LayoutOptions.Start });
            Children.Add(new MoveTheLineCarouselSkeleton());
            Children.Add(new MoveTheLineButtonSkeleton());
        }
    }
}

using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Common
{
    /// <summary>
    /// A horizontal scroll view whose edges fade out; the platform renderer draws the fade.
    /// </summary>
    public class FadeEdgeHorizontalScrollView : ScrollView
    {
        public FadeEdgeHorizontalScrollView()
        {
            Orientation = ScrollOrientation.Horizontal;
        }
    }
}

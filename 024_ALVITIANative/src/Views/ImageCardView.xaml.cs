/*
 * A card view loaded from XAML. On iOS its frame is nudged one unit up and left, and Dispose
 * clears the content and the binding context.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{	
	public partial class ImageCardView : ContentView
	{
		public ImageCardView()
		{
			InitializeComponent();

            if (Device.RuntimePlatform == Device.iOS)
            {
                CardFrame.TranslationY = -1.0;
                CardFrame.TranslationX = -1.0;
            }
		}

        public void Dispose()
        {
            Content = null;
            BindingContext = null;
        }
    }
}

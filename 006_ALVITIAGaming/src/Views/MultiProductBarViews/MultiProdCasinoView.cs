using Xamarin.Forms;

namespace ALVITIA.Gaming.Views.MultiProductBarViews
{
    /// <summary>
    /// Class MultiProdCasinoView.
    /// Implements the <see cref="Xamarin.Forms.ContentView" />
    /// </summary>
    /// <seealso cref="Xamarin.Forms.ContentView" />
    public class MultiProdCasinoView : ContentView 
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MultiProdCasinoView"/> class.
        /// </summary>
        public MultiProdCasinoView()
        {
            BackgroundColor = Color.Black;
            // A spinner is shown until SetContentView replaces it, so the bar has visible content
            // before its real view is ready.
            Content = new LoadingView()
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
        }

        /// <summary>
        /// Sets a content view.
        /// </summary>
        /// <param name="contentView">Content view</param>
        public void SetContentView( ContentView contentView)
        {
            // This replaces the spinner; passing null leaves the view empty rather than restoring
            // the spinner.
            Content = contentView;
        }
    }
}

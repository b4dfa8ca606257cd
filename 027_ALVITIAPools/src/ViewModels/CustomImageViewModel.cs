/*
 * Holds the bindable source, size and placement of an image, with each setter going through the
 * inherited SetProperty. The full constructor centres the image on both axes unless alignments are
 * given.
 */
namespace ALVITIA.Pools.ViewModels
{
    using ALVITIA.Inf.Native.ViewModels;
    using Xamarin.Forms;

    public class CustomImageViewModel : BaseViewModel
    {
        private double _heightRequest;
        private LayoutOptions _horizontalOptions;
        private ImageSource _source;
        private LayoutOptions _verticalOptions;
        private double _widthRequest;

        public double HeightRequest { get => _heightRequest; set => SetProperty(ref _heightRequest, value); }
        public LayoutOptions HorizontalOptions { get => _horizontalOptions; set => SetProperty(ref _horizontalOptions, value); }
        public ImageSource Source { get => _source; set => SetProperty(ref _source, value); }
        public LayoutOptions VerticalOptions { get => _verticalOptions; set => SetProperty(ref _verticalOptions, value); }
        public double WidthRequest { get => _widthRequest; set => SetProperty(ref _widthRequest, value); }

        /// <summary>
        /// Leaves Source null and both size requests at 0, not -1, so the sizes must be set before
        /// use.
        /// </summary>
        public CustomImageViewModel()
        {
        }

        public CustomImageViewModel(double heightRequest, double widthRequest, ImageSource source, LayoutOptions? horizontalOptions = null, LayoutOptions? verticalOptions = null)
        {
            _heightRequest = heightRequest;
            _widthRequest = widthRequest;
            _source = source;
            // A null alignment argument falls back to Center, here and on the next line.
            _horizontalOptions = horizontalOptions ?? LayoutOptions.Center;
            _verticalOptions = verticalOptions ?? LayoutOptions.Center;
        }
    }
}

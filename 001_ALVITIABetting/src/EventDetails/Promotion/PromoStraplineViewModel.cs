/*
 * Presents a promo strapline model to the view: image and title are read from the model on each
 * access, and a click runs the model's OnClick.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using ALVITIA.Native.EventPageV2;

namespace  ALVITIA.Betting.EventDetails.Promotion
{
    public class PromoStraplineViewModel : BasePromoStraplineViewModel
    {
        readonly PromoStraplineModel _straplineModel;

        public PromoStraplineViewModel( PromoStraplineModel straplineModel)
        {
            // A null model throws ArgumentException with the parameter name as its message.
            _straplineModel = straplineModel ?? throw new ArgumentException(nameof(straplineModel));

            ClickCommand = new Command(_straplineModel.OnClick);
        }

        /// <summary>
        /// A new image source is built on every read. The Uri constructor throws if the string it
        /// gets is relative or malformed.
        /// </summary>
        public override ImageSource Image => new UriImageSource { Uri = new Uri(Read(_straplineModel.Image, "Image")) };

        public override string Title => Read(_straplineModel.Title);

        public override ICommand ClickCommand { get; }
    }
}

/*
 * Builds the content of one page of the refer-a-friend carousel from a page number and the offer
 * copy. The content is an image resource name plus a formatted title and body. Page 1 shows the
 * offer itself: the short copy upper-cased as the title, and the full copy as the body. Pages 2 to
 * 4 each show a step number in the promo accent color, then a localized title and body. All colors
 * are read from Application.Current.Resources during construction, so the PROMO_ACCENT and
 * WHITE_E0 entries must exist before a page is built.
 */
using System;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
	public class ReferAFriendCarouselViewModel : BaseViewModel
    {
        public string ImageSource { get; private set; }
        public FormattedString TitleText { get; private set; }
        public FormattedString BodyText { get; private set; }

		public ReferAFriendCarouselViewModel(int pageNumber, string shortOfferCopy, string offerCopy)
        {
            BuildPage(pageNumber, shortOfferCopy, offerCopy);
        }

        /// <summary>
        /// Any page number other than 1 to 4 matches no case and leaves the three properties null,
        /// but the change notifications below are still raised.
        /// </summary>
        private void BuildPage(int pageNumber, string shortOfferCopy, string offerCopy)
        {
            switch (pageNumber)
            {
                // Page 1 is the only page that uses shortOfferCopy and offerCopy, and it calls
                // ToUpper on shortOfferCopy, so that argument must not be null here.
                case 1:
                    ImageSource = "raf_badge";

                    FormattedString headerText = new FormattedString();
                    // This span is larger than the 21-point spans from BuildHeader, and its line
                    // height is chosen per platform: 0.7 on iOS and 1.3 everywhere else.
                    headerText.Spans.Add(new Span
                    {
                        Text = shortOfferCopy.ToUpper(),
                        LineHeight = Device.RuntimePlatform == Device.iOS ? 0.7 : 1.3,
                        TextColor = (Color)Application.Current.Resources["PROMO_ACCENT"],
                        FontFamily = "SairaCondensed700",
                        FontSize = 28
                    });                    

                    TitleText = headerText;

                    FormattedString bodyText = new FormattedString();
                    bodyText.Spans.Add(BuildHeader(offerCopy, (Color)Application.Current.Resources["WHITE_E0"]));

                    BodyText = bodyText;
                    break;
                case 2:
                    ImageSource = "raf_handshake";

                    FormattedString titleText = new FormattedString();
                    // The "1. " prefix is in the accent color and the localized title is in white,
                    // so the step number stands out within one title line.
                    titleText.Spans.Add(BuildHeader("1. ", (Color)Application.Current.Resources["PROMO_ACCENT"]));
                    titleText.Spans.Add(BuildHeader(Strings.ReferAFriendCarouselSecondPageTitle, (Color)Application.Current.Resources["WHITE_E0"]));

                    TitleText = titleText;
                    BodyText = BuildBody(Strings.ReferAFriendCarouselSecondPageBody);
                    break;
                case 3:
                    ImageSource = "raf_phone_signup";

                    FormattedString titleText2 = new FormattedString();
                    titleText2.Spans.Add(BuildHeader("2. ", (Color)Application.Current.Resources["PROMO_ACCENT"]));
                    titleText2.Spans.Add(BuildHeader(Strings.ReferAFriendCarouselThirdPageTitle, (Color)Application.Current.Resources["WHITE_E0"]));

                    TitleText = titleText2;
                    BodyText = BuildBody(Strings.ReferAFriendCarouselThirdPageBody);
                    break;
                case 4:
                    ImageSource = "raf_phone_freebet";

                    FormattedString titleText3 = new FormattedString();
                    titleText3.Spans.Add(BuildHeader("3. ", (Color)Application.Current.Resources["PROMO_ACCENT"]));
                    titleText3.Spans.Add(BuildHeader(Strings.ReferAFriendCarouselFourthPageTitle, (Color)Application.Current.Resources["WHITE_E0"]));

                    BodyText = BuildBody(Strings.ReferAFriendCarouselFourthPageBody);
                    TitleText = titleText3;
                    break;
            }

            // The pages are built inside the constructor, so these notifications fire before any
            // binding exists; they only matter if BuildPage is ever called again.
            OnPropertyChanged("ImageSource");
            OnPropertyChanged("TitleText");
            OnPropertyChanged("BodyText");
        }

        /// <summary>
        /// Makes a title span in the condensed bold font at 21 points with the color the caller
        /// gives; it is used both for the step numbers and for the step titles.
        /// </summary>
        private Span BuildHeader(string text, Color color)
        {
            return new Span
            {
                Text = text,                
                FontFamily = "SairaCondensed700",
                TextColor = color,
                FontSize = 21,
                LineHeight = Device.RuntimePlatform == Device.iOS ? 0.7 : 1.3
            };            
        }

        /// <summary>
        /// Wraps the text in a single 16-point white span, with no font family or line height set,
        /// unlike the title spans.
        /// </summary>
        private FormattedString BuildBody(string text)
        {
            FormattedString bodyText = new FormattedString();
            Span span = new Span
            {
                Text = text,
                TextColor = (Color)Application.Current.Resources["WHITE_E0"],
                FontSize = 16
            };

            bodyText.Spans.Add(span);

            return bodyText;
        }
    }
}

using ALVITIA.Casino.Models;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.Categories
{
    /// <summary>
    /// Prompt to continue in the mobile browser, with text taken from the promotion callout.
    /// </summary>
    public class CasinoMobileWebCtaViewModel : BaseViewModel
    {
        public event EventHandler ButtonSelected;

        public string Title { get; }
        public string Body { get; }
        public string ButtonTitle { get; }
        public ImageSource BackgroundImageSource { get; }

        public ICommand TakeActionCommand { get; }

        private readonly Promotion _promotion;

        public CasinoMobileWebCtaViewModel(Promotion promotion)
        {
            _promotion = promotion ?? throw new ArgumentNullException(nameof(promotion));

            string[] segments = GetSegments(promotion);
            Title = segments[0];
            Body = segments[1];
            ButtonTitle = segments[2];
            BackgroundImageSource = ImageSource.FromFile("MobileWebCTABackground");
            TakeActionCommand = new Command(TakeAction);
        }

        private void TakeAction()
        {
            ButtonSelected?.Invoke(this, null);
        }

        /// <summary>
        /// The callout is "title|body|button"; empty, whitespace-only or shorter callouts fall back
        /// to the built-in text. Segments after the third are ignored.
        /// </summary>
        private string[] GetSegments(Promotion promotion)
        {
            const int numberOfSegments = 3;
            string[] defaultSegments = new[] { "WANT TO PLAY MORE GAMES?", "Continue in your mobile browser to securely play MORE Casino games!", "Play Now" };
            if (string.IsNullOrWhiteSpace(promotion.Callout))
            {
                return defaultSegments;
            }

            string[] segments = promotion.Callout.Split('|');
            if (segments.Length < numberOfSegments)
            {
                return defaultSegments;
            }

            return segments;
        }
    }
}

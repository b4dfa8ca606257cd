/*
 * Runs a repeating fade-in, fade-out animation on the jackpot box outline while the toolbar is
 * shown, and exposes a bindable close-button icon. OnAppearing starts the background loop with a
 * new cancellation token and OnDisappearing cancels it, so they must be called in that order.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Casino.ViewModels.GameWebViewPage;
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.GameWebViewPage
{
    public partial class MarketingJackpotToolbarView : ContentView
    {
        /// <summary>
        /// Wait before each fade cycle, in milliseconds; with two 1000 ms fades, one loop pass
        /// takes about 5000 ms.
        /// </summary>
        private const int JACKPOT_OUTLINE_FADE_INTERVAL = 3000;
        private const int JACKPOT_OUTLINE_FADE_DURATION = 1000;
        CancellationToken _ct;
        CancellationTokenSource _tokenSource;

        public static readonly BindableProperty CloseButtonIconProperty = BindableProperty.Create(nameof(CloseButtonIcon), typeof(ImageSource), typeof(MarketingJackpotToolbarView), defaultBindingMode: BindingMode.TwoWay);

        [TypeConverter(typeof(ImageSourceConverter))]
        public ImageSource CloseButtonIcon
        {
            get => (ImageSource)GetValue(CloseButtonIconProperty);
            set => SetValue(CloseButtonIconProperty, value);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public MarketingJackpotToolbarView()
        {
            InitializeComponent();
        }

        public void OnAppearing()
        {
            // A new source on each call, so a view shown again after OnDisappearing gets an
            // uncancelled token.
            this._tokenSource = new CancellationTokenSource();
            this._ct = _tokenSource.Token;
            // Copied to a local so the loops keep this call's token even if a later call replaces
            // the field.
            CancellationToken ct = this._ct;

            // Fading animation for the jackpot outline
            Task.Run(async () => {
                while (true)
                {
                    // Checked only at the top of each pass, so after Cancel the current delay and
                    // both fades still finish before the loop exits.
                    if (ct.IsCancellationRequested)
                    {
                        return;
                    }

                    await Task.Delay(JACKPOT_OUTLINE_FADE_INTERVAL);
                    await JackpotBoxOutline.FadeTo(1, JACKPOT_OUTLINE_FADE_DURATION);
                    await JackpotBoxOutline.FadeTo(0, JACKPOT_OUTLINE_FADE_DURATION);
                }
            }, _ct);

            Task.Run(async () => {
                while (true)
                {
                    if (ct.IsCancellationRequested)
                    {
                        return;
                    }

                    await Task.Delay(JACKPOT_OUTLINE_FADE_INTERVAL);
                    
                }
            }, _ct);
        }

        public void OnDisappearing()
        {
            // OnAppearing must have run first; otherwise _tokenSource is null and this throws.
            this._tokenSource.Cancel();
        }
    }
}

/*
 * Pulses the jackpot overlay box while the view is shown. OnAppearing creates a new cancellation
 * source and starts background loops that check its token, and OnDisappearing cancels that source.
 * OnAppearing must run first, because it creates the source.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using System.Threading;

namespace ALVITIA.Casino.Views.GameWebViewPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MarketingJackpotExtendedToolbarView : ContentView
    {
        /// <summary>
        /// Pause in milliseconds between pulses, so one full cycle is 3000 + 1000 + 1000 = 5000 ms.
        /// </summary>
        const int JACKPOT_OUTLINE_FADE_INTERVAL = 3000;
        const int JACKPOT_OUTLINE_FADE_DURATION = 1000;

        CancellationToken _ct;
        CancellationTokenSource _tokenSource;

        public MarketingJackpotExtendedToolbarView()
		{
			InitializeComponent ();
        }

        public void OnAppearing()
        {
            _tokenSource = new CancellationTokenSource();
            _ct = _tokenSource.Token;
            var ct = _ct;
            Task.Run(async () =>
            {
                while (true)
                {
                    // Cancellation is seen only here, so a pulse already under way finishes before
                    // the loop exits.
                    if (ct.IsCancellationRequested)
                    {
                        return;
                    }

                    await Task.Delay(JACKPOT_OUTLINE_FADE_INTERVAL);
                    // Fades the overlay in and then out, so it is invisible between pulses.
                    await JackpotOverlayBoxView.FadeTo(1, JACKPOT_OUTLINE_FADE_DURATION);
                    await JackpotOverlayBoxView.FadeTo(0, JACKPOT_OUTLINE_FADE_DURATION);
                }
            }, _ct);

            Task.Run(async () =>
            {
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
            _tokenSource.Cancel();
        }
    }
}

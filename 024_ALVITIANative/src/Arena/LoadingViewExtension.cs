/*
 * Pulses an element's opacity between 1 and 0.5 on the main thread for as long as the page holding
 * it is visible. The loop ends the first time no parent page is found or the element is not
 * visible on it, and it is not restarted here.
 */
using System.Threading.Tasks;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.ViewExtensions;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    public static class LoadingViewExtension
    {
        public static void StartLoadingAnimation(this VisualElement self, int delay = 300)
        {
            // With no parent at call time nothing starts, which is why the views call this from
            // OnParentSet.
            if (self.Parent != null)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(delay);
                    while (true)
                    {
                        var page = self.GetParent<Page>();
                        var isVisible = page != null && self.GetIsVisible(page);

                        if (!isVisible)
                        {
                            break;
                        }

                        // Each round waits for both the 1400 ms fade up and down and a 1000 ms
                        // delay, so a round lasts about 1400 ms. Visibility is checked between
                        // rounds.
                        await Task.WhenAll(
                            Device.InvokeOnMainThreadAsync(async () => { await self.FadeTo(1, 700, Easing.CubicInOut); await self.FadeTo(0.5, 700, Easing.CubicInOut); }),
                            Task.Delay(1000));
                    }
                });
            }
        }
    }
}

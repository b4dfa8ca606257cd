/*
 * Provides the overlay that InputWagerView adds to a grid: a grey shade over the content and a
 * KeyboardView that slides in from below. Show resets both to hidden, then fades the shade to 0.6
 * and slides the keyboard from 490 to -87 over 300 ms, alongside the keyboard's own open task.
 * Dismiss notifies the keyboard and then reverses both animations. Each returned task finishes
 * only when all its parts do.
 */
using System.Threading.Tasks;
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.FlashBet
{
    public class KeyboardContainerView : Grid
    {
        private BoxView _shadowBackground;
        private KeyboardView _keyboardView;

        public KeyboardContainerView(InputWagerView inputWagerView, decimal[] quickValues)
        {
            _keyboardView = new KeyboardView(inputWagerView, quickValues)
            {
                VerticalOptions = LayoutOptions.End,
                TranslationY = 490
            };
            _shadowBackground = new BoxView
            {
                Color = ArenaColors.Get(ColorName.Grey, 900),
                Opacity = 0
            };
            Children.Add(_shadowBackground);
            Children.Add(_keyboardView);
        }

        public Task Dismiss()
        {
            _keyboardView.OnCloseKeyboard();
            Task shadowTask = _shadowBackground.FadeTo(0, 300, Easing.CubicInOut);
            Task keyboardTask = _keyboardView.TranslateTo(0, 490, 300, Easing.CubicInOut);
            return Task.WhenAll(shadowTask, keyboardTask);
        }

        public Task Show()
        {
            // Resetting first lets Show restart cleanly after an interrupted Dismiss.
            _shadowBackground.Opacity = 0;
            _keyboardView.TranslationY = 490;

            Task shadowTask = _shadowBackground.FadeTo(0.6, 300, Easing.CubicInOut);
            Task keyboardTask = _keyboardView.TranslateTo(0, -87, 300, Easing.CubicInOut);
            return Task.WhenAll(_keyboardView.OnOpenKeyboard(), shadowTask, keyboardTask);
        }
    }
}

// What the embedded game draws on its canvas (the CocosSharp view of 057's game), as the page
// driver shows it in place of a device's drawing: the game's visible buttons by the names the game
// gives them, its labels' text and its images by their pictures (cards, hand values); a tap on an
// enabled button is a finger's touch, down and up, on the game view at the button's place, and a
// disabled button does nothing when tapped (shown "(disabled)", greyed on a device). A button the
// game is still sliding or scaling into place is shown "(moving)": a touch at it lands where it is
// now, which may be on a button it passes over (a chip sliding up over Options).
using System;
using System.Collections.Generic;
using System.Linq;
using CocosSharp;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.UI;
using Xamarin.Forms;

namespace ALVITIA.Host
{
    public static class HostGameCanvas
    {
        public static IEnumerable<(string Kind, string Text, string State, Action Tap)> Drawn(View view)
        {
            if (!(view is CocosSharpView canvas) || canvas.GameView?.RunningScene == null || Core.Instance?.UI == null)
                return null;
            return Core.Instance.UI.Elements.Where(element => element.Visible).OrderBy(element => element.DrawOrderIndex).Select(element => Line(element, canvas.GameView)).ToList();
        }

        static (string Kind, string Text, string State, Action Tap) Line(UIElement element, CCGameView view)
        {
            if (element is UIButton button)
                return button.Enabled
                    ? ("button", button.Name, Moving(button) ? "(moving)" : null, () => Touch(view, button))
                    : ("button", button.Name, "(disabled)", () => { });
            if (element is UILabel label)
                return ("label", label.Label, null, null);
            return ("image", (element as UIImage)?.ImageAssetId ?? element.Name, null, null);
        }

        static bool Moving(UIElement button)
            => Core.Instance.FX.Tweener.FindTween(button, nameof(UIElement.Position)) != null
            || Core.Instance.FX.Tweener.FindTween(button, nameof(UIElement.Scale)) != null;

        static void Touch(CCGameView view, UIElement button)
        {
            view.TouchDown(button.Position.X, button.Position.Y);
            view.TouchUp(button.Position.X, button.Position.Y);
        }
    }
}

// What the embedded game draws on its canvas (the CocosSharp view of 057's game), as the page
// driver shows it in place of a device's drawing: the game's visible buttons by the names the game
// gives them, its labels' text and its images by their pictures (cards, hand values); a tap on an
// enabled button is a finger's touch, down and up, on the game view at the button's place, and a
// disabled button does nothing when tapped (the page driver shows it so).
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
        public static IEnumerable<(string Kind, string Text, Action Tap)> Drawn(View view)
        {
            if (!(view is CocosSharpView canvas) || canvas.GameView?.RunningScene == null || Core.Instance?.UI == null)
                return null;
            return Core.Instance.UI.Elements.Where(element => element.Visible).OrderBy(element => element.DrawOrderIndex).Select(element => Line(element, canvas.GameView)).ToList();
        }

        static (string Kind, string Text, Action Tap) Line(UIElement element, CCGameView view)
        {
            if (element is UIButton button)
                return ("button", button.Name, button.Enabled ? () => Touch(view, button) : (Action)null);
            if (element is UILabel label)
                return ("label", label.Label, null);
            return ("image", (element as UIImage)?.ImageAssetId ?? element.Name, null);
        }

        static void Touch(CCGameView view, UIElement button)
        {
            view.TouchDown(button.Position.X, button.Position.Y);
            view.TouchUp(button.Position.X, button.Position.Y);
        }
    }
}

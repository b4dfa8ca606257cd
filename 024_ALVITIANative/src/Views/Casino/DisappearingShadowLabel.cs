/*
 * Grid that shows a label built from LabelTemplate and plays an effect on TriggerShadowText. The
 * main label enlarges and gains a glow, while a copy carrying the shadow text floats upward and
 * fades out; then the copy is removed and the glow taken off. Overlapping triggers are counted so
 * the label shrinks back only after the last one finishes. All of this view work runs on the main
 * thread.
 */
using System.Threading.Tasks;
using ALVITIA.Native.Effects;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.Casino
{
    public class DisappearingShadowLabel : Grid
    {
        private const double ENLARGED_SCALE_FACTOR = 1.1;
        private const uint SHADOW_ANIMATION_DURATION = 500;
        private const uint SCALE_ANIMATION_DURATION = 200;
        /// <summary>
        /// The blur radius is 10% of the label's font size, so a 20 pt font gets a radius of 2.
        /// </summary>
        private const float BLUR_RADIUS_PCT_OF_FONT_SIZE = 0.1f;

        private Label _label;
        private DataTemplate _labelTemplate;
        private int _numShadowEffects = 0;
        /// <summary>
        /// Number of triggers whose float animation is still running. It is only changed on the
        /// main thread.
        /// </summary>
        private int _numScaleAnimations;
        
        public DataTemplate LabelTemplate
        {
            get => _labelTemplate;
            set
            {
                // Each assignment replaces the shown label with a fresh one from the template.
                // LabelTemplate must be set before TriggerShadowText, which reads _label.
                _labelTemplate = value;
                if (_label != null)
                {
                    Children.Remove(_label);
                }
                _label = CreateLabel();
                Children.Add(_label);
            }
        }
        
        public void TriggerShadowText(string shadowTextPrefix = "+", string shadowText = null, double translateFactor = 1f)
        {
            Label shadowLabel = CreateLabel();
            FormattedString formattedString = new FormattedString();
            if (shadowText == null)
            {
                // Defaults to the main label's current text.
                shadowText = _label.Text;
            }
            
            formattedString.Spans.Add(new Span()
            {
                Text = shadowTextPrefix + shadowText
            });
            // A transparent copy of the prefix pads the end so the visible text stays balanced
            // under center alignment. For prefix "+" and text "5", the spans read "+5" followed by
            // an invisible "+".
            formattedString.Spans.Add(new Span()
            {
                Text = shadowTextPrefix,
                TextColor = Color.Transparent
            });
            shadowLabel.FormattedText = formattedString;
            // Clears any Text the template set, so only the formatted spans show.
            shadowLabel.Text = null;
            // The copy starts at the enlarged size, matching the main label once it has scaled up.
            shadowLabel.Scale = ENLARGED_SCALE_FACTOR;

            ShadowEffect shadowEffect = new ShadowEffect()
            {
                Color = _label.TextColor,
                Radius = (float) _label.FontSize * BLUR_RADIUS_PCT_OF_FONT_SIZE
            };


            Device.BeginInvokeOnMainThread(async () =>
            {
                _numShadowEffects++; // Done on the main thread to avoid thread safety concerns
                _label.Effects.Add(shadowEffect);

                // The counter lets overlapping triggers share one enlargement; each trigger removes its own glow. Only
                // the last animation to finish scales the label back to 1.
                _numScaleAnimations++;
                await _label.ScaleTo(ENLARGED_SCALE_FACTOR, SCALE_ANIMATION_DURATION, Easing.CubicInOut);
                
                // The copy is added only after the enlargement finishes. It then rises by the
                // grid's height times translateFactor while fading out over 500 ms.
                Children.Add(shadowLabel);
                Task translate = shadowLabel.TranslateTo(0, -Height * translateFactor, SHADOW_ANIMATION_DURATION, Easing.CubicOut);
                Task fade = shadowLabel.FadeTo(0, SHADOW_ANIMATION_DURATION, Easing.CubicOut);
                await Task.WhenAll(translate, fade);
                
                _numScaleAnimations--;
                // Two triggers 100 ms apart, for example: when the first finishes the count drops
                // to 1 and the label stays enlarged; when the second finishes it drops to 0 and
                // the label scales back.
                if (_numScaleAnimations == 0)
                {
                    await _label.ScaleTo(1, SCALE_ANIMATION_DURATION, Easing.CubicInOut);
                }
                
                _numShadowEffects--;
                _label.Effects.Remove(shadowEffect);

                Children.Remove(shadowLabel);
            });
        }

        private Label CreateLabel()
        {
            // The template's content must be a Label; otherwise label is null and the next line
            // throws.
            Label label = _labelTemplate.CreateContent() as Label;
            label.HorizontalOptions = LayoutOptions.Center;
            label.HorizontalTextAlignment = TextAlignment.Center;

            // Anchored at bottom center, so scaling grows the label up and out from its base.
            label.AnchorY = 1;
            label.AnchorX = 0.5;
            return label;
        }
    }
}

using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.ListViewCells
{
    /// <summary>
    /// A label that flips over to show a new FlippedText: it turns edge-on, takes the new text and
    /// turns back. The first text is shown without the flip.
    /// </summary>
    public class FlippableLabel : Label
    {
        public static readonly BindableProperty FlippedTextProperty =
            BindableProperty.Create(nameof(FlippedText), typeof(string), typeof(FlippableLabel),
                                    propertyChanged: (bindable, oldValue, newValue) => ((FlippableLabel)bindable).FlipTo((string)newValue));

        public string FlippedText
        {
            get => (string)GetValue(FlippedTextProperty);
            set => SetValue(FlippedTextProperty, value);
        }

        private async void FlipTo(string text)
        {
            if (string.IsNullOrEmpty(Text) || Text == text)
            {
                Text = text;
                return;
            }

            await this.RotateXTo(90, 150);
            Text = text;
            await this.RotateXTo(0, 150);
        }
    }
}

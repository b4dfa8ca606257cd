/*
 * Declares three Color bindable properties, for text, background and border. QuickLink uses them
 * only as keys to read colors out of the "dk_quick_link" Style. The instance properties simply
 * wrap GetValue and SetValue, and none of them has a change handler.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    public class QuickLinkStyleModel : BindableObject
    {
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(QuickLinkStyleModel), null, BindingMode.OneTime);
        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(QuickLinkStyleModel), null, BindingMode.OneTime);
        public Color BackgroundColor
        {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }

        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(QuickLinkStyleModel), null, BindingMode.OneTime);
        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }
    }
}

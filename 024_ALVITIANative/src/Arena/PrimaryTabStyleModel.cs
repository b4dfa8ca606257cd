/*
 * Bindable holder for tab colors. Its properties serve as keys, so a Style can carry these values
 * and code can read them back with GetStyleValue. Each uses a one-time default binding mode and
 * starts at the default Color.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    public class PrimaryTabStyleModel : BindableObject
    {
        /// <summary>
        /// PrimaryScrollingTabs applies this value to its separator line, not to tab text.
        /// </summary>
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(
            nameof(TextColor), typeof(Color), typeof(PrimaryTabStyleModel), defaultBindingMode: BindingMode.OneTime);
        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        /// <summary>
        /// Read by PrimaryScrollingTabs as the color of its indicator bar.
        /// </summary>
        public static readonly BindableProperty IndicatorColorProperty = BindableProperty.Create(
            nameof(IndicatorColor), typeof(Color), typeof(PrimaryTabStyleModel), defaultBindingMode: BindingMode.OneTime);

        public Color IndicatorColor
        {
            get => (Color)GetValue(IndicatorColorProperty);
            set => SetValue(IndicatorColorProperty, value);
        }
        
        /// <summary>
        /// No tab class in this document reads this value.
        /// </summary>
        public static readonly BindableProperty NetworkTabsBackgroundColorProperty = BindableProperty.Create(
            nameof(NetworkTabsBackgroundColor), typeof(Color), typeof(PrimaryTabStyleModel), defaultBindingMode: BindingMode.OneTime);

        public Color NetworkTabsBackgroundColor
        {
            get => (Color)GetValue(NetworkTabsBackgroundColorProperty);
            set => SetValue(NetworkTabsBackgroundColorProperty, value);
        }
    }
}

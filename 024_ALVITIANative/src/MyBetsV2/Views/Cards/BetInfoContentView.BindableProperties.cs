/*
 * Registers two boolean bindable properties on this StackLayout, both defaulting to false, so that
 * XAML bindings and styles can set them.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    public partial class BetInfoContentView : StackLayout
    {
        //used to count automation id's
        private static int _automationIdCount = 1;

        /// <summary>
        /// Registered under the IsSGPxMode property name, which bindings must use.
        /// </summary>
        public static readonly BindableProperty IsSGPxModeProperty =
            BindableProperty.Create(nameof(IsSGPxMode),
                typeof(bool),
                typeof(BetInfoContentView),
                false);

        /// <summary>
        /// Defaults to false like IsSGPxModeProperty.
        /// </summary>
        public static readonly BindableProperty IsLegModeProperty =
            BindableProperty.Create(nameof(IsLegMode),
                typeof(bool),
                typeof(BetInfoContentView),
                false);
    }
}

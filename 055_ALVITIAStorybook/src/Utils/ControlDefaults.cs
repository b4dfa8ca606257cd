using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Storybook.Utils
{
    /// <summary>
    /// Default values for compontent against custom Forms controls.
    /// Similar to those used on Labels and Buttons.
    /// </summary>
    internal struct ControlDefaults
    {
        #region Label and Button Defaults

        /// <summary>
        /// Default size for text if no value is set.
        /// </summary>
        public const int DEFAULT_FONT_SIZE = 12;

        /// <summary>
        /// Default <see cref="Color"/> for a Button and Label
        /// </summary>
        public static readonly Color DefaultFontColor = ArenaColors.Get(ColorName.Floodlight);

        #endregion
    }
}

using Xamarin.Forms;

namespace ALVITIA.Native.Arena.Drawers
{
    /// <summary>
    /// Parts shared by the drawers' headers.
    /// </summary>
    public static class Drawer
    {
        /// <summary>
        /// The bold title label of a drawer header.
        /// </summary>
        public static Label CreateHeaderLabel(string text) => new Label
        {
            Text = text,
            FontAttributes = FontAttributes.Bold,
            FontSize = 18,
            VerticalOptions = LayoutOptions.Center,
            TextColor = ArenaColors.Get(ColorName.Floodlight)
        };
    }
}

using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages.Navigation.Components
{
    /// <summary>
    /// The width and height a player card takes for each card size; rows and placeholders size
    /// themselves from these.
    /// </summary>
    public static class PlayerCardDimensions
    {
        public static readonly Size Default = new Size(120, 170);

        public static readonly Size Compact = new Size(96, 136);
    }
}

/*
 * Holds a bottom bar item's title plus its normal and selected icons.
 */
namespace ALVITIA.Gaming.Api.RewardsApi
{
    public class BottomBarItemModel
    {
        public string Title { get; set; }
        public string Icon { get; set; }
        public string SelectedIcon { get; set; }
    }
}

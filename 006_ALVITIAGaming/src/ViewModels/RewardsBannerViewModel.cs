/*
 * Holds immutable text for a rewards banner: a white title part, a green title part, sub text and
 * a layout-enabled flag, all fixed at construction.
 */
namespace ALVITIA.Gaming.ViewModels
{
    public class RewardsBannerViewModel
    {
        public string WhiteTitleText { get; }
        public string GreenTitleText { get; }
        public string SubText { get; }
        public bool IsLayoutEnabled { get; }

        public RewardsBannerViewModel(bool isEnabled, string whiteTitleText, string greenTitleText, string subText)
        {
            IsLayoutEnabled = isEnabled;
            WhiteTitleText = whiteTitleText;
            GreenTitleText = greenTitleText;
            SubText = subText;
        }

        /// <summary>
        /// Shortcut that always enables the layout.
        /// </summary>
        public RewardsBannerViewModel(string whiteTitleText, string greenTitleText, string subText)
            : this(true, whiteTitleText, greenTitleText, subText)
        {

        }
    }
}

using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Native.ViewModels
{
    /// <summary>
    /// Which wager split "learn more" text is shown.
    /// </summary>
    public enum WagerSplitLearnMoreType
    {
        SplitPush
    }

    /// <summary>
    /// The title and text of the wager split "learn more" drawer, chosen by its type.
    /// </summary>
    public class WagerSplitLearnMoreViewModel : BaseViewModel
    {
        public WagerSplitLearnMoreViewModel(WagerSplitLearnMoreType type)
        {
            Type = type;
            switch (type)
            {
                case WagerSplitLearnMoreType.SplitPush:
                    Title = Strings.WagerSplitLearnMoreTitle;
                    Description = Strings.WagerSplitLearnMoreDescription;
                    break;
            }
        }

        public WagerSplitLearnMoreType Type { get; }

        public string Title { get; }

        public string Description { get; }
    }
}

/*
 * Declares the storybook root titled "Betting Stories" and its two chapters, bet slip and receipt,
 * which the story classes choose as their generic chapter argument.
 */
using ALVITIA.Native.Storybook;

namespace ALVITIA.Betting.Storybook
{
    [ChapterAttribute]
    public class BetSlipChapter : Chapter<BettingStoriesRoot>
    {
        public override string Title { get; } = "BetSlip Chapter";
    }

    [ChapterAttribute]
    public class ReceiptChapter : Chapter<BettingStoriesRoot>
    {
        public override string Title { get; } = "Receipt Chapter";
    }

    [RootAttribute]
    public class BettingStoriesRoot : Root
    {
        public override string Title { get; } = "Betting Stories";
    }
}

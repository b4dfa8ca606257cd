/*
 * Declares the My Bets V2 chapter, which derives from Chapter<Root>, and eight further chapters
 * that take MyBetsChapters as their type argument. Every class here only overrides Title.
 */
using ALVITIA.Native.Storybook;

namespace ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories
{
    /// <summary>
    /// Also serves as the type argument of the FigmaStories and LongLabelStory classes.
    /// </summary>
    public class MyBetsChapters : Chapter<Root>
    {
        public override string Title => "My Bets V2";
    }

    public class AllBetTypesChapter : Chapter<MyBetsChapters>
    {
        public override string Title => "All bet types";
    }
    
    public class EmptyContentChapter : Chapter<MyBetsChapters>
    {
        public override string Title => "Empty content";
    }
    
    public class CashOutChapter : Chapter<MyBetsChapters>
    {
        public override string Title => "Cash out";
    }
    
    public class OldBetsChapter : Chapter<MyBetsChapters>
    {
        public override string Title => "Old bets";
    }
    
    public class SocialChapter : Chapter<MyBetsChapters>
    {
        public override string Title => "Social";
    }
    
    public class ScoreboardChapter : Chapter<MyBetsChapters>
    {
        public override string Title => "Scoreboard";
    }
    
    public class LegTrackingChapter : Chapter<MyBetsChapters>
    {
        public override string Title => "Leg tracking";
    }

    /// <summary>
    /// Like the other seven chapters above it, this one adds nothing but a title.
    /// </summary>
    public class PayTableChapter : Chapter<MyBetsChapters>
    {
        public override string Title => "Pay table";
    }
}

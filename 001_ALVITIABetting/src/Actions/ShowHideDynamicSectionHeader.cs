/*
 * Trigger actions that animate a bet slip section's HeightRequest to a total built from a base
 * height plus extra heights for the open stake input, the same-game-parlay disclaimer and the
 * wager-split disclaimer. The open or closed flags sit in a static class shared by every trigger
 * instance. Each expand or collapse sets its own flag and reads the others to work out the new
 * total. The odds view triggers instead take their heights from SlipOddsView. Each animation runs
 * for 160 ms from the view's current height.
 */
using ALVITIA.Betting.Views;
using Xamarin.Forms;
using static ALVITIA.Betting.Actions.BetSlipParlaySectionHeightHandler;

namespace ALVITIA.Betting.Actions
{
    /// <summary>
    /// Static, process-wide state: the flags must be kept in step by the matching expand and
    /// collapse triggers, because no trigger reads the views to find out what is open.
    /// </summary>
    public static class BetSlipParlaySectionHeightHandler
    {
        //Default BetSlip is 97 height
        public static bool IsInputStakeExpanded = false;
        public static bool IsSGPXBetslipDisclaimerExpanded = false;
        public static bool IsWagerSplitDisclaimerExpanded = false;
        public static int DefaultHeight = 97;
        public static int SGPXHeight = 33;
        public static int BoostedInputHeight = 33;
        public static int WagerSplitHeight = 58;
    }

    public class InputStakeExpand : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            // Set before the total is computed so that a later disclaimer collapse knows to keep
            // the stake input's extra 33.
            IsInputStakeExpanded = true;
            // The target height keeps any open disclaimers, so opening the stake input with a
            // disclaimer open gives the combined sum.
            var sectionHeight = DefaultHeight + BoostedInputHeight;           
            // Example: with the same-game-parlay disclaimer open and wager split closed, the total
            // is 97 + 33 + 33 = 163.
            sectionHeight += IsSGPXBetslipDisclaimerExpanded ? SGPXHeight : 0;
            sectionHeight += IsWagerSplitDisclaimerExpanded ? WagerSplitHeight : 0;

            sender.Animate("heightChange",
               new Animation(obj => sender.HeightRequest = obj, sender.Height, sectionHeight), 16, 160, Easing.CubicOut);
        }
    }

    public class InputStakeCollapse : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            IsInputStakeExpanded = false;
            // Collapsing the input keeps any open disclaimers, so with both open the total is 97 +
            // 33 + 58 = 188.
            var sectionHeight = DefaultHeight;
            sectionHeight += IsSGPXBetslipDisclaimerExpanded ? SGPXHeight : 0;
            sectionHeight += IsWagerSplitDisclaimerExpanded ? WagerSplitHeight : 0;

            sender.Animate("heightChange",
               new Animation(obj => sender.HeightRequest = obj, sender.Height, sectionHeight), 16, 160, Easing.CubicOut);
        }
    }

    public class SGPXBetslipExpand : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            var IsSGPXEnabled = Native.Utilities.Features.FeatureManager.IsSBSmartBetSlipEnabled();
            // The flag follows the feature check, so other triggers add this disclaimer's 33 only
            // when the feature is on.
            IsSGPXBetslipDisclaimerExpanded = IsSGPXEnabled;
            var sectionHeight = DefaultHeight + SGPXHeight;
            sectionHeight += IsWagerSplitDisclaimerExpanded ? WagerSplitHeight : 0;

            sender.Animate("heightChange",
               new Animation(obj => sender.HeightRequest = obj, sender.Height, sectionHeight), 16, 160, Easing.CubicOut);
        }
    }

    public class SGPXBetslipCollapse : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            IsSGPXBetslipDisclaimerExpanded = false;
            var sectionHeight = DefaultHeight;

            sectionHeight += IsWagerSplitDisclaimerExpanded ? WagerSplitHeight : 0;
            // This total also adds the stake input: with wager split closed and the input open, it
            // is 97 + 33 = 130.
            sectionHeight += IsInputStakeExpanded ? BoostedInputHeight : 0;

            sender.Animate("heightChange",
               new Animation(obj => sender.HeightRequest = obj, sender.Height, sectionHeight), 16, 160, Easing.CubicOut);
        }
    }

    public class SlipOddsViewExpand : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            // Odds view heights come from SlipOddsView's own values, so expanding or collapsing it
            // leaves the shared flags unchanged.
            sender.Animate("heightChange",
               new Animation(obj => sender.HeightRequest = obj, sender.Height, SlipOddsView.SplitOddsHeight), 16, 160, Easing.CubicOut);
        }
    }

    public class SlipOddsViewCollapse : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.Animate("heightChange",
               new Animation(obj => sender.HeightRequest = obj, sender.Height, SlipOddsView.DefaultHeight), 16, 160, Easing.CubicOut);
        }
    }

    public class WagerSplitBetslipExpand : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            IsWagerSplitDisclaimerExpanded = true;
            // Example: with the same-game-parlay disclaimer open, the total is 97 + 58 + 33 = 188.
            var sectionHeight = DefaultHeight + WagerSplitHeight;
            sectionHeight += IsSGPXBetslipDisclaimerExpanded ? SGPXHeight : 0;

            sender.Animate("heightChange",
               new Animation(obj => sender.HeightRequest = obj, sender.Height, sectionHeight), 16, 160, Easing.CubicOut);
        }
    }

    public class WagerSplitBetslipCollapse : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            IsWagerSplitDisclaimerExpanded = false;
            var sectionHeight = DefaultHeight;
            sectionHeight += IsSGPXBetslipDisclaimerExpanded ? SGPXHeight : 0;

            //Getting included logic for Collapse transition when SGPXBetslip is expanded and WagerSplit will be collapse to show correctly size of Betslip
            if(!IsSGPXBetslipDisclaimerExpanded)
            {
                // With the disclaimer closed and the input open, this gives 97 + 33 = 130. With
                // the disclaimer open, the input's 33 is left out, which also gives 97 + 33 = 130.
                sectionHeight += IsInputStakeExpanded ? BoostedInputHeight : 0;
            }                       

            sender.Animate("heightChange",
               new Animation(obj => sender.HeightRequest = obj, sender.Height, sectionHeight), 16, 160, Easing.CubicOut);
        }
    }
}

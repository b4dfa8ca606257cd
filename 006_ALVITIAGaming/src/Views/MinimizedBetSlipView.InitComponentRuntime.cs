/*
 * Builds this view from its XAML at runtime, then looks up each named element in the loaded tree
 * and stores it in a field, so the rest of the partial class can reach the tag labels, badge,
 * shadows and text without searching again.
 */
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Native.Accessibility;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class MinimizedBetSlipView : TapGrid
    {
        private void __InitComponentRuntime()
        {
            // Must run first: the names looked up below exist only after the XAML has been parsed
            // into this instance.
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(MinimizedBetSlipView));
            TopShadow = this.FindByName<BoxView>("TopShadow");
            Bar = this.FindByName<BoxView>("Bar");
            BadgeViewCover = this.FindByName<BoxView>("BadgeViewCover");
            BadgeView = this.FindByName<MinimizedBetslipBadgeView>("BadgeView");
            innerGrid = this.FindByName<Grid>("innerGrid");
            BoostPercentageLabel = this.FindByName<Label>("BoostPercentageLabel");
            sgpTag = this.FindByName<ALVITIA.Native.Arena.TagsLabel>("sgpTag");
            sgpxTag = this.FindByName<ALVITIA.Native.Arena.TagsLabel>("sgpxTag");
            progressiveParlayTag = this.FindByName<ALVITIA.Native.Arena.TagsLabel>("progressiveParlayTag");
            descriptionAndOddsStack = this.FindByName<StackLayout>("descriptionAndOddsStack");
            label_descriptionText = this.FindByName<Label>("label_descriptionText");
            BottomShadow = this.FindByName<Image>("BottomShadow");
        }
    }
}

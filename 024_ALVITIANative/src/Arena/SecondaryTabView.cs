using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// A tab of a SecondaryScrollingTabs row: its text in a pill, filled while the tab is selected.
    /// </summary>
    public class SecondaryTabView : BaseTabView
    {
        private readonly bool _isConstructed;

        protected readonly Frame Pill;
        protected readonly Label TabLabel;

        public SecondaryTabView()
        {
            TabLabel = new Label
            {
                FontSize = 12,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.NoWrap
            };

            Pill = new Frame
            {
                HasShadow = false,
                CornerRadius = 16,
                Padding = new Thickness(12, 6),
                Margin = new Thickness(4, 8),
                Content = TabLabel
            };
            Children.Add(Pill);

            _isConstructed = true;
            UpdateStyle();
            UpdateSelectedState(false);
        }

        public override Label GetLabel() => TabLabel;

        public override void UpdateStyle()
        {
            if (!_isConstructed)
                return;

            UpdateSelectedState(IsSelected);
        }

        public override void UpdateSelectedState(object newValue)
        {
            base.UpdateSelectedState(newValue);

            if (!_isConstructed)
                return;

            Pill.BackgroundColor = IsSelected ? ArenaColors.Get(ColorName.Grey, 700) : Color.Transparent;
            Pill.BorderColor = IsSelected ? Color.Transparent : ArenaColors.Get(ColorName.Grey, 700);
            TabLabel.TextColor = IsSelected ? ArenaColors.Get(ColorName.White) : ArenaColors.Get(ColorName.Grey, 400);
        }
    }
}

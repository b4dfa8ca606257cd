/*
 * A SelectionCell variant that acts as a toggle row aligned to the bottom of a merchandising
 * widget's list. It stays hidden at four legs or fewer, otherwise it reads "View All (Total N
 * Legs)" or "View Less". Tapping it resizes the enclosing widget between 270 units and the card's
 * fully expanded height, and its glyph turns 180 degrees while IsFullyExpanded is true.
 */
using System.Linq;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Views.Sportsbook;
using ALVITIA.Native.Views.MerchandizingWidget;
using ContentCard = ALVITIA.Native.Views.MerchandizingWidget.ContentCard;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class ViewAllSelectionCell : SelectionCell
    {
        /// <summary>
        /// Opacity 1 undoes the base class's transparent start, and visibility is left to
        /// UpdateNumberOfLegs.
        /// </summary>
        public ViewAllSelectionCell()
        {
            IsVisible = false;
            Opacity = 1;
            HorizontalOptions = LayoutOptions.Start;
            VerticalOptions = LayoutOptions.End;

            Label.Style = LabelStyles.Get(LabelStyleType.Body, font: LabelFont.Saira);
            Label.TextColor = ArenaColors.Get(ColorName.Green, 400);
            Label.LineBreakMode = LineBreakMode.NoWrap;

            // This must come before any LabelIcon.Value access. Setting Icon runs AddImage, which
            // adds the glyph to the grid only when that call creates it; touching Value first
            // would leave the glyph outside the grid. The chained assignment below then sets font
            // size, height and width all to 14.
            Icon = "\uE95B";
            LabelIcon.Value.WidthRequest = LabelIcon.Value
                .HeightRequest = LabelIcon.Value.FontSize = 14;
            
            // The base connector is swapped for one without the IsFirstSelection binding, so this
            // row's line stays visible. LowerChild draws it behind the glyph.
            Children.Remove(Line);

            Line = new DashedConnectorLine
            {
                TranslationX = 6.5, 
                WidthRequest = 6.0, 
                TranslationY = -10.5, 
            };
            SetShouldFade(Line, false);
            
            Children.Add(Line, 0, 0);
            LowerChild(Line);

            TapCommand = new Command(HandleTap);
        }

        /// <summary>
        /// Does nothing unless both ancestors exist and the widget's BindingContext is a
        /// MerchandizingWidgetViewModel. It never flips IsFullyExpanded itself. For example,
        /// expanding with a FullyExpandedHeight of 400 sends 400 to ChangeContent and 400 plus
        /// PaddingHeight to the view model. Collapsing sends 270 and Default with 0.
        /// </summary>
        private void HandleTap()
        {
            var parentView = this.GetParent<Sportsbook.MerchandizingWidget>();
            var parentCard = this.GetParent<ContentCard>();
            if (parentView == null || parentCard == null || parentView.BindingContext is not MerchandizingWidgetViewModel viewModel)
                return;

            if (IsFullyExpanded)
            {
                parentView.ChangeContent(parentView.Children.FirstOrDefault(), 270, false);
                viewModel.SetHeightOfWidget(MerchandizingWidgetViewModel.HeightStatusEnum.Default, 0);
            }
            else
            {
                var fullExpandedHeight = parentCard.FullyExpandedHeight;
                var widgetHeight = fullExpandedHeight + Sportsbook.MerchandizingWidget.PaddingHeight;
                parentView.ChangeContent(parentView.Children.FirstOrDefault(), fullExpandedHeight, false);
                viewModel.SetHeightOfWidget(MerchandizingWidgetViewModel.HeightStatusEnum.Expanded, widgetHeight);
            }
        }
        
        public static readonly BindableProperty IsFullyExpandedProperty = BindableProperty.Create(
            propertyName: nameof(IsFullyExpanded),
            returnType: typeof(bool),
            declaringType: typeof(ViewAllSelectionCell),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, _, _) => (bindable as ViewAllSelectionCell)?.UpdateIsFullyExpanded()
        );
                
        public bool IsFullyExpanded
        {
            get => (bool)GetValue(IsFullyExpandedProperty);
            set => SetValue(IsFullyExpandedProperty, value);
        }
        
        /// <summary>
        /// Rotates the glyph, then refreshes the text, because the label depends on both
        /// properties.
        /// </summary>
        private void UpdateIsFullyExpanded()
        {
            if (LabelIcon.IsValueCreated)
                LabelIcon.Value.Rotation = IsFullyExpanded
                    ? 180
                    : 0;
            UpdateNumberOfLegs();
        }
        
        public static readonly BindableProperty NumberOfLegsProperty = BindableProperty.Create(
            propertyName: nameof(NumberOfLegs),
            returnType: typeof(int),
            declaringType: typeof(ViewAllSelectionCell),
            defaultValue: 0,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, _, _) => (bindable as ViewAllSelectionCell)?.UpdateNumberOfLegs()
        );
        
        public int NumberOfLegs
        {
            get => (int)GetValue(NumberOfLegsProperty);
            set => SetValue(NumberOfLegsProperty, value);
        }

        /// <summary>
        /// For example, 6 legs while collapsed gives "View All (Total 6 Legs)", and assigning
        /// SelectionName pushes that text to the base label.
        /// </summary>
        private void UpdateNumberOfLegs()
        {
            if (NumberOfLegs <= 4)
            { 
                IsVisible = false;
                return;
            }
            
            IsVisible = true;
            SelectionName = IsFullyExpanded
                ? "View Less"
                : $"View All (Total {NumberOfLegs} Legs)";
        }

        /// <summary>
        /// Unlike the base version, this reads LabelIcon.Value unconditionally, relying on the
        /// constructor having created it. The glyph also gets a white background in light mode and
        /// a black one otherwise.
        /// </summary>
        protected override void UpdateTheme()
        {
            var theme = Theme;
            switch (theme)
            {
                case MerchWidgetColorTheme.LightMode:
                    Label.TextColor = ArenaColors.Get(ColorName.Green, 700);
                    LabelIcon.Value.TextColor = ArenaColors.Get(ColorName.Green, 700);
                    LabelIcon.Value.BackgroundColor = Color.White;
                    break;
                default:
                    Label.TextColor = ArenaColors.Get(ColorName.Green, 400);
                    LabelIcon.Value.TextColor = ArenaColors.Get(ColorName.Green, 400);
                    LabelIcon.Value.BackgroundColor = Color.Black;
                    break;
            }
        }
    }
}

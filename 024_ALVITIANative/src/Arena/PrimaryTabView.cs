/*
 * Builds a tab header as a grid whose label colour follows the current theme and whose selection
 * state dims or brightens that colour. The constructor adds the label, defers the red dot until it
 * is first needed, and then applies the style and an unselected state. UpdateStyle reads the text
 * colour from the theme and passes it to UpdateSelectedState. A "new" tag and its second column
 * are added only when the tab first becomes new. The red dot's visibility can be bound from the
 * binding context through SetBindings.
 */
using System;
using ALVITIA.Native.Utilities;
using Rg.Plugins.Popup.Animations;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Arena
{
    public class PrimaryTabView : BaseTabView
    {
        private const string ColorThemeName = "ArenaPrimaryTabViewThemedColor";

        /// <summary>
        /// Stays false until the constructor has created the label, so any UpdateStyle call made
        /// before then returns early.
        /// </summary>
        private bool _isConstructed;

        protected Label TabLabel;
        protected Label NewLabel;

        /// <summary>
        /// The dot is created and added to the grid only on first access to Value.
        /// </summary>
        protected readonly Lazy<Ellipse> RedDotIndicator;

        private Color? _textColor;
        /// <summary>
        /// When set, it replaces the dimmed colour on unselected tabs, even though its name refers
        /// to the selected state.
        /// </summary>
        protected Color? _selectedTextColorOverride;

        public PrimaryTabView()
        {
            this.SetDynamicResource(StyleProperty, ColorThemeName);

            ColumnSpacing = 0;
            ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = GridLength.Auto
            });

            TabLabel = new Label
            {
                Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Medium, isSecondaryColor: true, font: LabelFont.Saira),
                TextColor = Color.White.MultiplyAlpha(0.64),
                Margin = new Thickness(8, 0),
                VerticalTextAlignment = TextAlignment.Center
            };
            Children.Add(TabLabel);

            RedDotIndicator = new Lazy<Ellipse>(() =>
            {
                var dot = new Ellipse
                {
                    HeightRequest = 4,
                    WidthRequest = 4,
                    Margin = new Thickness(0, -11, 2, 0),
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Center,
                    Fill = ArenaColors.Get(ColorName.Red, 400)
                };
                // The span uses the column count at creation time, so the dot covers the new-tag
                // column only if that column already exists.
                Grid.SetColumnSpan(dot, ColumnDefinitions.Count);
                Children.Add(dot);
                return dot;
            });

            _isConstructed = true;
            UpdateStyle();
            UpdateSelectedState(false);
        }

        public static readonly BindableProperty IsRedDotVisibleProperty =
            BindableProperty.Create(nameof(IsRedDotVisible), typeof(bool), typeof(PrimaryTabView), false,
                BindingMode.OneWay, propertyChanged: HandleIsRedDotVisiblePropertyChanged);

        private static void HandleIsRedDotVisiblePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as PrimaryTabView)?.UpdateIsRedDotVisible();
        }

        public bool IsRedDotVisible
        {
            get => (bool) GetValue(IsRedDotVisibleProperty);
            set => SetValue(IsRedDotVisibleProperty, value);
        }
        private void UpdateIsRedDotVisible()
        {
            // Reading Value creates the dot even when the new value is false.
            RedDotIndicator.Value.IsVisible = IsRedDotVisible;
        }

        public override void UpdateStyle()
        {
            if (!_isConstructed)
                return;

            // A theme-specific dictionary takes precedence over application resources. If neither
            // holds a Style under this key, the text colour stays as it was.
            if ((ColorTheme ?? Application.Current.Resources).TryGetValue("dk_primary_tab", out var style) && style is Style labelStyle)
            {
                var color = StylesUtil.GetStyleValue<Color>(labelStyle, PrimaryTabStyleModel.TextColorProperty);
                _textColor = color;
                UpdateSelectedState(IsSelected);
            }
        }

        public override Label GetLabel()
        {
            return TabLabel;
        }

        public override void UpdateSelectedState(object newValue)
        {
            base.UpdateSelectedState(newValue);

            // Until a theme colour has been read, the label keeps the dimmed white set in the
            // constructor.
            if (_textColor == null)
                return;
            var color = _textColor.Value;

            if (IsSelected)
            {
                TabLabel.TextColor = color;
            }
            else
            {
                // Example: a theme colour with alpha 1.0 is shown at alpha 0.64 when unselected.
                TabLabel.TextColor = _selectedTextColorOverride ?? color.MultiplyAlpha(0.64);
            }
        }

        public override void UpdateIsNew()
        {
            base.UpdateIsNew();

            // The second column and the tag are created only once. After that, only their
            // visibility changes.
            if (IsNew && NewLabel == null)
            {
                ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = GridLength.Auto
                });

                NewLabel = NewTagUtil.GetNewTagLabel();
                Grid.SetColumn(NewLabel, 1);
                Children.Add(NewLabel);
            }

            if (NewLabel != null)
            {
                NewLabel.IsVisible = IsNew;
            }
        }

        public override void SetBindings()
        {
            base.SetBindings();

            SetBinding(IsRedDotVisibleProperty, new Binding(nameof(IsRedDotVisible)));
        }
    }
}

/*
 * Builds a tappable, rounded quick-link chip and keeps its content and colors in sync with its
 * bindable properties. Two stacked BoxViews draw the border and background, and a nested grid
 * holds an optional icon in column 0, the upper-cased name and an optional new tag in column 1.
 * Icon picks either a font-glyph label or an image; each is created lazily on first need and is
 * afterwards only shown or hidden, never removed. Colors come from a "dk_quick_link" Style found
 * in ColorTheme or, when that is null, in the application resources. UpdateStyle does nothing
 * until the constructor has built the child views, and the constructor calls it last.
 */
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Utilities;
using System;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    public class QuickLink : TapGrid
    {
        /// <summary>
        /// Every change to Name re-runs UpdateName, which rebuilds the label text.
        /// </summary>
        public static readonly BindableProperty NameProperty = BindableProperty.Create("Name", typeof(string), typeof(QuickLink), null, BindingMode.OneTime, null, HandleNamePropertyChanged);
        public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(string), typeof(QuickLink), null, BindingMode.OneTime, null, HandleIconPropertyChanged);
        public static readonly BindableProperty IsNewProperty = BindableProperty.Create(nameof(IsNew), typeof(bool), typeof(QuickLink), null, BindingMode.OneTime, null, HandleIsNewPropertyChanged);

        /// <summary>
        /// Only the change notification matters: a non-null new value re-runs UpdateStyle, and the
        /// string itself is never read here.
        /// </summary>
        public static readonly BindableProperty DynamicColorThemeNameProperty = BindableProperty.Create(nameof(DynamicColorThemeName), typeof(string), typeof(QuickLink), default(string), defaultBindingMode: BindingMode.OneWay, propertyChanged: HandleDynamicColorThemeNamePropertyChanged);
        /// <summary>
        /// When set, this dictionary is searched for the style instead of the application
        /// resources.
        /// </summary>
        public static readonly BindableProperty ColorThemeProperty = BindableProperty.Create(nameof(ColorTheme), typeof(ResourceDictionary), typeof(QuickLink), default(ResourceDictionary), defaultBindingMode: BindingMode.OneWay, propertyChanged: HandleColorThemePropertyChanged);

        private BoxView _borderBoxView;
        private BoxView _backgroundBoxView;

        private Grid _contentGrid;
        private Label _label;
        /// <summary>
        /// IsValueCreated on these lazies tells AddImage whether the view is already in
        /// _contentGrid or still has to be added.
        /// </summary>
        private Lazy<Image> _image;
        private Lazy<Label> _labelIcon;
        /// <summary>
        /// Created only the first time IsNew is true; the right margin of 12 keeps the tag off the
        /// chip's edge.
        /// </summary>
        private Lazy<Label> _newTagLabel = new Lazy<Label>(() => 
        {
            var newTagLabel = NewTagUtil.GetNewTagLabel();
            newTagLabel.VerticalTextAlignment = TextAlignment.Center;
            newTagLabel.Margin = new Thickness(newTagLabel.Margin.Left, newTagLabel.Margin.Top, 12, newTagLabel.Margin.Bottom);
            return newTagLabel;
        });

        /// <summary>
        /// UpdateStyle returns early while this is false, so a call before the child views exist
        /// changes nothing.
        /// </summary>
        bool _isConstructed;

        /// <summary>
        /// The key of the dynamic Style resource; HandleColorThemePropertyChanged removes this link
        /// once an explicit theme is set.
        /// </summary>
        const string ColorThemeName = "ArenaQuickLinkThemedColor";

        public QuickLink()
        {
            SetDynamicResource(StyleProperty, ColorThemeName);

            ColumnSpacing = 0;

            // The outer grid has one 36-high row, an auto-width content column and a fixed 8-wide
            // trailing column.
            RowDefinitions.Add(new RowDefinition { Height = 36 });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = 8 });

            _contentGrid = new Grid { ColumnSpacing = 0 };
            _contentGrid.RowDefinitions.Add(new RowDefinition());
            _contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            _contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            _label = new Label { Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Medium, false, true, LabelFont.Saira, false), TextColor = ArenaColors.Get(ColorName.Grey, 100), VerticalTextAlignment = TextAlignment.Center, Margin = new Thickness(12, 0), LineBreakMode = LineBreakMode.NoWrap };

            // The border is drawn first and reaches 0.25 past each side. The background on top is
            // inset 0.25 horizontally, 0.5 shorter and has a radius 0.5 smaller, so a thin border
            // stays visible around it.
            _borderBoxView = new BoxView { Color = ArenaColors.Get(ColorName.Grey, 700), HeightRequest = 36, CornerRadius = 8.25, Margin = -0.25, VerticalOptions = LayoutOptions.Start };
            _backgroundBoxView = new BoxView { Color = ArenaColors.Get(ColorName.Grey, 800), HeightRequest = 35.5, CornerRadius = 7.75, VerticalOptions = LayoutOptions.Start, Margin = new Thickness(0.25, 0) };

            // Both icon views are 16x16 and shifted 12 right. They are shifted about 10 down,
            // since (36 - 16) / 2 = 10, which centres them in the 36-high row.
            _image = new Lazy<Image>(() => new Image { WidthRequest = 16, HeightRequest = 16, VerticalOptions = LayoutOptions.Start, TranslationX = 12, TranslationY = 10.5, HorizontalOptions = LayoutOptions.Start, Source = Icon });
            _labelIcon = new Lazy<Label>(() => new Label { WidthRequest = 16, HeightRequest = 16, VerticalOptions = LayoutOptions.Start, FontSize = 16, TranslationX = 12, TranslationY = 10, HorizontalOptions = LayoutOptions.Start, Text = Icon, FontFamily = "Icons" });

            // The order of adding sets the drawing order: border, then background, then content on
            // top.
            Children.Add(_borderBoxView);
            Children.Add(_backgroundBoxView);

            _contentGrid.Children.Add(_label);
            Children.Add(_contentGrid);

            _isConstructed = true;

            UpdateStyle();
        }

        private static void HandleNamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as QuickLink)?.UpdateName();
        }

        private void UpdateName()
        {
            _label.LineBreakMode = LineBreakMode.HeadTruncation;
            // A null Name leaves the text null; otherwise the name is upper-cased and then
            // trimmed.
            _label.Text = Name?.ToUpper()?.Trim();
            _label.LineBreakMode = LineBreakMode.NoWrap;
        }

        public string Name
        {
            get { return (string)GetValue(NameProperty); }
            set { SetValue(NameProperty, value); }
        }

        private static void HandleIconPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as QuickLink)?.UpdateIcon();
        }

        private void UpdateIcon()
        {
            // Only null counts as no icon; an empty string still goes through AddImage.
            if (Icon != null)
            {
                AddImage();
            }
            else
            {
                RemoveImage();
            }
        }

        public string Icon
        {
            get { return (string)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        private void AddImage()
        {
            // A left margin of 36 is 12 offset + 16 icon width + 8 gap, so the text clears the
            // icon.
            _label.Margin = new Thickness(36, 0, 12, 0);

            // A string with any character above 255 is shown as text in the "Icons" font. Anything
            // else is treated as an image source; for example "home.png" becomes an image.
            if (ContainsUnicodeCharacter(Icon))
            {
                if (_image.IsValueCreated)
                {
                    _image.Value.IsVisible = false;
                }

                if (_labelIcon.IsValueCreated)
                {
                    _labelIcon.Value.Text = Icon;
                    _labelIcon.Value.IsVisible = true;
                }
                else
                {
                    // On first creation the glyph copies the label's current color, because
                    // UpdateStyle only recolors the glyph once it exists.
                    _labelIcon.Value.Text = Icon;
                    _labelIcon.Value.TextColor = _label.TextColor;
                    Grid.SetColumn(_labelIcon.Value, 0);
                    _contentGrid.Children.Add(_labelIcon.Value);
                }
            }
            else
            {
                if (_image.IsValueCreated)
                {
                    _image.Value.Source = Icon;
                    _image.Value.IsVisible = true;
                }
                else
                {
                    // On first creation the image is placed in column 0 of the content grid, where
                    // the glyph label would go.
                    _image.Value.Source = Icon;
                    Grid.SetColumn(_image.Value, 0);
                    _contentGrid.Children.Add(_image.Value);
                }

                if (_labelIcon.IsValueCreated)
                {
                    _labelIcon.Value.IsVisible = false;
                }
            }
        }

        private bool ContainsUnicodeCharacter(string input)
        {
            if (input == null)
            {
                return false;
            }

            // Any char code above 255 counts: "abc" gives false, while a string holding one
            // private-use glyph gives true.
            return input.Any(c => c > 255);
        }

        public bool IsNew
        {
            get { return (bool)GetValue(IsNewProperty); }
            set { SetValue(IsNewProperty, value); }
        }

        private static void HandleIsNewPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is QuickLink)
            {
                ((QuickLink)bindable).UpdateNewTag();
            }
        }

        private void UpdateNewTag()
        {
            // A false value never creates the tag; it is built and added only when IsNew first
            // becomes true.
            if (!_newTagLabel.IsValueCreated && IsNew)
            {
                Grid.SetColumn(_newTagLabel.Value, 1);
                _contentGrid.Children.Add(_newTagLabel.Value);
            }

            // Once created, the tag stays in the grid and is only shown or hidden.
            if (_newTagLabel.IsValueCreated)
            {
                _newTagLabel.Value.IsVisible = IsNew;
            }
        }

        public void UpdateStyle()
        {
            if (!_isConstructed)
            {
                return;
            }

            // A non-null ColorTheme replaces the application resources: if it lacks
            // "dk_quick_link", nothing is recolored. A value under that key that is not a Style is
            // ignored.
            if ((ColorTheme ?? Application.Current.Resources).TryGetValue("dk_quick_link", out var quicklinkStyle))
            {
                if (quicklinkStyle is Style style)
                {
                    // Colors are read from the style's values keyed by QuickLinkStyleModel's
                    // bindable properties.
                    var textColor = StylesUtil.GetStyleValue<Color>(style, QuickLinkStyleModel.TextColorProperty);
                    _label.TextColor = textColor;

                    // The image is never recolored, and a glyph that does not exist yet takes the
                    // label color when AddImage creates it.
                    if (_labelIcon.IsValueCreated)
                    {
                        _labelIcon.Value.TextColor = textColor;
                    }

                    var backgroundColor = StylesUtil.GetStyleValue<Color>(style, QuickLinkStyleModel.BackgroundColorProperty);
                    _backgroundBoxView.Color = backgroundColor;

                    var borderColor = StylesUtil.GetStyleValue<Color>(style, QuickLinkStyleModel.BorderColorProperty);
                    _borderBoxView.Color = borderColor;
                }
            }
        }

        public string DynamicColorThemeName
        {
            get { return (string)GetValue(DynamicColorThemeNameProperty); }
            set { SetValue(DynamicColorThemeNameProperty, value); }
        }

        private static void HandleDynamicColorThemeNamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A null new value leaves the current colors as they are.
            if (bindable is QuickLink quickLink && newValue != null)
            {
                quickLink.UpdateStyle();
            }
        }

        public ResourceDictionary ColorTheme
        {
            get { return (ResourceDictionary)GetValue(ColorThemeProperty); }
            set { SetValue(ColorThemeProperty, value); }
        }

        private static void HandleColorThemePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is QuickLink quickLink)
            {
                // An explicit color theme replaces the dynamic style resource,
                // so we need to remove the dynamic resource from it
                quickLink.RemoveDynamicResource(StyleProperty);

                quickLink.UpdateStyle();
            }
        }

        private void RemoveImage()
        {
            // The margin goes back to 12 with no icon; the icon views stay in the grid, only
            // hidden.
            _label.Margin = new Thickness(12, 0);

            if (_image.IsValueCreated)
            {
                _image.Value.IsVisible = false;
            }

            if (_labelIcon.IsValueCreated)
            {
                _labelIcon.Value.IsVisible = false;
            }
        }

        void SetAutomationIdsForTesting()
        {
            if (_label != null)
            {
                _label.AutomationId = "text_quick-links";
            }
        }
    }
}

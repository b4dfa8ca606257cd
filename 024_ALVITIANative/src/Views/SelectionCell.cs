/*
 * Renders one selection row as a grid: column 0 holds a dashed connector line plus an optional
 * icon, and column 1 holds the name text. Bindable properties drive the row. SelectionName feeds
 * the text, IsFirstSelection hides the connector, Theme recolors the text, and Icon or
 * TeamLogoMetadata rebuild the icon. The icon is either an icon-font glyph or an image. Each is
 * created lazily, added to the grid on first use, and afterwards only shown or hidden, so at most
 * one of them is visible at a time.
 */
using System;
using System.Linq;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using ALVITIA.Native.Effects;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Repositories;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class SelectionCell : TapGrid
    {
        /// <summary>
        /// The row is a fixed 20 units high, with a 14-wide column for the icon and connector and a
        /// star column for the text. The cell starts fully transparent (Opacity 0), and only the
        /// line and the text label are placed in the grid here.
        /// </summary>
        public SelectionCell()
        {
            HeightRequest = 20;
            VerticalOptions = LayoutOptions.Center;
            ColumnSpacing = 0;
            Opacity = 0;

            ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = 14
            });

            ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = GridLength.Star
            });

            RowDefinitions.Add(new RowDefinition()
            {
                Height = 20
            });

            // Creation is deferred so no glyph label exists until AddImage needs one. Text reads
            // Icon at the moment Value is first touched, and AddImage overwrites it straight after
            // in either case. The 6.0 corner radius is half the 12-unit size.
            LabelIcon = new Lazy<Arena.Label>(() => 
            {
                var label = new Arena.Label
                {
                    WidthRequest = 12, 
                    HeightRequest = 12, 
                    VerticalOptions = LayoutOptions.Center, 
                    HorizontalOptions = LayoutOptions.Center, 
                    Text = Icon,
                    FontFamily = "Icons",
                    FontSize = 12
                };
                label.Effects.Add(new CornerRadiusEffect()
                {
                    CornerRadius = 6.0f,
                });
                return label;
            });

            // Bitmap icons are deferred the same way, and Source is replaced by AddImage with the
            // resolved source.
            _image = new Lazy<Image> (() => new Image
            {
                WidthRequest = 14.0,
                HeightRequest = 14.0,
                VerticalOptions = LayoutOptions.Center, 
                HorizontalOptions = LayoutOptions.Center, 
                Source = Icon
            });

            Label = new Xamarin.Forms.Label
            {
                Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium),
                TextColor = Color.White,
                VerticalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(8, 0, 0, 0)
            };

            // A short dashed segment in column 0, shifted 6.5 right and 5 up so it starts above
            // the row's top edge.
            Line = new DashedConnectorLine
            {
                TranslationX = 6.5, 
                WidthRequest = 6.0, 
                VerticalOptions = LayoutOptions.Start, 
                HeightRequest = 7.5, 
                TranslationY = -5.0, 
            };

            // The connector is shown only while IsFirstSelection is false. Mode Default takes
            // IsVisible's own default mode, so later IsFirstSelection changes still reach the line
            // even though that property declares OneTime.
            Line.SetBinding(
                IsVisibleProperty,
                new Binding
                    {
                    Source = this,
                    Path = nameof(IsFirstSelection),
                    Mode = BindingMode.Default,
                    Converter = new InvertedBoolConverter()
                    });
            
            Children.Add(Line, 0, 0);
            Children.Add(Label, 1, 0);
        }

        public static readonly BindableProperty SelectionNameProperty = BindableProperty.Create(
            propertyName: nameof(SelectionName),
            returnType: typeof(string),
            declaringType: typeof(SelectionCell),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, _, _) => (bindable as SelectionCell)?.UpdateSelectionName()
        );
        
        public string SelectionName
        {
            get => (string)GetValue(SelectionNameProperty);
            set => SetValue(SelectionNameProperty, value);
        }
        
        /// <summary>
        /// Runs from SelectionNameProperty's change callback, and a null name clears the label
        /// text.
        /// </summary>
        private void UpdateSelectionName()
        {
            Label.Text = SelectionName;
        }
        
        /// <summary>
        /// This property has no change callback of its own; only the connector line's binding
        /// reacts to it.
        /// </summary>
        public static readonly BindableProperty IsFirstSelectionProperty = BindableProperty.Create(
            propertyName: nameof(IsFirstSelection),
            returnType: typeof(bool),
            declaringType: typeof(SelectionCell),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneTime
        );
        
        public bool IsFirstSelection
        {
            get => (bool)GetValue(IsFirstSelectionProperty);
            set => SetValue(IsFirstSelectionProperty, value);
        }
        
        public static readonly BindableProperty ThemeProperty = BindableProperty.Create(
            propertyName: nameof(Theme),
            returnType: typeof(MerchWidgetColorTheme),
            declaringType: typeof(SelectionCell),
            defaultValue: MerchWidgetColorTheme.DarkMode,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, _, _) => (bindable as SelectionCell)?.UpdateTheme()
        );
                
        public MerchWidgetColorTheme Theme
        {
            get => (MerchWidgetColorTheme)GetValue(ThemeProperty);
            set => SetValue(ThemeProperty, value);
        }

        /// <summary>
        /// Any theme other than LightMode, including the DarkMode default, gives white text. The
        /// glyph is recolored only if it already exists; a glyph created later copies
        /// Label.TextColor in AddImage, so the two stay in step. Image icons are never tinted.
        /// </summary>
        protected virtual void UpdateTheme()
        {
            var theme = Theme;
            switch (theme)
            {
                case MerchWidgetColorTheme.LightMode:
                    Label.TextColor = Color.Black;
                    if (LabelIcon.IsValueCreated)
                        LabelIcon.Value.TextColor = Color.Black;
                    break;
                default:
                    Label.TextColor = Color.White;
                    if (LabelIcon.IsValueCreated)
                        LabelIcon.Value.TextColor = Color.White;
                    break;
            }
        }
        
        /// <summary>
        /// This reuses UpdateIcon, so a team logo can appear only while Icon is non-null.
        /// </summary>
        public static readonly BindableProperty TeamLogoMetadataProperty = BindableProperty.Create(
            propertyName: nameof(TeamLogoMetadata),
            returnType: typeof(TeamLogoMetadata?),
            declaringType: typeof(SelectionCell),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneTime,
            propertyChanged: (bindable, _, _) => (bindable as SelectionCell)?.UpdateIcon()
        );
        
        public TeamLogoMetadata? TeamLogoMetadata
        {
            get => (TeamLogoMetadata?)GetValue(TeamLogoMetadataProperty);
            set => SetValue(TeamLogoMetadataProperty, value);
        }
                        
        public static readonly BindableProperty IconProperty = BindableProperty.Create(
            propertyName: nameof(Icon),
            returnType: typeof(string),
            declaringType: typeof(SelectionCell),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneTime,
            propertyChanged: (bindable, _, _) => (bindable as SelectionCell)?.UpdateIcon()
        );
        
        public string Icon
        {
            get => (string)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        /// <summary>
        /// Shared change handler for Icon and TeamLogoMetadata. Icon alone decides whether to show
        /// or hide, so with Icon null nothing is shown even when team metadata is set.
        /// </summary>
        private void UpdateIcon()
        {
            if (Icon != null)
                AddImage();
            else
                RemoveImage();
        }

        /// <summary>
        /// Resolves the final source, then picks glyph or image. Each lazy view is added to
        /// Children only on the call that creates it, in the else paths where touching Value builds
        /// it. Later calls only toggle IsVisible, so the grid never holds duplicates. Children.Add
        /// without coordinates places the view at row 0, column 0, over the connector line.
        /// </summary>
        private void AddImage()
        {
            // Default to the icon property if the team logo is not set
            var icon = Icon;
            
            if (TeamLogoMetadata is { } teamMetadata)
            {
                // The repository is fetched through the dependency locator on every call. A null
                // URL leaves the Icon value in place.
                var teamLogoUrl = NativeApp.Instance.DependencyLocator
                    .Get<ITeamLogosRepository>()
                    .GetLogoUrl(
                    teamMetadata.EventGroupId, 
                    teamMetadata.TeamName);
                
                if (teamLogoUrl != null)
                    icon = teamLogoUrl;
            }
            
            if (icon == null)
                return;
            
            // If the icon contains Unicode characters, show as Icon Font, else show as Image
            if (ContainsUnicodeCharacter(icon))
                // Show as Icon Font Label
            {
                if (_image.IsValueCreated)
                    _image.Value.IsVisible = false;

                if (LabelIcon.IsValueCreated)
                {
                    LabelIcon.Value.Text = icon;
                    LabelIcon.Value.IsVisible = true;
                    // Copying the text label's colour keeps the glyph matched to the current
                    // Theme.
                    LabelIcon.Value.TextColor = Label.TextColor;
                }
                else
                {
                    LabelIcon.Value.Text = icon;
                    LabelIcon.Value.TextColor = Label.TextColor;
                    Children.Add(LabelIcon.Value);
                }
            }
            else
                // Show as Image
            {
                if (_image.IsValueCreated)
                {
                    _image.Value.Source = icon;
                    _image.Value.IsVisible = true;
                }
                else
                {
                    _image.Value.Source = icon;
                    Children.Add(_image.Value);
                }

                if (LabelIcon.IsValueCreated)
                    LabelIcon.Value.IsVisible = false;
            }
        }

        private static bool ContainsUnicodeCharacter(string input) =>
            input != null && input.Any(c => c > 255);

        /// <summary>
        /// Hides whichever views exist without removing them from the grid or creating new ones, so
        /// a later AddImage can show them again.
        /// </summary>
        private void RemoveImage()
        {
            if (_image.IsValueCreated) 
                _image.Value.IsVisible = false;
            if (LabelIcon.IsValueCreated)
                LabelIcon.Value.IsVisible  = false;
        }

        /// <summary>
        /// Protected so subclasses can restyle the text and icon. Line is not readonly because a
        /// subclass replaces it.
        /// </summary>
        protected readonly Xamarin.Forms.Label Label;
        protected readonly Lazy<Arena.Label> LabelIcon;
        private readonly Lazy<Image> _image;
        protected DashedConnectorLine Line;
    }

    /// <summary>
    /// Held as a nullable value in TeamLogoMetadataProperty; AddImage passes both fields to the
    /// logo URL lookup.
    /// </summary>
    public struct TeamLogoMetadata
    {
        public string EventGroupId { get; set; }
        
        public string TeamName { get; set; }
    }
}

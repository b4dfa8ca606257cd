/*
 * Scrolling tab strip with a faint one-unit bottom separator and a two-unit indicator bar. Both
 * are recolored from the "dk_primary_tab" Style found in ColorTheme, or in the application
 * resources when ColorTheme is null.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    public class PrimaryScrollingTabs : ScrollingTabs
    {
        private const string ColorThemeName = "ArenaPrimaryTabsThemedColor";

        protected BoxView _separator;
        /// <summary>
        /// Makes UpdateStyle return early for any call made before the separator and indicator
        /// exist. The constructor calls UpdateStyle itself once both are built.
        /// </summary>
        private bool _isConstructed;
    
        public PrimaryScrollingTabs()
        {
            // Until something removes it, this dynamic link gives the strip whatever style the
            // application resources hold under this key.
            SetDynamicResource(StyleProperty, ColorThemeName);
            
            TabViewItemTemplate = new DataTemplate(() =>
            {
                return new PrimaryTabView();
            });
            
            HeightRequest = 51;

            _separator = new BoxView
            {
                HeightRequest = 1,
                VerticalOptions = LayoutOptions.End,
                Color = Color.White,

                Opacity = .05
            };

            Children.Add(_separator);

            IndicatorView = new BoxView()
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.End,
                HeightRequest = 2,
                Color = ArenaColors.Get(ColorName.Green, 400),
            };

            _isConstructed = true;
            
            UpdateStyle();
        }

        public override void UpdateStyle()
        {
            base.UpdateStyle();

            if (!_isConstructed) return;

            var resources = ColorTheme ?? Application.Current.Resources;
            
            // If the key is missing or its value is not a Style, the colors are left unchanged.
            // Otherwise the indicator takes IndicatorColor and the separator takes TextColor.
            if(resources.TryGetValue("dk_primary_tab", out object tabsStyle) && tabsStyle is Style style)
            {
                var indicatorColor = style.GetStyleValue<Color>(PrimaryTabStyleModel.IndicatorColorProperty);

                if (IndicatorView is BoxView boxView)
                    boxView.Color = indicatorColor;

                var textColor = style.GetStyleValue<Color>(PrimaryTabStyleModel.TextColorProperty);

                _separator.Color = textColor;
            }
        }
    }
}

/*
 * Shows a flippable promotion card whose front and back sides are driven entirely by bindable
 * string properties, each with a change handler that pushes the new value into the matching side.
 * Text properties are run through CreateDynamicLabelText, which fills bracketed placeholders from
 * the card's other properties. Because of that, every numeric or odds property, when it changes,
 * also re-expands the front title, description and left button via UpdateAllDynamicLabels. Two
 * deep-link properties build tap commands, and the back alt button prefers its own command,
 * falling back to the front tap command. The handlers read sibling properties at the moment they
 * fire, so each label reflects whatever values were already set.
 */
using System;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
#pragma warning disable 108

namespace ALVITIA.Native.Views
{
    public class CrowdSourcedCardView : FlippableCard
    {
        #region Properties
        /// <summary>
        /// Every handler below casts the bindable with as and uses it directly; this works because
        /// each property is registered with this card type as its declaring type.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create("Title", typeof(string), typeof(CrowdSourcedCardView), default(string), BindingMode.OneWay, propertyChanged: HandleTitlePropertyChanged);

        private static void HandleTitlePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CrowdSourcedCardView;
            // Placeholders are expanded with the counters and odds current at this moment; later
            // counter or odds changes re-expand the title through UpdateAllDynamicLabels.
            view.Front.SetTitle(CreateDynamicLabelText(view, newValue as string));
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        
        public static readonly BindableProperty DescriptionProperty = BindableProperty.Create("Description", typeof(string), typeof(CrowdSourcedCardView), default(string), BindingMode.OneWay, propertyChanged: HandleDescriptionPropertyChanged);

        private static void HandleDescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CrowdSourcedCardView;
            view.Front.SetDescription(CreateDynamicLabelText(view, newValue as string));
        }

        public string Description
        {
            get { return (string)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }

        public static readonly BindableProperty BackDescriptionProperty = BindableProperty.Create("BackDescription", typeof(string), typeof(CrowdSourcedCardView), default(string), BindingMode.OneWay, propertyChanged: HandleBackDescriptionPropertyChanged);

        private static void HandleBackDescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CrowdSourcedCardView;
            // The back description is expanded only here, when it is itself set, since
            // UpdateAllDynamicLabels refreshes the front labels only.
            view.Back.SetDescription(CreateDynamicLabelText(view, newValue as string));
        }

        public string BackDescription
        {
            get { return (string)GetValue(BackDescriptionProperty); }
            set { SetValue(BackDescriptionProperty, value); }
        }

        public static readonly BindableProperty OddsProperty = BindableProperty.Create("Odds", typeof(string), typeof(CrowdSourcedCardView), default(string), BindingMode.OneWay, propertyChanged: HandleOddsPropertyChanged);

        private static void HandleOddsPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CrowdSourcedCardView;
            // Odds also feeds the left button directly as its second argument, besides any [Odds]
            // placeholder inside Selection.
            view.Front.SetLeftButton(CreateDynamicLabelText(view, view.Selection), newValue as string);
            // Re-expands title, description and the left button again, since any of them may
            // contain [Odds].
            view.UpdateAllDynamicLabels();
        }

        public string Odds
        {
            get { return (string)GetValue(OddsProperty); }
            set { SetValue(OddsProperty, value); }
        }
        
        public static readonly BindableProperty SelectionProperty = BindableProperty.Create("Selection", typeof(string), typeof(CrowdSourcedCardView), default(string), BindingMode.OneWay, propertyChanged: HandleSelectionPropertyChanged);

        private static void HandleSelectionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CrowdSourcedCardView;
            // Pairs the new selection text with the odds already stored, so setting Odds first and
            // Selection later still shows both.
            view.Front.SetLeftButton(CreateDynamicLabelText(view, newValue as string), (bindable as CrowdSourcedCardView).Odds);
        }

        public string Selection
        {
            get { return (string)GetValue(SelectionProperty); }
            set { SetValue(SelectionProperty, value); }
        }
        
        public static readonly BindableProperty NumInIntervalProperty = BindableProperty.Create("NumInInterval", typeof(string), typeof(CrowdSourcedCardView), default(string), BindingMode.OneWay, propertyChanged: HandleNumInIntervalPropertyChanged);

        private static void HandleNumInIntervalPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CrowdSourcedCardView;
            // The raw strings go to the counter unformatted; only the placeholder expansion
            // applies thousands grouping.
            view.Front.SetCounterNumbers(newValue as string, view.NumIntervalTotal);
            view.UpdateAllDynamicLabels();
        }

        public string NumInInterval
        {
            get { return (string)GetValue(NumInIntervalProperty); }
            set { SetValue(NumInIntervalProperty, value); }
        }
        
        public static readonly BindableProperty NumIntervalTotalProperty = BindableProperty.Create("NumIntervalTotal", typeof(string), typeof(CrowdSourcedCardView), default(string), BindingMode.OneWay, propertyChanged: HandleNumIntervalTotalPropertyChanged);

        private static void HandleNumIntervalTotalPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CrowdSourcedCardView;
            // Reads NumInInterval as it stands now, so the counter can briefly show the new total
            // with the old count while bindings arrive one at a time.
            view.Front.SetCounterNumbers(view.NumInInterval, newValue as string);
            view.UpdateAllDynamicLabels();
        }

        public string NumIntervalTotal
        {
            get { return (string)GetValue(NumIntervalTotalProperty); }
            set { SetValue(NumIntervalTotalProperty, value); }
        }
        
        public static readonly BindableProperty CurrentNumberProperty = BindableProperty.Create("CurrentNumber", typeof(string), typeof(CrowdSourcedCardView), default(string), BindingMode.OneWay, propertyChanged: HandleCurrentNumberPropertyChanged);

        private static void HandleCurrentNumberPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CrowdSourcedCardView;
            // The front takes next and current numbers together, so each handler supplies the
            // other value from the stored property.
            view.Front.SetNextAndCurrentNumber(view.NextNumber, newValue as string);
            view.UpdateAllDynamicLabels();
        }

        public string CurrentNumber
        {
            get { return (string)GetValue(CurrentNumberProperty); }
            set { SetValue(CurrentNumberProperty, value); }
        }
        
        public static readonly BindableProperty NextNumberProperty = BindableProperty.Create("NextNumber", typeof(string), typeof(CrowdSourcedCardView), default(string), BindingMode.OneWay, propertyChanged: HandleNextNumberPropertyChanged);

        private static void HandleNextNumberPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CrowdSourcedCardView;
            view.Front.SetNextAndCurrentNumber(newValue as string, view.CurrentNumber);
            view.UpdateAllDynamicLabels();
        }

        public string NextNumber
        {
            get { return (string)GetValue(NextNumberProperty); }
            set { SetValue(NextNumberProperty, value); }
        }
        
        public static readonly BindableProperty AltButtonDeepLinkProperty = BindableProperty.Create("AltButtonDeepLink", typeof(string), typeof(CrowdSourcedCardView), default(string), BindingMode.OneWay, propertyChanged: HandleAltButtonDeepLinkPropertyChanged);

        private static void HandleAltButtonDeepLinkPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var card = bindable as CrowdSourcedCardView;
            // A null, empty or whitespace link clears the alt command, so the back alt button
            // falls back to the front tap command, which may itself be null.
            if (string.IsNullOrWhiteSpace(newValue as string))
            {
                card._altButtonCommand = null;
            }
            else
            {
                // The Uri is built from the captured string each time the command runs, not when
                // the property is set.
                card._altButtonCommand = new Command(() =>
                {
                    ViewModels.Promotions.PromotionViewModel.OpenPromotionUri(card, new Uri(newValue as string));
                });
            }
            // Refreshes the back button right away so it uses either the new alt command or the
            // current front command.
            card.Back.SetAltButton(card.AltButtonText, card._altButtonCommand ?? card.Front.TapCommand);
        }

        public string AltButtonDeepLink
        {
            get { return (string)GetValue(AltButtonDeepLinkProperty); }
            set { SetValue(AltButtonDeepLinkProperty, value); }
        }
        
        public static readonly BindableProperty ButtonDeepLinkProperty = BindableProperty.Create("ButtonDeepLink", typeof(string), typeof(CrowdSourcedCardView), default(string), BindingMode.OneWay, propertyChanged: HandleButtonDeepLinkPropertyChanged);

        private static void HandleButtonDeepLinkPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var card = bindable as CrowdSourcedCardView;
            if (string.IsNullOrWhiteSpace(newValue as string))
            {
                // A back button that followed the main link loses its command as well.
                card.Front.TapCommand = null;
                // The back button is left alone when an alt link has its own command, because that
                // command takes precedence over the front one.
                if (card._altButtonCommand == null)
                {
                    card.Back.SetAltButton(card.AltButtonText, null);
                }
                return;
            }

            // A fresh command replaces any earlier front tap command; the captured string is
            // turned into a Uri only when tapped.
            card.Front.TapCommand = new Command(() =>
            {
                ViewModels.Promotions.PromotionViewModel.OpenPromotionUri(card, new Uri(newValue as string));
            });
            // Without an alt link, the back alt button mirrors the front tap so both sides open
            // the same link.
            if (card._altButtonCommand == null)
            {
                card.Back.SetAltButton(card.AltButtonText, card.Front.TapCommand);
            }
        }

        public string ButtonDeepLink
        {
            get { return (string)GetValue(ButtonDeepLinkProperty); }
            set { SetValue(ButtonDeepLinkProperty, value); }
        }
        
        public static readonly BindableProperty AltButtonTextProperty = BindableProperty.Create("AltButtonText", typeof(string), typeof(CrowdSourcedCardView), default(string), BindingMode.OneWay, propertyChanged: HandleAltButtonTextPropertyChanged);

        /// <summary>
        /// Holds the command built from AltButtonDeepLink, or null when that link is blank; the
        /// other handlers test it to decide whether the back button follows the front tap command.
        /// </summary>
        private Command _altButtonCommand;

        private static void HandleAltButtonTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CrowdSourcedCardView;
            // Only the text changes here; the command is chosen with the same precedence as in the
            // link handlers.
            view.Back.SetAltButton(newValue as string, view._altButtonCommand ?? view.Front.TapCommand);
        }

        public string AltButtonText
        {
            get { return (string)GetValue(AltButtonTextProperty); }
            set { SetValue(AltButtonTextProperty, value); }
        }
        
        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create("ImageSource", typeof(string), typeof(CrowdSourcedCardView), default(string), BindingMode.OneWay, propertyChanged: HandleImageSourcePropertyChanged);

        private static void HandleImageSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CrowdSourcedCardView;
            view.Front.SetImageSource(newValue as string);
        }

        public string ImageSource
        {
            get { return (string)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }
        
        public static readonly BindableProperty HexColorProperty = BindableProperty.Create("HexColor", typeof(string), typeof(CrowdSourcedCardView), default(string), BindingMode.OneWay, propertyChanged: HandleHexColorPropertyChanged);

        private static void HandleHexColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CrowdSourcedCardView;
            // A null value fails this type test and leaves both sides with their previous color; a
            // string is parsed by Color.FromHex and applied to front and back alike.
            if (newValue is string hexColor)
            {
                var color = Color.FromHex(hexColor);
                view.Front.SetBackgroundColor(color);
                view.Back.SetBackgroundColor(color);
            }
        }

        public string HexColor
        {
            get { return (string)GetValue(HexColorProperty); }
            set { SetValue(HexColorProperty, value); }
        }

        public static readonly BindableProperty RightSideHexColorProperty = BindableProperty.Create("RightSideHexColor", typeof(string), typeof(CrowdSourcedCardView), default(string), BindingMode.OneWay, propertyChanged: HandleRightSideHexColorPropertyChanged);

        private static void HandleRightSideHexColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CrowdSourcedCardView;
            // Unlike HexColor, a blank or null value is not ignored but replaced by a fallback
            // color.
            if (newValue is string hexColor && !string.IsNullOrWhiteSpace(hexColor))
            {
                var color = Color.FromHex(hexColor);
                view.Front.SetRightSideBackgroundColor(color);
            }
            else
            {
                // The fallback comes from ArenaColors' DarkOrange entry, called with null and
                // 0.3f.
                view.Front.SetRightSideBackgroundColor(ArenaColors.Get(ColorName.DarkOrange, null, 0.3f));
            }
        }

        public string RightSideHexColor
        {
            get { return (string)GetValue(RightSideHexColorProperty); }
            set { SetValue(RightSideHexColorProperty, value); }
        }

        /// <summary>
        /// Registered without a change handler, so setting it only stores the value and nothing on
        /// either side updates.
        /// </summary>
        public static readonly BindableProperty GoLiveTimeProperty = BindableProperty.Create("GoLiveTime", typeof(DateTime), typeof(CrowdSourcedCardView), null, BindingMode.OneTime);

        public DateTime GoLiveTime
        {
            get { return (DateTime)GetValue(GoLiveTimeProperty); }
            set { SetValue(GoLiveTimeProperty, value); }
        }

        public enum CardStateEnum
        {
            Upcoming,
            Live,
            Finished,
            Error,
            // The names the card's sides, the promotion builder and the storybook's preview of other
            // versions use.
            Betting,
            Success,
            End,
            Unknown,
            Preview1
        }

        /// <summary>
        /// Nullable so the card can start with no state; the handler still pushes a concrete value
        /// to both sides.
        /// </summary>
        public static readonly BindableProperty CardStateProperty = BindableProperty.Create("CardState", typeof(CardStateEnum?), typeof(CrowdSourcedCardView), default(CardStateEnum?), BindingMode.OneWay, propertyChanged: HandleCardStatePropertyChanged);

        private static void HandleCardStatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as CrowdSourcedCardView).UpdateCardState();
        }

        private void UpdateCardState()
        {
            // GetValueOrDefault turns a null state into Upcoming, the first enum member with value
            // 0, so a cleared state shows as upcoming on both sides.
            Front.SetCardState(CardState.GetValueOrDefault());
            Back.SetCardState(CardState.GetValueOrDefault());
        }

        public CardStateEnum? CardState
        {
            get { return (CardStateEnum?)GetValue(CardStateProperty); }
            set { SetValue(CardStateProperty, value); }
        }
        #endregion Properties

        public CrowdSourcedCardView()
        {
            VerticalOptions = LayoutOptions.Center;
            // Fixed 256 by 136 size, clipped to bounds, so content drawn past the edges during a
            // flip is cut off.
            HeightRequest = 136;
            WidthRequest = 256;
            Padding = 0;
            IsClippedToBounds = true;

            // The sides are created here, and Front and Back cast them back to these types, so the
            // property handlers depend on these exact classes being installed.
            FrontView = new CrowdSourcedCardViewFront();
            BackView = new CrowdSourcedCardViewBack();

            // A Style targeting Arena.Button that sets a dynamic theme name and the color theme
            // dictionary built below.
            var buttonStyle = new Style(typeof(Arena.Button));
            buttonStyle.Setters.Add(Arena.Button.DynamicColorThemeNameProperty, "CrowdSourcedCardButtonTheme");
            buttonStyle.Setters.Add(Arena.Button.ColorThemeProperty, CreateButtonColorTheme());
            // Added to this card's own resources, so lookups of this key from inside the card
            // resolve to this style instead of any app-level one.
            Resources.Add("ArenaButtonThemedColor", buttonStyle);
        }
        
        /// <summary>
        /// Builds a dictionary with a primary and a ghost button style keyed for the button theme;
        /// colors are read from the application resources at construction time.
        /// </summary>
        private ResourceDictionary CreateButtonColorTheme()
        {
            var btnPrimaryStyle = new Style(typeof(ButtonStyleModel));
            // The ResourceDictionary indexer throws when a key is absent, so these color keys must
            // already exist in the application resources before any card is constructed.
            btnPrimaryStyle.Setters.Add(ButtonStyleModel.StartingColorProperty, Application.Current.Resources["A_GREEN_400"]);
            btnPrimaryStyle.Setters.Add(ButtonStyleModel.PressedColorProperty, Application.Current.Resources["A_PRESSED_GREEN_500"]);
            btnPrimaryStyle.Setters.Add(ButtonStyleModel.TextColorProperty, Application.Current.Resources["A_GREY_900"]);

            var btnGhostStyle = new Style(typeof(ButtonStyleModel));
            btnGhostStyle.Setters.Add(ButtonStyleModel.StartingColorProperty, Application.Current.Resources["A_GREY_300"]);
            btnGhostStyle.Setters.Add(ButtonStyleModel.PressedColorProperty, Application.Current.Resources["A_GREY_400"]);
            btnGhostStyle.Setters.Add(ButtonStyleModel.TextColorProperty, Color.White);
            // The ghost style is border-only with white text over grey tones, in contrast to the
            // filled green primary style.
            btnGhostStyle.Setters.Add(ButtonStyleModel.IsBorderOnlyProperty, true);

            var rd = new ResourceDictionary();
            rd.Add("dk_button_primary", btnPrimaryStyle);
            rd.Add("dk_button_ghost", btnGhostStyle);

            return rd;
        }

        public CrowdSourcedCardViewFront Front
        {
            // Returns null if FrontView has been replaced with a different type, which would make
            // every handler's Front call throw.
            get { return FrontView as CrowdSourcedCardViewFront; }
        }
        
        public CrowdSourcedCardViewBack Back
        {
            get { return BackView as CrowdSourcedCardViewBack; }
        }

        /// <summary>
        /// Called after any change to counters, numbers or odds, since those values feed
        /// placeholders in these three front labels; the back description is not refreshed here.
        /// </summary>
        private void UpdateAllDynamicLabels()
        {
            Front.SetTitle(CreateDynamicLabelText(this, Title));
            Front.SetDescription(CreateDynamicLabelText(this, Description));
            Front.SetLeftButton(CreateDynamicLabelText(this, Selection), Odds);
        }

        /// <summary>
        /// Public and static so other code can expand a template against a given card's current
        /// values.
        /// </summary>
        public static string CreateDynamicLabelText(CrowdSourcedCardView card, string stringWithParams)
        {
            if (string.IsNullOrWhiteSpace(stringWithParams))
            {
                // Null, empty and whitespace-only strings come back unchanged, so no placeholder
                // work is done on them.
                return stringWithParams;
            }
            // String.Replace with a null replacement removes the placeholder, so an unset
            // CurrentNumber, NextNumber or Odds makes its tag disappear rather than print.
            string outString = stringWithParams
                .Replace("[CurrentNumber]", card.CurrentNumber)
                .Replace("[NextNumber]", card.NextNumber)
                .Replace("[Odds]", card.Odds);

            // Counts are formatted with grouping, e.g. NumInInterval "1200" becomes "1,200" using
            // the current culture's separator; a value that does not parse leaves the
            // [NumInInterval] tag as literal text.
            if (int.TryParse(card.NumInInterval, out int numInInterval))
            {
                outString = outString.Replace("[NumInInterval]", numInInterval.ToString("#,##0"));
            }
            // TryParse sets the out value to 0 on failure, so an unparsable total still leaves a
            // defined number for the remaining-count step below.
            if (int.TryParse(card.NumIntervalTotal, out int numIntervalTotal))
            {
                outString = outString.Replace("[NumIntervalTotal]", numIntervalTotal.ToString("#,##0"));
            }

            // Remaining count is total minus current, e.g. "5000" and "1200" give "3,800"; if
            // either count fails to parse it counts as 0, so a missing NumInInterval makes
            // [NumToGo] equal the full total.
            outString = outString.Replace("[NumToGo]", (numIntervalTotal - numInInterval).ToString("#,##0"));
            return outString;
        }
    }
}

/*
 * Shows a 60-unit-high tappable promotion row made of a rounded border, a background box, an icon,
 * an uppercased two-line description and an optional opt-in button in the right-hand column. The
 * row's colors come from a "dk_quick_link" style, looked up in ColorTheme or, when ColorTheme is
 * null, in the application resources. UpdateStyle re-reads that style and copies the theme to the
 * button. It runs after construction, after a button is assigned, and whenever ColorTheme or
 * DynamicColorThemeName changes.
 */
using Xamarin.CommunityToolkit.Markup;
using Xamarin.Forms;
using ALVITIA.Native.Views;
using ALVITIA.Native.Accessibility;
using static Xamarin.Forms.GridLength;
using static Xamarin.Forms.LayoutOptions;

namespace ALVITIA.Native.Arena
{
	public class InlinePromotion : TapGrid
	{
		BoxView _border;
		BoxView _background;
		Label _description;
		/// <summary>
		/// Set only at the end of the constructor. Property-changed callbacks, such as one raised
		/// when the dynamic style applied first sets ColorTheme, can call UpdateStyle before the
		/// boxes and label exist.
		/// </summary>
		bool _isConstructed;

		const string ColorThemeName = "ArenaInlinePromotionThemedColor";

		public InlinePromotion()
		{
			this.SetDynamicResource(StyleProperty, ColorThemeName);

			HeightRequest = 60;
			ColumnSpacing = 12;
			Padding = new Thickness(6, 4);

			// The icon is given no column, so it sits in this fixed 32-wide column 0. Column 1
			// stretches for the description, and the Auto column 2 holds the opt-in button.
			ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(32) });
			ColumnDefinitions.Add(new ColumnDefinition { Width = Star });
			ColumnDefinitions.Add(new ColumnDefinition { Width = Auto });

			_border = new BoxView
			{
				Color = ArenaColors.Get(ColorName.Grey, 700),
				CornerRadius = 8.25f,
				HeightRequest = 36
			};

			// Added after the border and inset by its 0.25 margin with a slightly smaller corner
			// radius. It is drawn over the border, so the border color can only show at the edges.
			_background = new BoxView
			{
				Color = ArenaColors.Get(ColorName.Grey, 800),
				CornerRadius = 7.75f,
				Margin = 0.25
			};

			var icon = new Image
			{
				Source = "ic_bottombar_promos_selected",
				HeightRequest = 16,
				WidthRequest = 16,
				Margin = new Thickness(16, 0, 0, 0),
			};

			_description = new Label
			{
				Style = LabelStyles.Get(LabelStyleType.Body, font: LabelFont.Saira, isHeader: false, height: false),
				MaxLines = 2,
				TranslationY = Device.RuntimePlatform == "iOS" ? 3 : 0,
				VerticalTextAlignment = TextAlignment.Center,
				VerticalOptions = Center,
				LineBreakMode = LineBreakMode.TailTruncation
			};

			Grid.SetColumnSpan(_border, 3);
			Grid.SetColumnSpan(_background, 3);
			Grid.SetColumn(_description, 1);

			Children.Add(_border);
			Children.Add(_background);
			Children.Add(icon);
			Children.Add(_description);

			_isConstructed = true;
			UpdateStyle();
		}

		public void UpdateStyle()
		{
			// Ensures UpdateStyle does nothing until the constructor has finished.
			if (!_isConstructed) return;

			var button = OptInButton;
			if (button != null) button.ColorTheme = ColorTheme;

			// Falls back to the application-wide resources when no theme is set. If
			// "dk_quick_link" is missing or is not a Style, the current colors stay unchanged.
			var resources = ColorTheme ?? Application.Current.Resources;

			if (resources.TryGetValue("dk_quick_link", out var o) && o is Style style)
			{
				var color = StylesUtil.GetStyleValue<Color>(style, QuickLinkStyleModel.TextColorProperty);
				_description.TextColor = color;

				var background = StylesUtil.GetStyleValue<Color>(style, QuickLinkStyleModel.BackgroundColorProperty);
				_background.Color = background;

				var border = StylesUtil.GetStyleValue<Color>(style, QuickLinkStyleModel.BorderColorProperty);
				_border.Color = border;
			}
		}

		public PromoButton OptInButton
		{
			get => _optInButton;
			set
			{
				// Each assigned button is forced to the same small secondary look. The previous
				// button is removed from the grid before the new one goes into column 2, so only
				// one is ever shown.
				value.ButtonWidth = ButtonWidthEnum.Auto;
				value.ButtonSize = ButtonSizeEnum.XS;
				value.ButtonStyle = ButtonStyleEnum.Secondary;
				value.VerticalOptions = Center;
				value.Margin = new Thickness(0, 0, 12, 0);

				if (_optInButton != null) Children.Remove(_optInButton);
				_optInButton = value;
				Grid.SetColumn(_optInButton, 2);
				Children.Add(_optInButton);
				// Copies the current ColorTheme onto the new button and reapplies the colors.
				UpdateStyle();
			}
		}
		PromoButton _optInButton;

		static void HandleTextPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as InlinePromotion).UpdateText();

		void UpdateText()
		{
			// Only the label shows the uppercased text, while Text keeps the value as set. A null
			// Text clears the label.
			_description.Text = Text?.ToUpper();
		}

		public string Text
		{
			get => (string)GetValue(TextProperty);
			set => SetValue(TextProperty, value);
		}

		public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(InlinePromotion), propertyChanged: HandleTextPropertyChanged);

		public string DynamicColorThemeName
		{
			get => (string)GetValue(DynamicColorThemeNameProperty);
			set => SetValue(DynamicColorThemeNameProperty, value);
		}

		public static readonly BindableProperty DynamicColorThemeNameProperty = BindableProperty.Create(nameof(DynamicColorThemeName), typeof(string), typeof(InlinePromotion), propertyChanged: HandleDynamicColorThemeNamePropertyChanged);

		static void HandleDynamicColorThemeNamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			// A null theme name is ignored, so clearing it leaves the last resource binding in
			// place.
			if (bindable is InlinePromotion section && newValue != null)
			{
				// Links ColorTheme to the resource with this key, so later changes to that
				// resource flow through HandleColorThemePropertyChanged.
				section.SetDynamicResource(ColorThemeProperty, (string)newValue);
				section.UpdateStyle();
			}
		}

		public ResourceDictionary ColorTheme
		{
			get => (ResourceDictionary)GetValue(ColorThemeProperty);
			set => SetValue(ColorThemeProperty, value);
		}

		public static readonly BindableProperty ColorThemeProperty = BindableProperty.Create(nameof(ColorTheme), typeof(ResourceDictionary), typeof(InlinePromotion), propertyChanged: HandleColorThemePropertyChanged);

		static void HandleColorThemePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (bindable is InlinePromotion section)
			{
				// Drops the dynamic default style set in the constructor so that it cannot
				// override the theme that was just given.
				section.RemoveDynamicResource(StyleProperty);
				section.UpdateStyle();
			}
		}
	}
}

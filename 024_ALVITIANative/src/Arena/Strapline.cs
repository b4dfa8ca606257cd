/*
 * Draws a 30-high banner with centered, uppercased white header text over a rounded 6-radius
 * frame. The frame clips an aspect-filled background image and shows grey where no image covers
 * it. Setting Text updates the label and the tappable grid's ReadableText. Setting Background
 * loads the image from the given string.
 */
using System;
using Xamarin.CommunityToolkit.Markup;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
	public class Strapline : Accessibility.TapGrid
	{
		readonly Label _label;
		readonly Image _backgroundImage;

		public Strapline()
		{
			HeightRequest = 30;
			Margin = new Thickness(16, 8);

			_backgroundImage = new Image { Aspect = Aspect.AspectFill };
			_label = new Label()
			{
				Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Medium, height: false, font: LabelFont.Saira, isHeader: true),
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				TextColor = ArenaColors.Get(ColorName.White),
				CharacterSpacing = 0.14,
				Padding = new Thickness(8, 0)
			};

			var background = new Frame
			{
				IsClippedToBounds = true,
				HasShadow = false,
				Padding = 0,
				Content = _backgroundImage,
				CornerRadius = 6,
				BackgroundColor = ArenaColors.Get(ColorName.Grey, 700)
			};

			Children.Add(background);
			// Keeps the frame behind the label in z-order, whatever the order in which the
			// children were added.
			LowerChild(background);
			Children.Add(_label);
		}

		public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Strapline), propertyChanged: HandleTextPropertyChanged);

		public string Text
		{
			get => (string)GetValue(TextProperty);
			set => SetValue(TextProperty, value);
		}

		static void HandleTextPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as Strapline).UpdateText();

		void UpdateText()
		{
			// The label shows the uppercased text, while ReadableText keeps the text as written. A
			// null Text clears both.
			_label.Text = Text?.ToUpper();
			ReadableText = Text;
		}

		public static readonly BindableProperty BackgroundProperty = BindableProperty.Create(nameof(Background), typeof(string), typeof(Strapline), propertyChanged: HandleBackgroundPropertyChanged);

		public string Background
		{
			get => (string)GetValue(BackgroundProperty);
			set => SetValue(BackgroundProperty, value);
		}

		static void HandleBackgroundPropertyChanged(BindableObject bindable, object oldValue, object newValue) => (bindable as Strapline).UpdateBackground();

		void UpdateBackground()
		{
			// The string is converted implicitly to an ImageSource. A null value clears the image,
			// leaving the frame's grey background visible.
			_backgroundImage.Source = Background;
		}
	}
}

/*
 * Builds one key of the wager keypad in one of two forms: a character key that edits an
 * InputWagerView's text one character at a time, or an increment key that adds a fixed decimal
 * amount to the parsed value of that text. Both forms stack a tapped-state BoxView, then a
 * background BoxView, then a label, and put their edit logic in TapCommand. Only the tapped-state
 * box and the label are marked not to fade. Every key gets the same InputWagerView, so all keys
 * read and write one shared InputText.
 */
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Interfaces;
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.FlashBet
{
	public class KeyboardButton : TapGrid
	{
		public KeyboardButton(InputWagerView inputWagerView, char character)
		{
			// Uses the first character of the current culture's decimal separator, or '.' when
			// none is available, so a culture that uses "," makes the separator checks below
			// compare against ','.
			var decimalSeparator = NumberFormatInfo.CurrentInfo?.NumberDecimalSeparator?.ToCharArray().FirstOrDefault() ?? '.';

			var tappedDisplayView = new BoxView
			{
				Color = ArenaColors.Get(ColorName.Grey, 600),
				CornerRadius = 4
			};

			SetShouldFade(tappedDisplayView, false);

			// The tapped-state box is added first so that it sits under the background box added
			// next.
			Children.Add(tappedDisplayView);
			Children.Add(new BoxView
			{
				Color = ArenaColors.Get(ColorName.Grey, 800),
			});

			TapCommand = new Command(() =>
			{
				// This character acts as a delete key: it plays the delete sound and does not
				// append anything.
				if (character == '\uE903')
				{
					NativeApp.Instance.DependencyLocator.Get<ITouchFeedbackService>().PlayDeleteSound();

					// Empty or null text is left as it is; otherwise the last character is
					// dropped, e.g. "12.5" becomes "12.".
					if (inputWagerView.InputText?.Length > 0)
					{
						inputWagerView.InputText = inputWagerView.InputText?.Substring(0, inputWagerView.InputText.Length - 1);						
					}
				}
                else
				{
					NativeApp.Instance.DependencyLocator.Get<ITouchFeedbackService>().PlayModifySound();

                    // Allow only one decimal separator per wager.
                    if (character == decimalSeparator && (inputWagerView.InputText?.Contains(decimalSeparator) ?? false)) return;

					// Allow only two decimals after the decimal separator
					if ((inputWagerView.InputText?.Split(decimalSeparator).Length > 1) && (inputWagerView.InputText?.Split(decimalSeparator)[1].Length >= 2)) return;

					// Reached only when both checks pass, e.g. "3.2" plus '5' gives "3.25"; after
					// that every character key is refused until a delete shortens the decimals.
					inputWagerView.InputText += character;
				}
			});

			var characterLabel = new Label
			{
				TextColor = Color.White,
				FontSize = 20,
				FontFamily = "Icons",
				Text = character.ToString(),
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Center
			};

			SetShouldFade(characterLabel, false);
			Children.Add(characterLabel);
		}

		public KeyboardButton(InputWagerView inputWagerView, IncrementButtonType incrementButtonType, decimal incrementAmount)
		{
			Margin = 0.5;
			HeightRequest = 40;

			var backgroundView = new BoxView 
			{ 
				Color = ArenaColors.Get(ColorName.Grey, 700),
				CornerRadius = 4
			};

			var tappedDisplayView = new BoxView
			{
				Color = ArenaColors.Get(ColorName.Grey, 600),
				CornerRadius = 4
			};

			// Only the outer corners of the row are rounded so that three adjacent keys read as
			// one segmented bar; any other value keeps the radius of 4 set above.
			switch(incrementButtonType)
			{
				case IncrementButtonType.LeftEnd:
					backgroundView.CornerRadius = tappedDisplayView.CornerRadius = new CornerRadius(4, 0, 4, 0);
					break;
				case IncrementButtonType.Middle:
					backgroundView.CornerRadius = tappedDisplayView.CornerRadius = 0;
					break;
				case IncrementButtonType.RightEnd:
					backgroundView.CornerRadius = tappedDisplayView.CornerRadius = new CornerRadius(0, 4, 0, 4);
					break;
			}

			SetShouldFade(tappedDisplayView, false);

			Children.Add(tappedDisplayView);
			Children.Add(backgroundView);

			TapCommand = new Command(() =>
			{
				NativeApp.Instance.DependencyLocator.Get<ITouchFeedbackService>().PlayClickSound();

				// Parsing uses the current culture; e.g. "10" with an increment of 5 becomes "15",
				// while null, empty or unparseable text is replaced by the increment alone, "5".
				if (decimal.TryParse(inputWagerView.InputText, out decimal currentAmount))
				{
					currentAmount += incrementAmount;
					inputWagerView.InputText = currentAmount.ToString();
				}
				else
				{
					inputWagerView.InputText = incrementAmount.ToString();
				}
			});

			// Non-negative amounts get an explicit plus, e.g. "+5", while negative ones keep the
			// minus from ToString, e.g. "-5".
			var incrementLabel = new Label
			{
				Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.XSmall, isItalic: true),
				TextColor = Color.White,
				Text = incrementAmount >= 0 ? $"+{incrementAmount}" : incrementAmount.ToString(),
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Center
			};

			SetShouldFade(incrementLabel, false);
			Children.Add(incrementLabel);
		}

		/// <summary>
		/// Position of an increment key in its row, which picks the corners to round.
		/// </summary>
		public enum IncrementButtonType
		{
			LeftEnd,
			Middle,
			RightEnd
		}
	}
}

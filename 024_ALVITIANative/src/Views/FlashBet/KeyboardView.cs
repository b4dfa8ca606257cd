/*
 * Lays out the wager keypad as a three-column grid with five fixed rows: rows 0 to 3 hold the
 * digit, decimal-separator and delete keys, and row 4 holds a nested grid of three increment keys
 * and a Done button. Every key is built with the same InputWagerView, so all keys edit one
 * InputText, and Done clears that view's IsFocused on the main thread. A small icon label in row 4
 * is animated down by OnOpenKeyboard and snapped back by OnCloseKeyboard. Because of that reset,
 * each later opening animates from the same starting point.
 */
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;

namespace ALVITIA.Native.Views.FlashBet
{
	public class KeyboardView : Grid
	{
		/// <summary>
		/// Kept as a field because the constructor creates it and the open and close methods move
		/// it afterwards.
		/// </summary>
		Label _triangleIndicator;

		public KeyboardView(InputWagerView inputWagerView, decimal[] incrementValues)
		{
			BackgroundColor = ArenaColors.Get(ColorName.Grey, 800);
			Padding = new Thickness(24, 8, 24, 16);

			// Four rows hold the key grid and the fifth holds the increment and Done row; all have
			// a fixed height of 60.
			RowDefinitions.Add(new RowDefinition { Height = 60 });
			RowDefinitions.Add(new RowDefinition { Height = 60 });
			RowDefinitions.Add(new RowDefinition { Height = 60 });
			RowDefinitions.Add(new RowDefinition { Height = 60 });
			RowDefinitions.Add(new RowDefinition { Height = 60 });

			ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

			RowSpacing = ColumnSpacing = 0;

			_triangleIndicator = new Label
			{
				FontFamily = "Icons",
				Text = "\uE905",
				TextColor = ArenaColors.Get(ColorName.Grey, 800),
				TranslationY = 0,
				FontSize = 9,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.End,
			};

			// The label is decorative, so it is kept out of the accessibility tree.
			AutomationProperties.SetIsInAccessibleTree(_triangleIndicator, false);

			// It shares row 4, across all three columns, with the increment and Done row added at
			// the end.
			SetRow(_triangleIndicator, 4);
			SetColumnSpan(_triangleIndicator, 3);

			Children.Add(_triangleIndicator);

			// This follows the same rule as KeyboardButton, so the separator key sends exactly the
			// character that the key's own checks compare against.
			var decimalSeparator = NumberFormatInfo.CurrentInfo?.NumberDecimalSeparator?.ToCharArray().FirstOrDefault() ?? '.';

			// The bottom row holds the decimal separator, zero and the delete key, in that order.
			var keyboardButtons = new[]
			{
				new[] { new KeyboardButton(inputWagerView, '1'), new KeyboardButton(inputWagerView, '2'), new KeyboardButton(inputWagerView, '3') },
				new[] { new KeyboardButton(inputWagerView, '4'), new KeyboardButton(inputWagerView, '5'), new KeyboardButton(inputWagerView, '6') },
				new[] { new KeyboardButton(inputWagerView, '7'), new KeyboardButton(inputWagerView, '8'), new KeyboardButton(inputWagerView, '9') },
				new[] { new KeyboardButton(inputWagerView, decimalSeparator), new KeyboardButton(inputWagerView, '0'), new KeyboardButton(inputWagerView, '\uE903') }
			};

			for (var rowIndex = 0; rowIndex < keyboardButtons.Length; rowIndex++)
			{
				for (var columnIndex = 0; columnIndex < keyboardButtons[rowIndex].Length; columnIndex++)
				{
					var keyboardButton = keyboardButtons[rowIndex][columnIndex];
					if (keyboardButton == null) continue;

					// The array's row and column indexes map directly to grid cells, e.g. '6' goes
					// to row 1, column 2.
					SetRow(keyboardButton, rowIndex);
					SetColumn(keyboardButton, columnIndex);

					Children.Add(keyboardButton);
				}
			}

			var incrementAndFinishRow = new Grid { ColumnSpacing = 0, Padding = new Thickness(12, 0 ), VerticalOptions = LayoutOptions.Center };

			incrementAndFinishRow.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			incrementAndFinishRow.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			incrementAndFinishRow.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			// The fourth column is auto-sized to fit the Done button, and the three star columns
			// share the remaining width equally.
			incrementAndFinishRow.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

			// Increment keys are added only when exactly three values are given; with any other
			// count the row holds just the Done button. The left key stays in column 0 by default.
			if (incrementValues.Length == 3)
			{
				var leftEndIncrementButton = new KeyboardButton(inputWagerView, KeyboardButton.IncrementButtonType.LeftEnd, incrementValues[0]);
				var middleIncrementButton = new KeyboardButton(inputWagerView, KeyboardButton.IncrementButtonType.Middle, incrementValues[1]);

				SetColumn(middleIncrementButton, 1);

				var rightEndIncrementButton = new KeyboardButton(inputWagerView, KeyboardButton.IncrementButtonType.RightEnd, incrementValues[2]);

				SetColumn(rightEndIncrementButton, 2);

				incrementAndFinishRow.Children.Add(leftEndIncrementButton);
				incrementAndFinishRow.Children.Add(middleIncrementButton);
				incrementAndFinishRow.Children.Add(rightEndIncrementButton);
			}

			var finishButton = new Arena.Button
			{
				Text = "Done",
				Margin = new Thickness(23.5, 0, 0, 0),
				ButtonWidth = ButtonWidthEnum.Auto,
				ButtonSize = ButtonSizeEnum.S,
				Command = new Command(() =>
				{
					// Changing focus is marshalled onto the UI thread because it changes the view
					// state.
					Device.BeginInvokeOnMainThread(() =>
					{
						inputWagerView.IsFocused = false;
					});
				})
			};

			SetColumn(finishButton, 3);

			incrementAndFinishRow.Children.Add(finishButton);

			SetRow(incrementAndFinishRow, 4);
			SetColumnSpan(incrementAndFinishRow, 3);

			Children.Add(incrementAndFinishRow);
		}

		public async Task OnOpenKeyboard()
		{
			// Moves the indicator 24 units down over 300 ms with cubic easing; the returned task
			// completes when the animation ends.
			await _triangleIndicator.TranslateTo(0, 24, 300, Easing.CubicInOut);
		}

		public void OnCloseKeyboard()
		{
			// Resets the indicator instantly, without animation.
			_triangleIndicator.TranslationY = 0;
		}
	}
}

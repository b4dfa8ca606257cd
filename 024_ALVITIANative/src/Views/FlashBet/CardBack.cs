/*
 * The back face of a flippable card, showing a logo, a close button and a scrollable description
 * over a rounded dark panel. The description comes from the Description bindable property. The
 * close button runs whichever flip function SetFlipFunction last supplied and has no command until
 * that method is called. OnFlippedTo and Dispose do no work.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using Button = Xamarin.Forms.Button;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.FlashBet
{
	public class CardBack : Grid, IFlippableCardSide, IDisposable
	{
		public CardBack()
		{
			// Keeps the scrolled content from drawing outside the card's bounds.
			IsClippedToBounds = true;
			RowSpacing = 0;

			_scrollingGrid = new Grid { RowSpacing = 0 };
			// Row 0 is a fixed 156-unit header where the logo and close button share space, one
			// centred and one right-aligned. Row 1 sizes itself to the description text.
			_scrollingGrid.RowDefinitions.Add(new RowDefinition { Height = 156 });
			_scrollingGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

			_descriptionLabel = new Label
			{
				Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium, false, false),
				TextColor = Color.White,
				LineHeight = 1.3,
				Margin = new Thickness(18, 0),
			};
			Grid.SetRow(_descriptionLabel, 1);

			_background = new BoxView
			{
				Color = ArenaColors.Get(ColorName.Grey, 800),
				Margin = 2,
				CornerRadius = 8,
			};
			Grid.SetRowSpan(_background, 2);
			// Added before the scroll view so the panel draws behind it.
			Children.Add(_background);

			_scrollView = new ScrollView
			{
				Margin = new Thickness(8, 2),
			};
			Grid.SetRowSpan(_scrollView, 2);
			Children.Add(_scrollView);

			_logo = new Image
			{
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Start,
				HeightRequest = 82,
				WidthRequest = 116,
				Source = ImageSource.FromFile("flashBetLogo"),
				TranslationY = 42,
			};

			_closeButton = new Button
			{
				Text = "\ue906",
				FontFamily = "Icons",
				FontSize = 12,
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Start,
				Margin = new Thickness(18, 24),
				CornerRadius = 17,
				HeightRequest = 34,
				WidthRequest = 34,
				BackgroundColor = ArenaColors.Get(ColorName.Grey, 700),
				TextColor = Color.White,
			};

			// The button's text is an icon-font glyph, so this gives screen readers a readable
			// name.
			AutomationProperties.SetName(_closeButton, "Close Information");

			_scrollingGrid.Children.Add(_logo);
			_scrollingGrid.Children.Add(_closeButton);
			_scrollingGrid.Children.Add(_descriptionLabel);
			_scrollView.Content = _scrollingGrid;
		}

		public static readonly BindableProperty DescriptionProperty = BindableProperty.Create(
			nameof(Description),
			typeof(string),
			typeof(CardBack),
			null,
			BindingMode.OneWay,
			null,
			HandleMarketQuestionPropertyChanged);

		/// <summary>
		/// Copies the new value straight into the description label.
		/// </summary>
		static void HandleMarketQuestionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		=> (bindable as CardBack).UpdateDescription();

		public string Description
		{
			get => (string)GetValue(DescriptionProperty);
			set => SetValue(DescriptionProperty, value);
		}

		void UpdateDescription() => _descriptionLabel.Text = Description;

		public async Task OnFlippedTo()
		{
			await Task.CompletedTask;
		}

		public void Dispose()
		{
		}

		/// <summary>
		/// Replaces any earlier command. Each tap awaits the supplied function.
		/// </summary>
		public void SetFlipFunction(Func<Task> flipFunction)
		{
			_closeButton.Command = new Command(async () =>
			{
				await flipFunction.Invoke();
			});
		}

		private void SetAutomationIdsForTesting()
		{
			_closeButton.AutomationId = $"button-card_back-close_button-{_automationIdCount}";
			_descriptionLabel.AutomationId = $"label-card_back-description_label-{_automationIdCount}";
			_logo.AutomationId = $"image-card_back-logo-{_automationIdCount}";
			_automationIdCount++;
		}

		private static int _automationIdCount = 1;
		private Button _closeButton;
		private Label _descriptionLabel;
		private BoxView _background;
		private Image _logo;
		private Grid _scrollingGrid;
		private ScrollView _scrollView;
	}
}

/*
 * Builds the entry confirmation popup in code as a centered frame of labels, grids and buttons.
 * Their text, visibility and commands bind to properties of the page's binding context. The static
 * helpers give the grid labels, icon labels and buttons a shared look, and converters are read
 * from application resources.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ArenaButton = ALVITIA.Native.Arena.Button;
using Label = Xamarin.Forms.Label;

namespace ALVITIA.Pools.Views 
{
	[XamlFilePath("Views/EntryConfirmationDialog.xaml")]
	public partial class EntryConfirmationDialog : PopupPage 
	{
		private StackLayout RootLayout;

		/// <summary>
		/// Binding InputTransparent to the inverse of IsPageOpen lets touches pass through the page
		/// while it is closed.
		/// </summary>
		private void InitializeComponent()
		{
			BackgroundInputTransparent = true;
			SetBinding(InputTransparentProperty, new Binding("IsPageOpen", converter: GetConverter("InverseBooleanConverter")));
			SetBinding(CloseWhenBackgroundIsClickedProperty, new Binding("IsPageOpen"));

			var rootLayout = new StackLayout
			{
				Opacity = 1d,
				CascadeInputTransparent = true,
				InputTransparent = false,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center
			};
			rootLayout.StyleId = "RootLayout";
			rootLayout.SetBinding(IsVisibleProperty, new Binding("IsPageOpen"));
			RootLayout = rootLayout;

			var frame = new Frame { IsClippedToBounds = true };
			frame.SetDynamicResource(StyleProperty, "Modal");

			var contentStack = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				Padding = new Thickness(0d),
				Margin = new Thickness(0d),
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};

			var infoStack = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				Margin = new Thickness(10d, 15d),
				VerticalOptions = LayoutOptions.StartAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};

			var titleLabel = new Label
			{
				Margin = new Thickness(0d, 10d, 0d, 5d),
				TextColor = Color.White,
				FontAttributes = FontAttributes.Bold,
				FontSize = 24d,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				HorizontalTextAlignment = TextAlignment.Center
			};
			titleLabel.SetBinding(Label.TextProperty, new Binding("ConfirmationTitle"));
			infoStack.Children.Add(titleLabel);

			var subtitleLabel = new Label
			{
				Margin = new Thickness(10d, 0d, 10d, 5d),
				HorizontalTextAlignment = TextAlignment.Center,
				TextColor = Color.White,
				FontSize = 14d,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.Center
			};
			subtitleLabel.SetBinding(Label.TextProperty, new Binding("ConfirmationSubtitle"));
			subtitleLabel.SetBinding(IsVisibleProperty, new Binding("ConfirmationSubtitle", converter: GetConverter("StringIsNullOrEmptyAndInvert")));
			infoStack.Children.Add(subtitleLabel);

			var formattedTextLabel = new Label
			{
				Margin = new Thickness(10d, 0d, 10d, 5d),
				HorizontalTextAlignment = TextAlignment.Center,
				TextColor = Color.White,
				FontSize = 14d,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.Center
			};
			formattedTextLabel.SetBinding(Label.FormattedTextProperty, new Binding("ConfirmationFormattedText"));
			formattedTextLabel.SetBinding(IsVisibleProperty, new Binding("FormattedTextVisible"));
			infoStack.Children.Add(formattedTextLabel);

			var fundsNeededDescriptionLabel = new Label
			{
				Margin = new Thickness(15d, 10d, 15d, 10d),
				TextColor = Color.White,
				FontSize = 14d,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center
			};
			fundsNeededDescriptionLabel.SetBinding(Label.TextProperty, new Binding("FundsNeededDescription"));
			fundsNeededDescriptionLabel.SetBinding(IsVisibleProperty, new Binding("FundsNeededDescriptionVisible"));
			infoStack.Children.Add(fundsNeededDescriptionLabel);

			var balanceGrid = new Grid
			{
				RowSpacing = 10d,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(20d, 5d, 20d, 5d)
			};
			balanceGrid.SetBinding(IsVisibleProperty, new Binding("BalanceVisible"));
			balanceGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1d, GridUnitType.Star) });
			balanceGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1d, GridUnitType.Star) });
			balanceGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1d, GridUnitType.Star) });
			balanceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40d, GridUnitType.Star) });
			balanceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60d, GridUnitType.Star) });

			var balanceCaptionLabel = CreateGridLabel(TextAlignment.Start, 0, 0);
			balanceCaptionLabel.Text = "Your balance: ";
			balanceGrid.Children.Add(balanceCaptionLabel);

			var userBalanceLabel = CreateGridLabel(TextAlignment.End, 0, 1);
			userBalanceLabel.SetBinding(Label.TextProperty, new Binding("UserBalance"));
			balanceGrid.Children.Add(userBalanceLabel);

			var entriesLabel = CreateGridLabel(TextAlignment.Start, 1, 0);
			entriesLabel.SetBinding(Label.TextProperty, new Binding("EntriesText"));
			balanceGrid.Children.Add(entriesLabel);

			var entriesValueLabel = CreateGridLabel(TextAlignment.End, 1, 1);
			entriesValueLabel.FontAttributes = FontAttributes.Bold;
			entriesValueLabel.SetBinding(Label.TextProperty, new Binding("EntriesValueText"));
			balanceGrid.Children.Add(entriesValueLabel);

			var fundsNeededLabel = CreateGridLabel(TextAlignment.Start, 2, 0);
			fundsNeededLabel.SetBinding(Label.TextProperty, new Binding("FundsNeeded"));
			balanceGrid.Children.Add(fundsNeededLabel);

			var fundsNeededTextLabel = CreateGridLabel(TextAlignment.End, 2, 1);
			fundsNeededTextLabel.SetBinding(Label.TextProperty, new Binding("FundsNeededText"));
			balanceGrid.Children.Add(fundsNeededTextLabel);

			infoStack.Children.Add(balanceGrid);

			var addMoreEntriesGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(20d, 15d, 20d, 15d)
			};
			addMoreEntriesGrid.SetBinding(IsVisibleProperty, new Binding("AddMoreEntriesBlockVisible"));
			addMoreEntriesGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1d, GridUnitType.Star) });
			addMoreEntriesGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });

			var iconStack = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				Margin = new Thickness(40d, 0d, 40d, 0d),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center
			};
			Grid.SetRow(iconStack, 0);
			Grid.SetColumn(iconStack, 0);

			var stackIconLabel = CreateIconLabel();
			iconStack.Children.Add(stackIconLabel);
			addMoreEntriesGrid.Children.Add(iconStack);

			var gridIconLabel = CreateIconLabel();
			Grid.SetRow(gridIconLabel, 0);
			Grid.SetColumn(gridIconLabel, 0);
			addMoreEntriesGrid.Children.Add(gridIconLabel);

			var entryCountLabel = new Label
			{
				TextColor = Color.White,
				FontSize = 42d,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center
			};
			entryCountLabel.SetBinding(Label.TextProperty, new Binding("EntryCount"));
			Grid.SetRow(entryCountLabel, 0);
			Grid.SetColumn(entryCountLabel, 0);
			addMoreEntriesGrid.Children.Add(entryCountLabel);

			infoStack.Children.Add(addMoreEntriesGrid);

			var bigIconLabel = new Label
			{
				Margin = new Thickness(10d, 15d, 10d, 0d),
				FontSize = 50d,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				FontFamily = "FontAwesome"
			};
			bigIconLabel.SetBinding(Label.TextProperty, new Binding("BigIconText"));
			bigIconLabel.SetBinding(IsVisibleProperty, new Binding("BigIconVisible"));
			bigIconLabel.SetBinding(Label.TextColorProperty, new Binding("BigIconColor"));
			infoStack.Children.Add(bigIconLabel);

			var descriptionLabel = new Label
			{
				Margin = new Thickness(10d, 15d, 10d, 0d),
				HorizontalTextAlignment = TextAlignment.Center,
				TextColor = Color.White,
				FontSize = 14d,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.Center
			};
			descriptionLabel.SetBinding(Label.TextProperty, new Binding("ConfirmationDescription"));
			descriptionLabel.SetBinding(IsVisibleProperty, new Binding("ConfirmationDescription", converter: GetConverter("StringIsNullOrEmptyAndInvert")));
			infoStack.Children.Add(descriptionLabel);

			var subDescriptionLabel = new Label
			{
				Margin = new Thickness(10d, 15d, 10d, 0d),
				HorizontalTextAlignment = TextAlignment.Center,
				TextColor = Color.White,
				FontSize = 12d,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.Center
			};
			subDescriptionLabel.SetBinding(Label.TextProperty, new Binding("ConfirmationSubDescription"));
			subDescriptionLabel.SetBinding(IsVisibleProperty, new Binding("SubDescriptionVisible"));
			infoStack.Children.Add(subDescriptionLabel);

			contentStack.Children.Add(infoStack);

			var buttonStack = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				Spacing = 8d,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};

			var confirmButton = CreateButton(ButtonStyleEnum.Primary);
			confirmButton.SetBinding(ArenaButton.CommandProperty, new Binding("ConfirmCommand"));
			confirmButton.SetBinding(ArenaButton.TextProperty, new Binding("ConfirmationButtonText"));
			buttonStack.Children.Add(confirmButton);

			var confirmButton2 = CreateButton(ButtonStyleEnum.Secondary);
			confirmButton2.SetBinding(ArenaButton.CommandProperty, new Binding("ConfirmCommand2"));
			confirmButton2.SetBinding(IsVisibleProperty, new Binding("ConfirmationButton2Visible"));
			confirmButton2.SetBinding(ArenaButton.TextProperty, new Binding("ConfirmationButtonText2"));
			buttonStack.Children.Add(confirmButton2);

			var cancelButton = CreateButton(ButtonStyleEnum.Secondary);
			cancelButton.SetBinding(ArenaButton.CommandProperty, new Binding("CancelCommand"));
			cancelButton.SetBinding(IsVisibleProperty, new Binding("NoThanksVisible"));
			cancelButton.SetValue(ArenaButton.TextProperty, "Cancel");
			buttonStack.Children.Add(cancelButton);

			var dontShowButton = CreateButton(ButtonStyleEnum.Link);
			dontShowButton.SetBinding(ArenaButton.CommandProperty, new Binding("DontShowCommand"));
			dontShowButton.SetBinding(IsVisibleProperty, new Binding("DontShowVisible"));
			dontShowButton.SetValue(ArenaButton.TextProperty, "Don't Show Me This Again");
			buttonStack.Children.Add(dontShowButton);

			var shareButton = CreateButton(ButtonStyleEnum.Link);
			shareButton.SetBinding(ArenaButton.CommandProperty, new Binding("ShareCommand"));
			shareButton.SetBinding(IsVisibleProperty, new Binding("ShareVisible"));
			shareButton.SetBinding(ArenaButton.TextProperty, new Binding("ShareText"));
			buttonStack.Children.Add(shareButton);

			contentStack.Children.Add(buttonStack);

			frame.Content = contentStack;
			rootLayout.Children.Add(frame);
			Content = rootLayout;
		}

		private static IValueConverter GetConverter(string key)
		{
			// The direct cast throws if the resource under this key is not an IValueConverter.
			return (IValueConverter)Application.Current.Resources[key];
		}

		private static Label CreateGridLabel(TextAlignment alignment, int row, int column)
		{
			var label = new Label
			{
				TextColor = Color.White,
				FontSize = 11d,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HorizontalTextAlignment = alignment,
				VerticalOptions = LayoutOptions.Center
			};
			Grid.SetRow(label, row);
			Grid.SetColumn(label, column);
			return label;
		}

		private static Label CreateIconLabel()
		{
			var label = new Label
			{
				Text = "\uF0C8",
				FontSize = 100d,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				FontFamily = "FontAwesome"
			};
			// A dynamic resource lets the icon colour follow later changes to that resource.
			label.SetDynamicResource(Label.TextColorProperty, "FB_MONEY_TEXT");
			return label;
		}

		private static ArenaButton CreateButton(ButtonStyleEnum style)
		{
			var button = new ArenaButton();
			button.SetValue(ArenaButton.ButtonWidthProperty, ButtonWidthEnum.Full);
			button.SetValue(ArenaButton.ButtonSizeProperty, ButtonSizeEnum.M);
			button.SetValue(ArenaButton.ButtonStyleProperty, style);
			return button;
		}
	}
}

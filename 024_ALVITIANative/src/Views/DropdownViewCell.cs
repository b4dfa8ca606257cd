/*
 * Builds one dropdown row that shows an item's Name, a check glyph at its right and a one-unit
 * divider beneath. The constructor creates the three views, binds each one by property name to the
 * cell's binding context, and places them in a grid that becomes the cell's View.
 */
using Xamarin.Forms;

using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using ALVITIA.Inf.Native.Converters;

namespace ALVITIA.Native.Views
{
	public class DropdownViewCell : ViewCell
	{
		Label _nameLabel;
		Label _checkLabel;
		BoxView _bottomborder;
		Grid _grid;

		public DropdownViewCell()
		{
			_nameLabel = new Label
			{
				TextColor = ArenaColors.Get(ColorName.White),
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(0, 9, 0, 10),
				FontFamily = "SairaCondensed600",
				FontSize = 14,
				Padding = new Thickness(0)
			};
			// The binding is by name, so each bound item must expose a Name property for text to
			// appear.
			_nameLabel.SetBinding(Label.TextProperty, "Name");

			_checkLabel = new Label
			{
				TextColor = ArenaColors.Get(ColorName.White),
				FontFamily = "Icons",
				FontSize = 10,
				Text = "\uE965",
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.End,
				Margin = new Thickness(10, 9, 2, 10),
				Padding = new Thickness(0),
			};
			// The check glyph is visible only while the item's IsSelected is true.
			_checkLabel.SetBinding(Label.IsVisibleProperty, "IsSelected");

			_bottomborder = new BoxView
			{
				HeightRequest = 1,
				BackgroundColor = ArenaColors.Get(ColorName.Grey, 600),
				VerticalOptions = LayoutOptions.End,
				Margin = new Thickness(0, 0, 0, 0)
			};
			// The divider's visibility comes from the item's IsLastItem value passed through
			// InverseBooleanConverter.
			_bottomborder.SetBinding(Label.IsVisibleProperty, "IsLastItem", converter: new InverseBooleanConverter());

			_grid = new Grid
			{
				RowDefinitions =
				{
					new RowDefinition{ Height = GridLength.Auto},
					new RowDefinition{ Height = GridLength.Star}
				},
				ColumnDefinitions =
				{
					new ColumnDefinition{ Width = GridLength.Star},
					new ColumnDefinition{ Width = new GridLength(24) }
				},
				Padding = new Thickness(16, 0, 16, 0),
				Margin = new Thickness(0),
				RowSpacing = 0,
				MinimumHeightRequest = 43
			};

			// Add takes left, right, top and bottom, with the right and bottom ends exclusive, so
			// 0,1,0,1 places the name in column 0, row 0.
			_grid.Children.Add(_nameLabel, 0, 1, 0, 1);
			_grid.Children.Add(_checkLabel, 1, 2, 0, 1);

			// 0,2,1,2 spans both columns of the second row, so the divider runs under both the
			// name and the check.
			_grid.Children.Add(_bottomborder, 0, 2, 1, 2);

			View = _grid;
		}
	}
}

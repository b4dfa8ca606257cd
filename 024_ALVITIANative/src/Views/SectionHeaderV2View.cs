using ALVITIA.Inf.Native.Converters;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// The header of a lobby V2 section: its HeaderText and ItemCount, and the list and grid layout
    /// buttons (ListLayoutCommand, GridLayoutCommand); the button of the layout in use
    /// (IsGridLayout) is off.
    /// </summary>
    public class SectionHeaderV2View : Grid
    {
        public SectionHeaderV2View()
        {
            HeightRequest = 48;
            Padding = new Thickness(16, 0);
            ColumnSpacing = 8;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var header = new Label { FontSize = 18, FontAttributes = FontAttributes.Bold, TextColor = Color.White, VerticalOptions = LayoutOptions.Center, AutomationId = "Label-section-header" };
            header.SetBinding(Label.TextProperty, "HeaderText");

            var count = new Label { FontSize = 14, TextColor = Color.Gray, VerticalOptions = LayoutOptions.Center, AutomationId = "Label-section-item-count" };
            count.SetBinding(Label.TextProperty, "ItemCount");

            var list = new Button { Text = "List", AutomationId = "Button-section-list-layout", VerticalOptions = LayoutOptions.Center };
            list.SetBinding(Button.CommandProperty, "ListLayoutCommand");
            list.SetBinding(IsEnabledProperty, "IsGridLayout");

            var grid = new Button { Text = "Grid", AutomationId = "Button-section-grid-layout", VerticalOptions = LayoutOptions.Center };
            grid.SetBinding(Button.CommandProperty, "GridLayoutCommand");
            grid.SetBinding(IsEnabledProperty, "IsGridLayout", converter: new InverseBooleanConverter());

            Children.Add(header, 0, 0);
            Children.Add(count, 1, 0);
            Children.Add(list, 2, 0);
            Children.Add(grid, 3, 0);
        }
    }
}

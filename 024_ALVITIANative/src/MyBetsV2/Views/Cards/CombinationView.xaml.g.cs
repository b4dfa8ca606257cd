namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    using Xamarin.Forms;
    using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
    using ALVITIA.Native.MyBetsV2.Views.Common;

    public partial class CombinationView
    {
        private static int _automationIdCount = 1;

        private static DataTemplate CreateCombinationItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                grid.SetValue(Grid.ColumnDefinitionsProperty, new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("*, Auto"));
                grid.SetValue(Grid.ColumnSpacingProperty, 8D);
                grid.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("20"));

                var scrollView = new FadeEdgeHorizontalScrollView();
                scrollView.SetValue(Grid.ColumnProperty, 0);
                scrollView.SetValue(VisualElement.HeightRequestProperty, 20D);
                scrollView.SetValue(ScrollView.HorizontalScrollBarVisibilityProperty, ScrollBarVisibility.Never);
                scrollView.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);

                var rowView = new CombinationRowView();
                rowView.SetBinding(BindableObject.BindingContextProperty, nameof(IBetCombinationsViewModel.Combinations));
                rowView.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Start);
                scrollView.Content = rowView;
                grid.Children.Add(scrollView);

                var label = new Label();
                label.SetValue(Grid.ColumnProperty, 1);
                label.SetDynamicResource(VisualElement.BackgroundColorProperty, "A_GREY_800");
                label.SetValue(Label.FontSizeProperty, 12D);
                label.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
                label.SetBinding(Label.TextProperty, nameof(IBetCombinationsViewModel.ToPay));
                label.SetDynamicResource(Label.TextColorProperty, "A_WHITE");
                label.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
                grid.Children.Add(label);

                return grid;
            });
        }
    }
}

/*
 * Builds a skeleton loading layout whose shape depends on the device. Phones get a featured game,
 * a row of category boxes and one column of game placeholders. Tablets hide the featured game,
 * widen the category boxes, add offer cards and use a larger game grid that depends on
 * orientation.
 */
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Utilities;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.Lobby
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class CasinoLobbySkeletonView : ContentView
  {
    public CasinoLobbySkeletonView()
    {
      InitializeComponent();
      // Orientation comes from the screen size that is read once here, so this layout does not
      // rebuild when the device rotates.
      bool isLandscape = AppHelper.ScreenSize.Width > AppHelper.ScreenSize.Height;
      int categoriesCount = 4;
      double categoriesHeight = 68;
      double categoriesWidth = 84;
      int rowCount = 1;
      int columnCount = 5;
      if (DeviceUtil.IsTablet)
      {
        FeaturedGame.IsVisible = false;
        categoriesCount = isLandscape ? 10 : 8;
        categoriesHeight = 52;
        categoriesWidth = 128;
        rowCount = isLandscape ? 3 : 2;
        columnCount = isLandscape ? 5 : 8;
        CategoriesStack.HeightRequest = 52;
        SectionHeaderGrid.ColumnDefinitions[0].Width = new GridLength(2, GridUnitType.Star);
        GameGrid.ColumnSpacing = 32;
        GameGrid.RowSpacing = 14;
        OfferCards.Children.Add(new LoadingBox { WidthRequest = 256, CornerRadius = 8 });
        if (isLandscape)
          OfferCards.Children.Add(new LoadingBox { WidthRequest = 256, CornerRadius = 8 });
      }
      // A fixed 68-wide leading box comes before the loop's boxes, so a phone shows 1 + 4 = 5
      // category boxes.
      CategoriesStack.Children.Add(new LoadingBox { HeightRequest = categoriesHeight, WidthRequest = 68, CornerRadius = 8 });
      for (int i = 0; i < categoriesCount; ++i)
      {
        CategoriesStack.Children.Add(new LoadingBox
        {
          HeightRequest = categoriesHeight,
          WidthRequest = categoriesWidth,
          CornerRadius = 8
        });
      }
      // Despite the names, x indexes grid columns and y indexes rows, so a tablet in landscape
      // gets 3 columns × 5 rows = 15 placeholders.
      for (int x = 0; x < rowCount; ++x)
      {
        GameGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        for (int y = 0; y < columnCount; ++y)
        {
          // Rows are only added while fewer than columnCount exist, so the first outer pass
          // creates them and later columns reuse them.
          if (GameGrid.RowDefinitions.Count < columnCount)
            GameGrid.RowDefinitions.Add(new RowDefinition { Height = 90 });
          GameGrid.Children.Add(new SkeletonCasinoGame(), x, y);
        }
      }
    }
  }
}

/*
 * Builds a fixed grid of numRows by numColumns item views from one template, sets the cell height,
 * and on binding fills the slots with the view model's Items in order. The height comes from an
 * item view's HeightRequest when the template sets one; otherwise cells are square and sized to
 * the screen width.
 */
using System.Linq;
using ALVITIA.Inf.Native.Helpers;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.DynamicColumnLists
{
    public class DynamicColumnViewCell : ViewCell
    {
        public DynamicColumnViewCell(int numRows, int numColumns, double sidePadding, double rowSpacing, double columnSpacing, DataTemplate itemTemplate, bool isLargerFirstItem = false)
        {
            // sidePadding pads left and right, and half of rowSpacing pads top and bottom, so
            // cells stacked in a list are spaced like rows within one grid.
            var grid = new Grid
            {
                RowSpacing = rowSpacing,
                ColumnSpacing = columnSpacing,
                Padding = new Thickness(sidePadding, rowSpacing/2, sidePadding, rowSpacing/2)
            };

            // Null when no item view sets a HeightRequest; -1 is the unset value in Xamarin.Forms.
            double? height;
            if (isLargerFirstItem)
            {
                height = LayoutItemsWithLargerFirstItem(grid, numRows, numColumns, itemTemplate);
            }
            else
            {
                height = LayoutItemsInUniformGrid(grid, numRows, numColumns, itemTemplate);
            }

            if (height != null)
            {
                // With HeightRequest 100, two rows and row spacing 8: 200 + 8 + 8 of vertical
                // padding gives 216.
                Height = height.Value * numRows + (numRows - 1) * rowSpacing + grid.Padding.VerticalThickness;
            }
            else
            {
                // Each cell is as tall as it is wide: screen width 360, side padding 10, column
                // spacing 10 and 3 columns give (360-20-20)/3 ≈ 106.7 per row. The added
                // numRows*rowSpacing equals the spacing plus padding used in the explicit formula.
                var defaultHeight = (((AppHelper.ScreenSize.Width -
                                       grid.Padding.HorizontalThickness -
                                       (numColumns - 1) * columnSpacing) / numColumns) * numRows) +
                                   (numRows * rowSpacing);
                Height = defaultHeight;
            }
            
            View = grid;
        }

        private double? LayoutItemsInUniformGrid(Grid grid, int numRows, int numColumns, DataTemplate itemTemplate)
        {
            double? viewCellHeightRequest = null;
            for (var y = 0; y < numRows; y++)
            {
                for (var x = 0; x < numColumns; x++)
                {
                    var labelHolder = itemTemplate.CreateContent() as View;
                    labelHolder.SetValue(Grid.ColumnProperty, x);
                    labelHolder.SetValue(Grid.RowProperty, y);
                    grid.Children.Add(labelHolder);

                    // When item views differ, the last one with a HeightRequest sets the height.
                    if (labelHolder?.HeightRequest != -1)
                    {
                        viewCellHeightRequest = labelHolder?.HeightRequest;
                    }
                }
            }

            return viewCellHeightRequest;
        }
        
        private double? LayoutItemsWithLargerFirstItem(Grid grid, int numRows, int numColumns, DataTemplate itemTemplate)
        {
            double? viewCellHeightRequest = null;
            for (var y = 0; y < numRows; y++)
            {
                for (var x = 0; x < numColumns; x++)
                {
                    // The top-left 2x2 block gets one spanning view at (0,0), which keeps the
                    // default row and column 0. Its other three cells stay empty, so the view
                    // count matches the numColumns*2-3 items the selector puts in such rows.
                    if (x < 2 && y < 2)
                    {
                        if (x == 0 && y == 0)
                        {
                            var labelHolder = 
                                itemTemplate.CreateContent() as View;
                            labelHolder.SetValue(Grid.ColumnSpanProperty, 2);
                            labelHolder.SetValue(Grid.RowSpanProperty, 2);
                            grid.Children.Add(labelHolder);
                            if (labelHolder?.HeightRequest != -1)
                            {
                                viewCellHeightRequest = labelHolder?.HeightRequest;
                            }
                        }
                        continue;
                    }
                    var labelHolder1 = itemTemplate.CreateContent() as View;
                    labelHolder1.SetValue(Grid.ColumnProperty, x);
                    labelHolder1.SetValue(Grid.RowProperty, y);
                    grid.Children.Add(labelHolder1);
                    
                    if (labelHolder1?.HeightRequest != -1)
                    {
                        viewCellHeightRequest = labelHolder1?.HeightRequest;
                    }
                }
            }

            return viewCellHeightRequest;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            
            if (BindingContext is BaseDynamicColumnViewModel viewModel)
            {
                // Children are matched to Items by the order they were added, so in a larger-first
                // row the spanning view gets the first item.
                var layout = (View as Grid)?.Children;
                var binding = viewModel.Items.ToList();

                if (layout != null)
                {
                    for (var i = 0; i < layout.Count; i++)
                    {
                        var view = layout[i];

                        // Slots past the end of Items, as in a short last row, are hidden and
                        // unbound, so a reused cell shows no stale item.
                        if (binding.Count - 1 < i)
                        {
                            view.IsVisible = false;
                            view.BindingContext = null;
                        }
                        else
                        {
                            view.BindingContext = binding[i];
                            view.IsVisible = true;
                        }
                    }
                }
            }
        }
    }
}

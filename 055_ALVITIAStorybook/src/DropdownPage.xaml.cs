/*
 * Sets up a demo page for a filter dropdown and loading placeholders. The constructor stacks
 * fifteen loading boxes and gives the filter seven sample items, a starting name and a selection
 * command. When an item is picked, the command passes its Id to HandleFilterSelected, which looks
 * the item up in the same list and shows its name.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Arena.Filters;

namespace ALVITIA.Storybook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DropdownPage
    {
        public DropdownPage()
        {
            InitializeComponent();

            // Each box is 40 high with a 12 top margin, so the fifteen boxes stack with even gaps.
            for (int i = 0; i < 15; i++)
            {
                LoadingBoxStack.Children.Add(new LoadingBox { HeightRequest = 40, CornerRadius = 8, Margin = new Thickness(0, 12, 0, 0) });
            }

            // This is set by hand to match the one item marked IsSelected; it is not read from the
            // list.
            Filter.CurrentFilterName = "NFL";
            Filter.ItemSelectedCommand = new Command<string>(HandleFilterSelected);
            // Only the final entry has IsLastItem true, and the Ids skip "2".
            Filter.FilterItemsSource = new List<SelectableItem>
            {
                new SelectableItem { Name = "NFL", Id = "1", IsSelected = true, IsLastItem = false },
                new SelectableItem { Name = "MLB", Id = "3", IsSelected = false, IsLastItem = false },
                new SelectableItem { Name = "GOLF", Id = "4", IsSelected = false, IsLastItem = false },
                new SelectableItem { Name = "DARTS", Id = "5", IsSelected = false, IsLastItem = false },
                new SelectableItem { Name = "MMA", Id = "6", IsSelected = false, IsLastItem = false },
                new SelectableItem { Name = "League 1", Id = "7", IsSelected = false, IsLastItem = false },
                new SelectableItem { Name = "VERY LONG ITEM NAME GOES HERE AND CAN SPAN OVER MULTIPLE LINES", Id = "8", IsSelected = false, IsLastItem = true }
            };

        }

        void HandleAppHeaderSelected(SelectableItem item)
        {
            AppHeader1.Title = item.Name;
        }

        void HandleFilterSelected(string id)
        {
            // For example, id "4" resolves to "GOLF". An unknown id or a null source gives null,
            // which then clears the shown name. IsSelected flags are left unchanged here.
            var item = Filter.FilterItemsSource?.FirstOrDefault(x => x.Id == id);

            Filter.CurrentFilterName = item?.Name;
        }
    }
}

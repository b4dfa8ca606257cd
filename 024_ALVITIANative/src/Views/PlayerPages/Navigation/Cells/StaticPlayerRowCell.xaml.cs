/*
 * List cell that shows one player group as a fixed-height static row. The constructor builds the
 * row once, and each UpdateRow call rebinds it to the given group.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages.Navigation.Cells
{
    public class StaticPlayerRowCell : BasePlayerRow
    {
        private const int PLAYER_ROW_HEIGHT = 224;

        private readonly Components.StaticPlayerRow _playerRow;

        public StaticPlayerRowCell()
        {
            HeightRequest = PLAYER_ROW_HEIGHT;
            // The row is 170 high, top-aligned and pulled up 8 units inside the 224-high cell,
            // which leaves the rest of the cell empty below it.
            _playerRow = new Components.StaticPlayerRow
            {
                HeightRequest = 170.0,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(0, -8, 0, 0)
            };
            Children.Add(_playerRow);
        }

        protected override void UpdateRow(PlayerGroup group)
        {
            _playerRow.SetItemsSource(group);
        }
    }
}

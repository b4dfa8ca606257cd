using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages.Navigation.Cells
{
    /// <summary>
    /// A list cell's content that shows one PlayerGroup; the row is refilled each time the cell
    /// is bound to another group.
    /// </summary>
    public abstract class BasePlayerRow : Grid
    {
        protected abstract void UpdateRow(PlayerGroup group);

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is PlayerGroup group)
            {
                UpdateRow(group);
            }
        }
    }

    /// <summary>
    /// Cell content for the ranked row: the group's cards with their rank numbers.
    /// </summary>
    public class RankedPlayerRowCell : BasePlayerRow
    {
        private readonly Components.RankedPlayerRow _playerRow;

        public RankedPlayerRowCell()
        {
            _playerRow = new Components.RankedPlayerRow { VerticalOptions = LayoutOptions.Start };
            Children.Add(_playerRow);
        }

        protected override void UpdateRow(PlayerGroup group)
        {
            _playerRow.ItemsSource = group;
        }
    }
}

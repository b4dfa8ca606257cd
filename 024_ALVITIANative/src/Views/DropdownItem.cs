using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// One row of a dropdown, bound to a SelectableItem: its name, a check mark when it is the
    /// chosen one and a divider below unless it is the last. A tap runs ItemSelectedCommand with
    /// the item's id.
    /// </summary>
    public class DropdownItem : TapGrid
    {
        public static readonly BindableProperty ItemSelectedCommandProperty = BindableProperty.Create(nameof(ItemSelectedCommand),
            typeof(Command<string>), typeof(DropdownItem), null);

        public DropdownItem()
        {
            Padding = new Thickness(16, 12);
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var name = new Xamarin.Forms.Label { TextColor = Color.White, VerticalOptions = LayoutOptions.Center };
            name.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(SelectableItem.Name));
            var check = new Image { Source = "ic_check", WidthRequest = 16, HeightRequest = 16 };
            check.SetBinding(IsVisibleProperty, nameof(SelectableItem.IsSelected));
            var divider = new BoxView { HeightRequest = 1, VerticalOptions = LayoutOptions.End, Margin = new Thickness(0, 0, 0, -12), BackgroundColor = ArenaColors.Get(ColorName.Grey, 600) };
            divider.SetBinding(IsVisibleProperty, nameof(SelectableItem.IsLastItem), converter: new Converters.InverseBooleanConverter());

            Children.Add(name, 0, 0);
            Children.Add(check, 1, 0);
            Children.Add(divider, 0, 0);
            SetColumnSpan(divider, 2);

            TapCommand = new Command(() => ItemSelectedCommand?.Execute((BindingContext as SelectableItem)?.Id));
        }

        public Command<string> ItemSelectedCommand
        {
            get => (Command<string>)GetValue(ItemSelectedCommandProperty);
            set => SetValue(ItemSelectedCommandProperty, value);
        }
    }
}

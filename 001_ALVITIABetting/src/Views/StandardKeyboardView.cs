using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// The bet slip's stake keyboard (bound to the container's StandardKeyboardViewModel): a top
    /// row of Prev, Next and Done, then the digit pad with the decimal separator and delete.
    /// </summary>
    public class StandardKeyboardView : Grid
    {
        public StandardKeyboardView() : this(true)
        {
        }

        protected StandardKeyboardView(bool hasNavigationRow)
        {
            RowSpacing = ColumnSpacing = 1;
            this.SetBinding(BindingContextProperty, nameof(ViewModels.KeyboardContainerViewModel.StandardKeyboard));
            for (var column = 0; column < 3; column++)
                ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var row = 0;
            if (hasNavigationRow)
            {
                Children.Add(KeyButton("PrevButton"), 0, 0);
                Children.Add(KeyButton("NextButton"), 1, 0);
                Children.Add(KeyButton("HideButton"), 2, 0);
                row = 1;
            }

            // 1 2 3 / 4 5 6 / 7 8 9 / separator 0 delete
            for (var digit = 1; digit <= 9; digit++)
                Children.Add(KeyButton($"AddButtons[{digit}]"), (digit - 1) % 3, row + (digit - 1) / 3);
            Children.Add(KeyButton("AddButtons[10]"), 0, row + 3);
            Children.Add(KeyButton("AddButtons[0]"), 1, row + 3);
            Children.Add(KeyButton("DeleteButton"), 2, row + 3);
        }

        /// <summary>A key bound to the keyboard button view model at the given path (null: the binding context itself).</summary>
        internal static Button KeyButton(string path)
        {
            path = path == null ? "" : path + ".";
            var button = new Button();
            button.SetBinding(Button.TextProperty, path + nameof(ViewModels.KeyboardButtonViewModel.ButtonText));
            button.SetBinding(Button.CommandProperty, path + nameof(ViewModels.KeyboardButtonViewModel.ButtonCommand));
            button.SetBinding(IsEnabledProperty, path + nameof(ViewModels.KeyboardButtonViewModel.IsEnabled));
            button.SetBinding(AutomationIdProperty, path + nameof(ViewModels.KeyboardButtonViewModel.A11yName));
            return button;
        }
    }
}

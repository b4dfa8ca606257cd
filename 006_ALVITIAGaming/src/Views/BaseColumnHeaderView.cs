/*
 * Abstract header row for column layouts: the constructor sets padding and asks the subclass for
 * its column setup, subclasses add labels made by CreateLabel and fill them through
 * SetColumnNames, and UpdateIsTwoLines switches every label between one and two lines.
 */
using System.Collections.Generic;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Label = Xamarin.Forms.Label;

namespace ALVITIA.Gaming.Views
{
    public abstract class BaseColumnHeaderView : Grid
    {
        protected BaseColumnHeaderView()
        {
            Padding = new Thickness(16, 16, 16, 0);

            // The override runs before the subclass constructor body, so overrides must not rely
            // on subclass fields.
            SetColumnDefinitions();
        }

        protected abstract void SetColumnDefinitions();

        public abstract void SetColumnNames(List<string> columnNames);

        public void UpdateIsTwoLines(bool isTwoLines)
        {
            foreach (var child in Children)
            {
                if (child is Label label)
                {
                    label.MaxLines = isTwoLines ? 2 : 1;
                }
            }
        }

        protected Label CreateLabel(int columnNumber)
        {
            var newLabel = new Label
            {
                FontSize = 10,
                TextColor = ArenaColors.Get(ColorName.Neutral, 400),
                HorizontalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalOptions = LayoutOptions.Start
            };

            // Visibility follows the label's own Text through the converter in the app resources,
            // and that key must exist there.
            newLabel.SetBinding(IsVisibleProperty, new Binding("Text", BindingMode.Default, (IValueConverter)Application.Current.Resources["StringIsNullOrEmptyAndInvert"], source: newLabel));

            newLabel.SetValue(Grid.ColumnProperty, columnNumber);

            return newLabel;
        }
    }
}

using System;
using Xamarin.Forms;

namespace ALVITIA.Storybook.Utils
{
    /// <summary>
    /// Check box with its title beside it, for the option rows of the story pages.
    /// </summary>
    public class StorybookCheckBox : StackLayout
    {
        private readonly Label _title = new Label { VerticalTextAlignment = TextAlignment.Center };
        private readonly CheckBox _checkBox = new CheckBox();

        public StorybookCheckBox()
        {
            Orientation = StackOrientation.Horizontal;
            _checkBox.CheckedChanged += (sender, e) => CheckedChanged?.Invoke(this, e);
            Children.Add(_checkBox);
            Children.Add(_title);
        }

        public event EventHandler<CheckedChangedEventArgs> CheckedChanged;

        public string Title
        {
            get => _title.Text;
            set => _title.Text = value;
        }

        public bool IsChecked
        {
            get => _checkBox.IsChecked;
            set => _checkBox.IsChecked = value;
        }
    }
}

using Xamarin.Forms;

namespace ALVITIA.Storybook.Utils
{
    /// <summary>
    /// Picker for the option rows of the story pages (Title, ItemsSource, SelectedIndexChanged).
    /// </summary>
    public class StorybookPicker : Picker
    {
    }
}

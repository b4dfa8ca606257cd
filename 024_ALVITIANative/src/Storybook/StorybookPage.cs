using Xamarin.Forms;

namespace ALVITIA.Native.Storybook
{
    /// <summary>
    /// Lists a StorybookViewModel's chapters and stories by title; tapping one opens it.
    /// </summary>
    public class StorybookPage : ContentPage
    {
        public StorybookPage()
        {
            this.SetBinding(TitleProperty, nameof(StorybookViewModel.Title));

            var list = new ListView
            {
                ItemTemplate = new DataTemplate(() =>
                {
                    var cell = new TextCell();
                    cell.SetBinding(TextCell.TextProperty, "Title");
                    return cell;
                })
            };
            list.SetBinding(ListView.ItemsSourceProperty, nameof(StorybookViewModel.Items));
            list.ItemTapped += (sender, e) =>
            {
                list.SelectedItem = null;
                (BindingContext as StorybookViewModel)?.OpenCommand.Execute(e.Item);
            };

            Content = list;
        }
    }
}

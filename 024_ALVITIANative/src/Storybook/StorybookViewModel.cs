using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Native.Storybook
{
    /// <summary>
    /// One level of the storybook: a chapter's title with its sub-chapters and stories. Opening a
    /// chapter pushes a StorybookPage for it; opening a story builds the story's page and pushes it.
    /// </summary>
    public class StorybookViewModel
    {
        private readonly INavigation _navigation;

        public StorybookViewModel(INavigation navigation, IList<StorybookItem> items, string title)
        {
            _navigation = navigation;
            Items = items;
            Title = title;
            OpenCommand = new Command<StorybookItem>(item => OpenAsync(item));
        }

        public string Title { get; }

        public IList<StorybookItem> Items { get; }

        public ICommand OpenCommand { get; }

        public Task OpenAsync(StorybookItem item)
        {
            switch (item)
            {
                case ChapterItem chapterItem:
                    return _navigation.PushAsync(new StorybookPage { BindingContext = chapterItem.Content });
                case StoryItem storyItem:
                    return _navigation.PushAsync(storyItem.Content());
                default:
                    return Task.CompletedTask;
            }
        }
    }
}

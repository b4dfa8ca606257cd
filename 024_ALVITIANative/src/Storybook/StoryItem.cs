/*
 * List entry for one story, holding its title and a factory that builds its page on demand.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Native.Storybook
{
    public class StoryItem : StorybookItem
    {
        public string Title { get; }

        internal Func<Page> Content { get; }

        public StoryItem(Func<Page> content, string title)
        {
            Content = content;
            Title = title;
        }
    }
}

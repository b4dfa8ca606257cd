/*
 * Registers a storybook entry titled "Merchandizing Widget" in the component library chapter,
 * building a fresh widget page on each request.
 */
using ALVITIA.Native.Storybook;

namespace ALVITIA.Storybook
{
    public class MerchandizingWidgetStory : Story<ComponentLibraryChapter>
    {
        public override Xamarin.Forms.Page Page()
        {
            return new MerchandizingWidgetPage();
        }
        public override string Title => "Merchandizing Widget";
    }
}

/*
 * A bare view whose only member is a storyboard name, settable only when the view is initialized.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class StoryboardView : View 
    {
        public string StoryboardName { get; init; }
    }
}

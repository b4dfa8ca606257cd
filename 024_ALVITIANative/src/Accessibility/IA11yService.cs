/*
 * Defines accessibility hooks on Xamarin.Forms elements: moving focus to an element, setting the
 * control type it is announced as, and marking it clickable with a click action.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Accessibility
{
    public enum ControlType
    {
        Default,
        Button
    }

    public interface IA11yService
    {
        void SetFocus(VisualElement element);
        void SetControlType(VisualElement element, ControlType controlType);
        void SetIsClickable(VisualElement element, bool isClickable, System.Action clickActionThatOnlyRunsOnAndroid);
    }
}

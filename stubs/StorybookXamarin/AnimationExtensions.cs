// Stand-in for the StorybookXamarin library's view animation helpers: the one this project calls.
using Xamarin.Forms;

namespace StorybookXamarin
{
    public static class AnimationExtensions
    {
        /// <summary>
        /// Stops every animation running on the element (translation, rotation, scale, fade and
        /// layout), leaving its properties where they are.
        /// </summary>
        public static void AbortAnimations(this VisualElement element) => ViewExtensions.CancelAnimations(element);
    }
}

/*
 * Reaches non-public members of the Xamarin.Forms Android platform through Type.InvokeMember and
 * exposes them as static or extension methods. They read the activity's platform object and the
 * renderer property, set navigation container padding and animation state, load drawables, build
 * bottom-navigation menus and their overflow sheet, create fragment containers and read the font
 * lookup cache. Each member is resolved by its string name at runtime. A renamed or removed member
 * therefore fails with a MissingMemberException-derived error, and an exception thrown inside the
 * member arrives wrapped in TargetInvocationException. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using AndroidX.Fragment.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using ALVITIA.Native.Android.Glide;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.BottomSheet;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

namespace ALVITIA.Native.Android.Extensions
{
#pragma warning disable CS0693, CS1573
    public static class XamarinInternals
    {

        /// <summary>
        /// WARNING: Uses internal API. Might stop working in the future.
        /// </summary>
        public static object GetPlatform(this FormsAppCompatActivity activity)
        {
            // Reads the Platform property from the activity's runtime type, and the value comes
            // back untyped as object.
            var xType = activity.GetType();
            return xType.InvokeMember("Platform", BindingFlags.NonPublic |
                BindingFlags.Instance | BindingFlags.GetProperty, null, activity, null);
        }

        /// <summary>
        /// WARNING: Uses internal API. Might stop working in the future.
        /// </summary>
        public static Xamarin.Forms.BindableProperty GetRendererProperty()
        {
            // The field is static, so null is passed as the target. The cast throws
            // InvalidCastException if the field holds anything other than a BindableProperty.
            Type t = typeof(Xamarin.Forms.Platform.Android.Platform);
            return (Xamarin.Forms.BindableProperty)t.InvokeMember("RendererProperty", 
                BindingFlags.NonPublic | BindingFlags.Static |
                BindingFlags.GetField, null, null, null);
        }

        /// <summary>
        /// WARNING: Uses internal API. Might stop working in the future.
        /// </summary>
        public static bool IsPageContainer(this IViewParent parent, out View pageContainer, out bool isInFragment)
        {
            // The out values are cleared first, so every false return leaves them as null and
            // false.
            pageContainer = null;
            isInFragment = false;

            if (parent == null) {
                return false;
            }
            Type t = parent.GetType();
            // The match is on the simple type name only, so a class named PageContainer in any
            // namespace qualifies, provided it is also an Android View.
            if (t.Name != "PageContainer" || !(parent is View v))
            {
                return false;
            }

            pageContainer = v;
            // The unboxing cast to bool throws if the IsInFragment property returns null.
            isInFragment = (bool)t.InvokeMember("IsInFragment", BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty, null, parent, null);
            return true;
        }

        /// <summary>
        /// WARNING: Uses internal API. Might stop working in the future.
        /// </summary>
        public static void SetContainerTopPadding(this NavigationPageRenderer navigationRenderer, int paddingTop)
        {
            // The int is boxed into the argument array that InvokeMember hands to the non-public
            // ContainerTopPadding setter.
            Type t = navigationRenderer.GetType();
            t.InvokeMember("ContainerTopPadding", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetProperty, null, navigationRenderer, new object[] { paddingTop });
        }

        /// <summary>
        /// WARNING: Uses internal API. Might stop working in the future.
        /// </summary>
        public static void SetContainerBottomPadding(this NavigationPageRenderer navigationRenderer, int paddingBottom)
        {
            // Same as SetContainerTopPadding, but for the ContainerBottomPadding setter.
            Type t = navigationRenderer.GetType();
            t.InvokeMember("ContainerBottomPadding", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetProperty, null, navigationRenderer, new object[] { paddingBottom });
        }

        /// <summary>
        /// WARNING: Uses internal API. Might stop working in the future.
        /// </summary>
        public static Task ApplyDrawableAsync(this IVisualElementRenderer renderer, Xamarin.Forms.BindableObject bindable, Xamarin.Forms.BindableProperty imageSourceProperty, Context context, Action<Drawable> onSet, Action<bool> onLoading = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The renderer becomes the first argument to the static
            // ResourceManager.ApplyDrawableAsync. The array order must match that method's
            // parameters exactly, including onLoading and the cancellation token. Failures after
            // the method starts show up in the returned Task.
            Type resourceManagerType = typeof(Xamarin.Forms.Platform.Android.ResourceManager);
            return (Task)resourceManagerType.InvokeMember("ApplyDrawableAsync",
                BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.InvokeMethod,
                null,
                null,
                new object[] { renderer, bindable, imageSourceProperty, context, onSet, onLoading, cancellationToken});
        }

        /// <summary>
        /// WARNING: Uses internal API. Might stop working in the future.
        /// </summary>
        public static void SetNavAnimationInProgress(this object platform, bool navAnimationInProgress)
        {
            // Takes any object, so it accepts the untyped value from GetPlatform. The property is
            // looked up on the instance's runtime type.
            Type t = platform.GetType();
            t.InvokeMember("NavAnimationInProgress", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetProperty, null, platform, new object[] { navAnimationInProgress });
        }

        /// <summary>
        /// WARNING: Uses internal API. Might stop working in the future.
        /// </summary>
        public static int GetBottomNavigationViewMoreTabId()
        {
            Type bottomNavigationViewUtilsType = typeof(Xamarin.Forms.Platform.Android.BottomNavigationViewUtils);
            var id = bottomNavigationViewUtilsType.InvokeMember("MoreTabId",
                BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.GetField,
                null,
                null,
                null);
            // The cast unboxes the static field's value and throws if it is not an int.
            return (int)id;
        }

        /// <summary>
        /// WARNING: Uses internal API. Might stop working in the future.
        /// </summary>
        internal static void SetupBottomNavigationViewMenu(global::Android.Views.IMenu menu, int maxBottomItems, List<(string, Xamarin.Forms.ImageSource, bool)> items, int currentIndex, BottomNavigationView bottomView, Context context)
        {
            // The menu and items list are passed as they are. The tuple layout (string,
            // ImageSource, bool) must match the parameter that SetupMenu declares, or the call
            // fails.
            Type bottomNavigationViewUtilsType = typeof(Xamarin.Forms.Platform.Android.BottomNavigationViewUtils);
            bottomNavigationViewUtilsType.InvokeMember("SetupMenu",
                BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.InvokeMethod,
                null,
                null,
                new object[] { menu, maxBottomItems, items, currentIndex, bottomView, context});
        }
        
        /// <summary>
        /// WARNING: Uses internal API. Might stop working in the future.
        /// </summary>
        internal static BottomSheetDialog CreateMoreBottomSheet(System.Action<int, BottomSheetDialog> selectCallback, Context context, List<(string, Xamarin.Forms.ImageSource, bool)> items, int maxItemCount)
        {
            // selectCallback is passed through unchanged and is typed to receive an int and the
            // BottomSheetDialog.
            Type bottomNavigationViewUtilsType = typeof(Xamarin.Forms.Platform.Android.BottomNavigationViewUtils);
            return (BottomSheetDialog)bottomNavigationViewUtilsType.InvokeMember("CreateMoreBottomSheet",
                BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.InvokeMethod,
                null,
                null,
                new object[] { selectCallback, context, items, maxItemCount });
        }


        /// <summary>
        /// WARNING: Uses internal API. Might stop working in the future.
        /// </summary>
        public static Fragment CreateFragmentContainer(Xamarin.Forms.Page page)
        {
            var assembly = typeof(Xamarin.Forms.Platform.Android.BottomNavigationViewUtils).Assembly;
            // FragmentContainer is found by its full name in the assembly that holds
            // BottomNavigationViewUtils. If GetType returns null, the next line throws
            // NullReferenceException.
            var fragmentContainerType = assembly.GetType("Xamarin.Forms.Platform.Android.AppCompat.FragmentContainer");
            return (Fragment)fragmentContainerType.InvokeMember("CreateInstance", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, new object[] { page });
        }

        /// <summary>
        /// WARNING: Uses internal API. Might stop working in the future.
        /// </summary>
        public static Dictionary<string, (bool success, string path)> GetFontLookupCache()
        {
            // Returns the dictionary instance stored in FontRegistrar's static field, so any
            // change to it is seen by code that reads that field.
            Type fontRegistrarType = typeof(FontRegistrar);
            return (Dictionary<string, (bool success, string path)>)fontRegistrarType.InvokeMember("fontLookupCache",
                BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField,
                null,
                null,
                null);
        }
    }
#pragma warning restore
}

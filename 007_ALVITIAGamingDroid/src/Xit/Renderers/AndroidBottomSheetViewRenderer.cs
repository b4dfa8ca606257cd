/*
 * Hosts a native bottom sheet view inside a Xamarin.Forms NativeBottomSheetView, passing it the
 * element's DeepLink and a close callback that routes back to the element's CloseBottomSheet.
 */
using Android.Content;
using Android.Widget;
using Com.Mirilor.Xit.Gaming.Sportsbook.Compat;
using ALVITIA.Gaming.Droid.Xit.Renderers;
using ALVITIA.Gaming.Droid.Xit.Renderers.Actions;
using ALVITIA.Gaming.Xit.Views;
using Kotlin.Jvm.Functions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(NativeBottomSheetView), typeof(AndroidBottomSheetViewRenderer))]
namespace ALVITIA.Gaming.Droid.Xit.Renderers
{
    public class AndroidBottomSheetViewRenderer : Xamarin.Forms.Platform.Android.AppCompat.ViewRenderer<NativeBottomSheetView, Android.Views.View>
    {
        private BottomSheetView _bottomSheetView;

        protected override void OnElementChanged(ElementChangedEventArgs<NativeBottomSheetView> e)
        {
            base.OnElementChanged(e);

            // The native view is built only the first time an element arrives; later element
            // changes keep the existing control.
            if (e.NewElement != null && Control == null)
            {
                // KotlinActionUtils wraps CloseBottomSheet in a KotlinAction that holds only a
                // weak reference, so the native view does not keep this renderer alive.
                _bottomSheetView = new BottomSheetView(Context, KotlinActionUtils.Create(CloseBottomSheet), e.NewElement.DeepLink);

                SetNativeControl(_bottomSheetView);
            }
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            // Both specs use Exactly, so the child fills the renderer's bounds.
            int msw = Android.Views.View.MeasureSpec.MakeMeasureSpec(r - l, Android.Views.MeasureSpecMode.Exactly);
            int msh = Android.Views.View.MeasureSpec.MakeMeasureSpec(b - t, Android.Views.MeasureSpecMode.Exactly);
            _bottomSheetView.Measure(msw, msh);
            _bottomSheetView.Layout(0, 0, r - l, b - t);
        }

        private void CloseBottomSheet()
        {
            Element?.CloseBottomSheet();
        }
    }
}

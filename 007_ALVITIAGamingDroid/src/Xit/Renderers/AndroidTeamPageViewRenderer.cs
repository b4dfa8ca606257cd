/*
 * Builds a native TeamPageView for a NativeTeamPageView from the element's TeamId. It passes a
 * callback that copies a string from the native view into the bound XitTeamPageViewModel's Title.
 */
using Android.Content;
using Com.Mirilor.Xit.Gaming.Sportsbook.Compat;
using ALVITIA.Gaming.Droid.Xit.Renderers;
using ALVITIA.Gaming.Xit.Views;
using Kotlin.Jvm.Functions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using FunctionImpl = ALVITIA.Gaming.Droid.Xit.FunctionImpl<Java.Lang.String>;

[assembly: ExportRenderer(typeof(NativeTeamPageView), typeof(AndroidTeamPageViewRenderer))]
namespace ALVITIA.Gaming.Droid.Xit.Renderers
{
    public class AndroidTeamPageViewRenderer : Xamarin.Forms.Platform.Android.AppCompat.ViewRenderer<NativeTeamPageView, Android.Views.View>
    {
        private TeamPageView _view;

        public AndroidTeamPageViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NativeTeamPageView> e)
        {
            // Returns when there is no new element or a control already exists, so the view is
            // created once.
            if (e.NewElement == null || Control != null)
            {
                return;
            }

            // If the binding context is not an XitTeamPageViewModel, the cast gives null and null
            // is passed instead of a callback.
            var viewModel = e.NewElement.BindingContext as ALVITIA.Gaming.Xit.ViewModels.XitTeamPageViewModel;
            // The lambda converts the Java string argument with ToString and assigns it to the
            // view model's Title.
            FunctionImpl onNavigateCloseTitleChanged = viewModel != null
                ? new FunctionImpl(s => { viewModel.Title = s.ToString(); })
                : null;

            _view = new TeamPageView(Context, e.NewElement.TeamId, onNavigateCloseTitleChanged);
            _view.SetClipChildren(false);
            _view.SetBackgroundColor(new Android.Graphics.Color(1184274));
            SetNativeControl(_view);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            // Sizes the view to exactly r minus l by b minus t, so it fills the renderer.
            int msw = Android.Views.View.MeasureSpec.MakeMeasureSpec(r - l, Android.Views.MeasureSpecMode.Exactly);
            int msh = Android.Views.View.MeasureSpec.MakeMeasureSpec(b - t, Android.Views.MeasureSpecMode.Exactly);
            _view.Measure(msw, msh);
            _view.Layout(0, 0, r - l, b - t);
        }
    }
}

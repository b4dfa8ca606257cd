/*
 * Bridges the NativeGameSearchView element to a native SearchView and wires the two together in
 * both directions. The view model's FocusSearchField and UnfocusSearchField events expand and
 * collapse the native view. The native close callback, wrapped as a Kotlin function, calls the
 * view model's OnCloseTapped. Subscriptions made on element arrival are removed in Dispose, and
 * OnLayout sizes the native view to the renderer's bounds. The nested KotlinAction and
 * KotlinActionUtils adapt .NET delegates to Kotlin's zero- and one-argument function interfaces.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Com.Mirilor.Casino.Views;
using ALVITIA.Casino.Xit.ViewModels;
using ALVITIA.Casino.Xit.Views;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ALVITIA.Inf.Native.Utilities;
using Java.Lang;
using Color = Android.Graphics.Color;
using View = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Casino.Xit.Views.NativeGameSearchView), typeof(ALVITIA.Casino.Android.Renderers.AndroidGameSearchViewRenderer))]

namespace ALVITIA.Casino.Android.Renderers
{
    public class AndroidGameSearchViewRenderer : Xamarin.Forms.Platform.Android.AppCompat.ViewRenderer<NativeGameSearchView, View>
    {
        private SearchView _view;
        /// <summary>
        /// Kept so that Dispose unsubscribes from the same instance the handlers were attached to.
        /// </summary>
        private NativeGameSearchViewModel _viewModel;

        public AndroidGameSearchViewRenderer(Context context) : base(context)
        {            
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NativeGameSearchView> e)
        {
            base.OnElementChanged(e);

            // No view is created and no events are attached unless a visible element bound to a
            // NativeGameSearchViewModel arrives while no control exists yet.
            if (e.NewElement == null || Control != null || !e.NewElement.IsVisible || !(e.NewElement.BindingContext is NativeGameSearchViewModel))
            {
                return;
            }

            var context = e.NewElement.BindingContext as NativeGameSearchViewModel;
            
            _viewModel = context;
                
            // Because of the Control check above, handlers are attached once per created control
            // and a later element change cannot subscribe them a second time.
            _viewModel.FocusSearchField += OnFocusSearchField;
            _viewModel.UnfocusSearchField += OnUnfocusSearchField;

            // Suggested games are handed over as an array of GUID strings, in the view model's
            // order.
            var suggestedGames = _viewModel.SuggestedGames.Select(game => game.Guid.ToString()).ToArray();

            // The close handler goes through KotlinActionUtils so the native view can call it as a
            // Kotlin IFunction0. The third argument is fixed to false.
            _view = new SearchView(Context, KotlinActionUtils.Create(OnCloseTapped), false);

            _view.Initialize(suggestedGames);
            _view.SetBackgroundColor(Color.Black);

            SetNativeControl(_view);
        }

        /// <summary>
        /// With no view the base layout is skipped. Otherwise the view is measured at exactly the
        /// renderer's width and height and placed at (0,0).
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            if (_view == null)
            {
                return;
            }

            base.OnLayout(changed, l, t, r, b);

            var width = r - l;
            var height = b - t;

            var widthMeasureSpec = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly);
            var heightMeasureSpec = MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly);

            _view.Measure(widthMeasureSpec, heightMeasureSpec);

            _view.Layout(0, 0, width, height);
        }

        private void OnFocusSearchField(object sender, object eventArgs)
        {
            // Focus requests from the view model are translated into expanding the native search
            // view; unfocus requests collapse it below.
            _view.ExpandSearchView();
        }

        private void OnUnfocusSearchField(object sender, object eventArgs)
        {
            _view.CollapseSearchView();
        }

        /// <summary>
        /// The events are detached here before base.Dispose releases the renderer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _viewModel != null)
            {
                _viewModel.FocusSearchField -= OnFocusSearchField;
                _viewModel.UnfocusSearchField -= OnUnfocusSearchField;
            }

            base.Dispose(disposing);
        }

        private void OnCloseTapped()
        {
            // The binding context is re-read at tap time instead of using _viewModel. The call is
            // skipped if the context is no longer a NativeGameSearchViewModel.
            if (Element.BindingContext is NativeGameSearchViewModel nativeGameSearchViewModel)
            {
                nativeGameSearchViewModel.OnCloseTapped();
            }
        }

        /// <summary>
        /// Implements both Kotlin function arities on one Java object. Each instance stores only
        /// the wrapper matching the constructor that was used, so invoking the other arity does
        /// nothing.
        /// </summary>
        class KotlinAction : Object, Kotlin.Jvm.Functions.IFunction0, Kotlin.Jvm.Functions.IFunction1
        {
            private readonly WeakAction _actionRef;
            private readonly WeakActionWithArg<Object> _actionWithArgRef;

            /// <summary>
            /// A null delegate leaves the wrapper null, so Invoke later does nothing.
            /// </summary>
            public KotlinAction(System.Action action)
            {
                if (action != null)
                {
                    _actionRef = new WeakAction(action);
                }
            }
            
            public KotlinAction(System.Action<Object> action)
            {
                if (action != null)
                {
                    _actionWithArgRef = new WeakActionWithArg<Object>(action);
                }
            }

            public Object Invoke()
            {
                _actionRef?.TryInvoke();
                // Reports true to the Kotlin caller whether or not the action ran. The bool is
                // converted to a Java object implicitly.
                return true;
            }

            public Object Invoke(Object p0)
            {
                _actionWithArgRef?.TryInvoke(p0);
                return true;
            }
        }

        /// <summary>
        /// The overload is chosen by delegate shape: an Action yields an IFunction0, and an
        /// Action&lt;Object&gt; yields an IFunction1.
        /// </summary>
        public static class KotlinActionUtils
        {
            public static Kotlin.Jvm.Functions.IFunction0 Create(System.Action action)
            {
                return new KotlinAction(action);
            }

            public static Kotlin.Jvm.Functions.IFunction1 Create(System.Action<Object> action)
            {
                return new KotlinAction(action);
            }
        }
    }
}

/*
 * Frame renderer for ScoreboardView that runs every intercepted touch through a GestureDetector.
 * On a confirmed single tap it calls the view's OnTap, but only while the view is enabled.
 */
using Android.Content;
using Android.Views;
using ALVITIA.Native.MyBetsV2.Views.Cards;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ScoreboardView), typeof(ALVITIA.Native.Android.Renderers.ScoreboardViewRenderer))]

namespace ALVITIA.Native.Android.Renderers
{
    public class ScoreboardViewRenderer : FrameRenderer
    {
        private GestureDetector _gestureDetector;
        
        public ScoreboardViewRenderer(Context context) : base(context)
        {
        }
        
        class ScoreboardGestureListener : GestureDetector.SimpleOnGestureListener
        {
            private readonly ScoreboardView _scoreboardView;

            public ScoreboardGestureListener(ScoreboardView scoreboardView)
            {
                _scoreboardView = scoreboardView;
            }

            public override bool OnSingleTapConfirmed(MotionEvent e)
            {
                if (_scoreboardView.IsEnabled)
                {
                    _scoreboardView.OnTap();
                }
                // Reports the tap as handled even when the view is disabled and OnTap is skipped.
                return true;
            }
        }

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Frame> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement is ScoreboardView scoreboardView)
            {
                // A new detector and listener are made for each new ScoreboardView and bound to
                // that view.
                _gestureDetector = new GestureDetector(Context, new ScoreboardGestureListener(scoreboardView));
            }
        }


        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // The detector's result decides whether the frame takes the gesture away from its
            // children.
            return _gestureDetector.OnTouchEvent(ev);
        }
    }
}

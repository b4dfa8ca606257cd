/*
 * Rotates the LoadingSpinner element from construction onward, one linear full turn every five
 * seconds, looping until CancelSpinAnimation aborts it by its key.
 */
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.Components
{
    public partial class LoadingView : ContentView
    {
        readonly Animation _spinAnimaton;
        readonly string _spinAnimationKey = "SpinAnimation";

        public LoadingView()
        {
            InitializeComponent();

            _spinAnimaton = new Animation(v => LoadingSpinner.Rotation = v, 0, 360, Easing.Linear);
            StartSpinAnimation();
        }

        private void StartSpinAnimation()
        {
            // Skips the commit when animations are disabled or this key is already running, so two
            // loops never start.
            if (Animation.IsEnabled && !this.AnimationIsRunning(_spinAnimationKey))
            {
                // The repeat callback always returns true, so the rotation restarts forever at 16
                // ms per frame.
                _spinAnimaton.Commit(this, _spinAnimationKey, 16, 5000, null, null, () => true);
            }
        }

        public void CancelSpinAnimation()
        {
            if (this.AnimationIsRunning(_spinAnimationKey))
            {
                this.AbortAnimation(_spinAnimationKey);
            }
        }
    }
}

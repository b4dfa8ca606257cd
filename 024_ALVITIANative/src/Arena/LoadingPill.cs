/*
 * A secondary tab shown as a blank loading placeholder: its text is a run of spaces that gives the
 * tab its width, and it pulses once attached to a parent.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    public class LoadingPill : SecondaryTabView
    {
        public LoadingPill()
        {
            Text = "                    ";
        }

        /// <summary>
        /// Left empty so that the base selection handling does not run.
        /// </summary>
        public override void UpdateSelectedState(object newValue)
        { }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            if (this != null)
            {
                this.StartLoadingAnimation(300);
            }
        }
    }
}

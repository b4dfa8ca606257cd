/*
 * A rounded grey box at half opacity used as a loading placeholder; it starts pulsing once it has
 * a parent.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    public class LoadingBox : BoxView
    {
        /// <summary>
        /// colourNumber picks the grey shade passed to ArenaColors.Get. The parameterless
        /// constructor uses shade 700 with a corner radius of 2.
        /// </summary>
        public LoadingBox(int colourNumber, int cornerRadius)
        {
            Color = ArenaColors.Get(ColorName.Grey, colourNumber);
            CornerRadius = cornerRadius;
            Opacity = 0.5;
        }

        public LoadingBox()
        {
            Color = ArenaColors.Get(ColorName.Grey, 700);
            CornerRadius = 2;
            Opacity = 0.5;
        }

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

/*
 * Tappable grid view that loads its markup when built and offers one call to hide its double
 * chevron element.
 */
using ALVITIA.Native;
using ALVITIA.Native.Accessibility;
using Plugin.CrossPlatformTintedImage.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.SportingEvents.Views
{
    public partial class ScoreCardView : TapGrid
    {
        public ScoreCardView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only sets the chevron invisible; no shown method makes it visible again.
        /// </summary>
        public void HideDoubleChevrons()
        {
            doubleChevron.IsVisible = false;
        }
    }
}

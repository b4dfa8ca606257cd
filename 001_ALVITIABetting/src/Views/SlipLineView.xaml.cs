/*
 * A grid for one slip line. On Android its odds label wraps at word boundaries across as many as
 * 10 lines.
 */
using ALVITIA.Betting.ViewModels;
using ALVITIA.Gaming.ProductConfig;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Accessibility;

namespace ALVITIA.Betting.Views
{
    public partial class SlipLineView : A11yGrid
    {
        public SlipLineView()
        {
            InitializeComponent();
            if(Device.RuntimePlatform == Device.Android)
            {
                OddsDataLabel.DataLineBreakMode = LineBreakMode.WordWrap;
                OddsDataLabel.DataMaxLines = 10;
            }
        }
    }
}

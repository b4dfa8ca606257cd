/*
 * Hosts a compact settings picker whose whole layout comes from its XAML.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views
{
    public partial class CondensedSettingsPickerView : Frame
    {
        
        public CondensedSettingsPickerView()
        {
            InitializeComponent();
        }
        

    }
}

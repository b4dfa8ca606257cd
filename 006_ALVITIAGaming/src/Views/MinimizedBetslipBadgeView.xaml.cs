/*
 * Code-behind for an absolute-layout badge view; the constructor only loads its XAML content and
 * nothing else is defined here.
 */
using System.Runtime.CompilerServices;
using ALVITIA.Gaming.ViewModels;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Accessibility;

namespace ALVITIA.Gaming.Views
{
    public partial class MinimizedBetslipBadgeView : AbsoluteLayout
    {
        public MinimizedBetslipBadgeView()
        {
            InitializeComponent();
        }
    }
}

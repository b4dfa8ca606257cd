using System;
using ALVITIA.Inf.Native.Pages;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Pools.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LobbyPage : TrackingPage, IDisposable
    {
        public LobbyPage()
        {
            // InitializeComponent builds the controls declared in XAML, so named elements stay
            // null until it runs and must not be used earlier.
            InitializeComponent();
        }
    }
}

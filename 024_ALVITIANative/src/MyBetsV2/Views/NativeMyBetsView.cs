using System;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views
{
    /// <summary>
    /// The place of the platform's own My Bets view; its renderer hosts that view and hears when
    /// the page appears and disappears.
    /// </summary>
    public class NativeMyBetsView : View
    {
        public event Action OnAppear;

        public event Action OnDisappear;

        public void Appear() => OnAppear?.Invoke();

        public void Disappear() => OnDisappear?.Invoke();
    }
}

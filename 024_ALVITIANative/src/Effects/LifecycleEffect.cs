using System;
using Xamarin.Forms;

namespace ALVITIA.Native.Effects
{
    /// <summary>
    /// Tells when the view it is attached to appears on screen and when it leaves; the platform
    /// effect raises the events.
    /// </summary>
    public class LifecycleEffect : RoutingEffect
    {
        public LifecycleEffect() : base(typeof(LifecycleEffect).FullName)
        {
        }

        public event EventHandler Appearing;

        public event EventHandler Disappearing;

        public void RaiseAppearing(Element element) => Appearing?.Invoke(element, EventArgs.Empty);

        public void RaiseDisappearing(Element element) => Disappearing?.Invoke(element, EventArgs.Empty);
    }
}

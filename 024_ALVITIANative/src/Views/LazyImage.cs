/*
 * Delays loading an image until the control first appears. LazySource holds the source, and it is
 * bound to Image.Source only on the first Appearing event raised by a LifecycleEffect.
 */
using System;
using Xamarin.Forms;
using ALVITIA.Native.Effects;
using ALVITIA.Native.Arena;

namespace ALVITIA.Native.Views
{
    public class LazyImage : Image
    {
        public ImageSource LazySource
        {
            get { return (ImageSource)GetValue(LazySourceProperty); }
            set { SetValue(LazySourceProperty, value); }
        }

        public static readonly BindableProperty LazySourceProperty = BindableProperty.Create(nameof(LazySource), typeof(ImageSource), typeof(LazyImage), null, BindingMode.OneWay);

        /// <summary>
        /// Set on the first appearance so that later Appearing events do not bind again.
        /// </summary>
        private bool _hasAppeared;

        public LazyImage()
        {
            var lifecycleEffect = new LifecycleEffect();
            lifecycleEffect.Appearing += OnAppearing;

            Effects.Add(lifecycleEffect);
        }

        private void OnAppearing(object sender, EventArgs e)
        {
            if (_hasAppeared == false)
            {
                _hasAppeared = true;
                // Binding to this control means that later LazySource changes also reach Source
                // once it has appeared.
                SetBinding(SourceProperty, new Binding(nameof(LazySource), BindingMode.OneWay, source: this));
            }
        }
    }
}

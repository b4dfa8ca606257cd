/*
 * A routing effect that uses its own full type name as its effect identifier and exposes Enabled
 * and Color with change notification.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Effects
{
    public class UnderlineEffect : RoutingEffect, INotifyPropertyChanged
    {
        bool _enabled;
        Color? _color;

        public UnderlineEffect() : base($"{typeof(UnderlineEffect).FullName}")
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool Enabled
        {
            get => _enabled;
            set => SetValue(ref _enabled, value);
        }

        public Color? Color
        {
            get => _color;
            set => SetValue(ref _color, value);
        }

        /// <summary>
        /// Raises PropertyChanged with the calling property's name only when the value actually
        /// changes, so setting the same value twice notifies once.
        /// </summary>
        void SetValue<T>(ref T slot, T newValue, [CallerMemberName]string propertyName = null)
        {
            if (!Equals(slot, newValue))
            {
                slot = newValue;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

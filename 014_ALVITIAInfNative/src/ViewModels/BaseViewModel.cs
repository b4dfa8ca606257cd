using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ALVITIA.Inf.Native.ViewModels
{
    /// <summary>
    /// Base of the app's view models: raises PropertyChanged for the properties it sets.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns false and raises nothing when the values are equal. Otherwise it stores the
        /// value, runs onChanged, and then notifies.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T newValue, [CallerMemberName] string propertyName = "", Action onChanged = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, newValue))
            {
                return false;
            }

            field = newValue;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>The same, with the change callback passed before the property name.</summary>
        protected bool SetProperty<T>(ref T field, T newValue, Action changed, [CallerMemberName] string propertyName = "") => SetProperty(ref field, newValue, propertyName, changed);

        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

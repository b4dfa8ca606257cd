using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ALVITIA.Casino.ViewModels.BaseViewModels
{
    /// <summary>
    /// Base of the casino's view models: property change notification, a busy flag and a title
    /// that subclasses may override, and the dispose pattern.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged, IDisposable
    {
        private bool _isBusy;
        private string _title;
        private bool _disposed;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }

        public virtual string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        /// <summary>Sets the field and raises PropertyChanged (then onChanged) only when the value differs.</summary>
        protected bool SetProperty<T>(ref T field, T newValue, [CallerMemberName] string propertyName = "", Action onChanged = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, newValue))
                return false;

            field = newValue;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }

        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Dispose()
        {
            if (_disposed)
                return;

            _disposed = true;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}

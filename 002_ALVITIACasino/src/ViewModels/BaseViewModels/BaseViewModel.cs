using System;

namespace ALVITIA.Casino.ViewModels.BaseViewModels
{
    /// <summary>
    /// Base of the casino's view models: the app's property change notification, plus a busy flag
    /// and a title that subclasses may override, and the dispose pattern.
    /// </summary>
    public class BaseViewModel : ALVITIA.Inf.Native.ViewModels.BaseViewModel, IDisposable
    {
        private bool _isBusy;
        private string _title;
        private bool _disposed;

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

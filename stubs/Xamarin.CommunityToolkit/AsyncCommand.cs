// Stand-in for Xamarin.CommunityToolkit.ObjectModel.AsyncCommand (package
// Xamarin.CommunityToolkit): an ICommand that runs a Task.
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    public interface IAsyncCommand : ICommand
    {
        Task ExecuteAsync();
    }

    public class AsyncCommand : IAsyncCommand
    {
        readonly Func<Task> _execute;
        readonly Func<object, bool> _canExecute;
        readonly Action<Exception> _onException;

        public event EventHandler CanExecuteChanged;

        public AsyncCommand(Func<Task> execute, Func<object, bool> canExecute = null, Action<Exception> onException = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
            _onException = onException;
        }

        public bool CanExecute(object parameter)
        {
            return _canExecute?.Invoke(parameter) ?? true;
        }

        public Task ExecuteAsync()
        {
            return _execute();
        }

        /// <summary>
        /// Starts the task without waiting for it. A fault goes to onException where one was
        /// given; otherwise it is rethrown.
        /// </summary>
        public async void Execute(object parameter)
        {
            try
            {
                await ExecuteAsync();
            }
            catch (Exception e) when (_onException != null)
            {
                _onException(e);
            }
        }

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

// Stand-in for Xamarin.CommunityToolkit.ObjectModel.AsyncCommand (package
// Xamarin.CommunityToolkit): an ICommand that runs a Task.
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    public class AsyncCommand : ICommand
    {
        readonly Func<Task> _execute;

        public event EventHandler CanExecuteChanged;

        public AsyncCommand(Func<Task> execute)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public Task ExecuteAsync()
        {
            return _execute();
        }

        /// <summary>Starts the task without waiting for it; a fault in it is rethrown.</summary>
        public async void Execute(object parameter)
        {
            await ExecuteAsync();
        }
    }
}

/*
 * Backs a not-in-beta notice. Start returns a task that the acknowledge command completes after
 * popping the page. Start reuses a pending source, so repeated calls while waiting share one task.
 * It creates a new source only when none exists or the last one has completed.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
namespace ALVITIA.Ident.Native.Authentication.ViewModels
{
    public class UserNotInBetaPageViewModel
    {
        TaskCompletionSource<bool> _source;
        public Command AcknowledgeNotInBetaCommand { get; private set; }
        public UserNotInBetaPageViewModel(Action popPopupPage)
        {
            AcknowledgeNotInBetaCommand = new Command(() => {
                popPopupPage();
                // _source is set only in Start, so Start must run before this command executes.
                _source.TrySetResult(true);
            });
        }

        public async Task<bool> Start()
        {
            try
            {
            if (_source == null || _source.Task.Status == TaskStatus.RanToCompletion)
            {
                _source = new TaskCompletionSource<bool>();
                }
            }
            catch(Exception e){
                AuthenticationConfigApp.Instance.LogEmptyCatchException(e);
            }
            return await _source.Task;
        }
    }
}

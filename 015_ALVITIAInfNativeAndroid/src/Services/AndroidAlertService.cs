/*
 * Shows native alert dialogs and returns the tapped button's title as a task. Init must store a
 * context first; without it, every call completes at once with an empty string. Up to three titles
 * become the dialog's positive, negative and neutral buttons, and more than three become a list.
 * Cancel and dismiss listeners complete the task with null when the dialog closes without a
 * choice.
 */
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;
using ALVITIA.Inf.Native.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using AlertDialog = Android.App.AlertDialog;

namespace ALVITIA.Inf.Native.Android.Services
{
    public class AndroidAlertService : IAlertService
    {
        /// <summary>
        /// Static and shared by all instances, so one Init call serves every service object.
        /// </summary>
        private static Context                                   _context;
        /// <summary>
        /// Maps a title's index to a button slot: the first title is positive, the second negative
        /// and the third neutral.
        /// </summary>
        private        Dictionary<int, DialogButtonType>         DialogButtonTypeDict;

        public AndroidAlertService()
        {
            DialogButtonTypeDict = new Dictionary<int, DialogButtonType>
            {
                {0, DialogButtonType.Positive},
                {1, DialogButtonType.Negative},
                {2, DialogButtonType.Neutral}
            };
        }

        public static void Init(Context context)
        {
            _context = context;
        }

        public Task<string> PresentAlert(string title, string message, List<string> buttonTitles)
        {
            if (_context == null)
            {
                return this.CreateEmptyTaskResponse();
            }

            // For example, four titles go to the list. Three or fewer, including none, go to the
            // button dialog; with no buttons, only closing the dialog completes the task, and it
            // completes with null.
            if (buttonTitles.Count > 3)
            {
                return this.PresentListItemAlert(title, message, buttonTitles);
            }

            return PresentStandardAlert(title, message, buttonTitles);
        }

        private Task<string> CreateEmptyTaskResponse()
        {
            var tcs = new TaskCompletionSource<string>();
            tcs.SetResult("");
            return tcs.Task;
        }

        private Task<string> PresentStandardAlert(string title, string message, List<string> buttonTitles)
        {
            if (_context == null)
            {
                return this.CreateEmptyTaskResponse();
            }

            var taskCompletionSource = new TaskCompletionSource<string>();

            var alertBuilder = new AlertDialog.Builder(_context);
            var    alert         = alertBuilder.Create();
            alert.SetTitle(title);
            alert.SetMessage(message);
            
            // Both listeners share the task source with the buttons. Whichever completes it first
            // wins, and the others find it already done.
            alert.SetOnCancelListener(new AlertCancelListener(taskCompletionSource));
            alert.SetOnDismissListener(new AlertDismissListener(taskCompletionSource));

            for (var i = 0; i < buttonTitles.Count; i++)
            {
                if (DialogButtonTypeDict.TryGetValue(i, out var buttonType))
                {
                    alert.SetButton((int)buttonType, buttonTitles[i], (senderAlert, args) =>
                    {
                        try
                        {
                            var dialog = (AlertDialog)senderAlert;
                            // The result is the text read back from the pressed button, found
                            // through args.Which, not the entry in the title list. Any exception
                            // here faults the task.
                            var button = dialog.GetButton(args.Which);
                            taskCompletionSource.TrySetResult(button.Text);
                        }
                        catch (Exception e)
                        {
                            taskCompletionSource.SetException(e);
                        }
                    });
                }
            }

            alert.Show();

            return taskCompletionSource.Task;
        }

        private Task<string> PresentListItemAlert(string title, string message, List<string> buttonTitles)
        {
            if (_context == null)
            {
                return this.CreateEmptyTaskResponse();
            }

            var taskCompletionSource = new TaskCompletionSource<string>();

            var alertBuilder = new AlertDialog.Builder(_context);

            // Title and message are combined in one padded custom title view, so both show above
            // the item list.
            var titleText = new TextView(_context);
            titleText.SetPadding(50, 50, 50, 50);
            titleText.SetText(
                              title         + " \n\n " + message,
                              TextView.BufferType.Spannable);

            titleText.SetTextAppearance(Resource.Style.TextAppearance_AppCompat_Menu);
            alertBuilder.SetItems(buttonTitles.ToArray(), (senderAlert, args) =>
            {
                try
                {
                    // args.Which is the tapped row, so tapping the third of five rows returns
                    // buttonTitles[2].
                    taskCompletionSource.TrySetResult(buttonTitles[args.Which]);
                }
                catch (Exception e)
                {
                    taskCompletionSource.SetException(e);
                }
            });

            var alert = alertBuilder.Create();
            alert.SetCustomTitle(titleText);

            alert.SetOnCancelListener(new AlertCancelListener(taskCompletionSource));
            alert.SetOnDismissListener(new AlertDismissListener(taskCompletionSource));

            alert.Show();

            return taskCompletionSource.Task;
        }
    }

    /// <summary>
    /// Derives from Java.Lang.Object so its subclasses can be handed to Android as dialog listener
    /// interfaces.
    /// </summary>
    class GenericAlertCloseListener : Java.Lang.Object
    {
        private TaskCompletionSource<string> _taskCompletionSource;

        public GenericAlertCloseListener(TaskCompletionSource<string> taskCompletionSource)
        {
            _taskCompletionSource = taskCompletionSource;
        }

        /// <summary>
        /// After the dialog closes, waits 500 ms and then completes the task with null, but only if
        /// a button or item choice has not already completed it. A click handled within that window
        /// therefore keeps its title.
        /// </summary>
        public async Task CompleteTaskIfNeeded()
        {
            if (this._taskCompletionSource == null)
            {
                return; // no need to further handle the dialog closing
            }

            await Task.Delay(500); // There seems to be a rare chance where the Android alert needs a bit of time

            if (_taskCompletionSource.Task.IsCanceled || _taskCompletionSource.Task.IsCompleted || _taskCompletionSource.Task.IsFaulted)
            {
                return; // Nothing to cancel
            }

            try
            {
                _taskCompletionSource.TrySetResult(null);
            }
            catch
            {
                // Ignored
            }
        }
    }

    class AlertDismissListener : GenericAlertCloseListener, IDialogInterfaceOnDismissListener
    {
        public AlertDismissListener(TaskCompletionSource<string> taskCompletionSource) : base(taskCompletionSource)
        {
        }

        /// <summary>
        /// async void because Android calls this as a plain listener; the delay runs after this
        /// call has already returned.
        /// </summary>
        public async void OnDismiss(IDialogInterface dialog)
        {
            await this.CompleteTaskIfNeeded();
        }
    }

    class AlertCancelListener : GenericAlertCloseListener, IDialogInterfaceOnCancelListener
    {
        public AlertCancelListener(TaskCompletionSource<string> taskCompletionSource) : base(taskCompletionSource)
        {
        }

        public async void OnCancel(IDialogInterface dialog)
        {
            await this.CompleteTaskIfNeeded();
        }
    }
}

using System;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Events;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;

namespace ALVITIA.Tests.Native
{
    public static class Eventually
    {
        /// <summary>Waits up to ten seconds for the condition.</summary>
        public static async Task<bool> True(Func<bool> condition, int milliseconds = 10000)
        {
            var until = DateTime.UtcNow.AddMilliseconds(milliseconds);
            // A condition that reads a server's store while the server writes it is read again.
            bool Holds()
            {
                try { return condition(); }
                catch (InvalidOperationException) { return false; }
            }
            while (!Holds())
            {
                if (DateTime.UtcNow > until)
                    return false;
                await Task.Delay(20);
            }

            return true;
        }

        /// <summary>
        /// Waits up to thirty seconds for a popup the match takes to be pushed (call it before what
        /// raises the popup): one that closes itself can come and go between two looks at the page
        /// while the main thread is held under load.
        /// </summary>
        public static async Task<bool> Pushed(Func<PopupPage, bool> match, int milliseconds = 30000)
        {
            var pushed = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            void Heard(object sender, PopupNavigationEventArgs e) { if (match(e.Page)) pushed.TrySetResult(true); }
            PopupNavigation.Instance.Pushed += Heard;
            var heard = await Task.WhenAny(pushed.Task, Task.Delay(milliseconds)) == pushed.Task;
            PopupNavigation.Instance.Pushed -= Heard;
            return heard;
        }
    }
}

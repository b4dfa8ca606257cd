/*
 * Drives a circular countdown toward a UTC expiration time. The constructor creates a
 * CancellationTokenSource that cancels itself when the time runs out, fixes the animation length
 * and starting progress, and starts a background loop that refreshes SecondsLabel on the main
 * thread about once a second. When the token cancels, whether on expiry or through CancelTimer,
 * the loop ends with an exception and the view is hidden. onTimerExpired runs only if CancelTimer
 * was not called first.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels
{
    public class CircularCountdownTimerViewModel : BaseViewModel
    {
        private CancellationTokenSource _cancellationTokenSource;
        private bool _wasCanceledBeforeExpiration;
        
        public CircularCountdownTimerViewModel(DateTime expirationTimeUtc, Action onTimerExpired)
        {
            // Floored at zero, so an expiration already in the past still
            // gives a valid, non-negative cancel delay.
            TimeSpan timeLeft = expirationTimeUtc - DateTime.UtcNow;
            TimeSpan initialTimeLeft = timeLeft > TimeSpan.Zero ? timeLeft : TimeSpan.Zero;
            _cancellationTokenSource = new CancellationTokenSource(initialTimeLeft);
            
            // The animation is one second shorter than the time left, floored at zero. With 5.5 s
            // left it runs 4500 ms; with 0.8 s left it is 0.
            AnimationLength = (uint) Math.Max(initialTimeLeft.TotalMilliseconds - 1000, 0);
            // Progress starts full at 1. Both animation values are fixed at construction and never
            // change.
            AnimatedProgress = 1;
            SecondsLabel = CreateSecondsLabel(expirationTimeUtc);
            // Not awaited, so the constructor returns at once and the loop's outcome is handled
            // inside SetUpTimerUpdates.
            SetUpTimerUpdates(expirationTimeUtc, _cancellationTokenSource, onTimerExpired);
        }

        public void CancelTimer()
        {
            // Set before cancelling so that the catch in SetUpTimerUpdates sees it and skips
            // onTimerExpired.
            _wasCanceledBeforeExpiration = true;
            try
            {
                _cancellationTokenSource?.Cancel();
            }
            catch
            {
                // We don't much care if it throws at this point
            }
        }

        public uint AnimationLength { get; }
        public double AnimatedProgress { get; }

        private string _secondsLabel;
        public string SecondsLabel
        {
            get => _secondsLabel;
            set => SetProperty(ref _secondsLabel, value);
        }
        
        private bool _isVisible = true;
        public bool IsVisible
        {
            get => _isVisible;
            set => SetProperty(ref _isVisible, value);
        }
        
        private static string CreateSecondsLabel(DateTime expirationTimeUtc)
        {
            DateTime now = DateTime.UtcNow;
            if (expirationTimeUtc <= now)
            {
                return "0";
            }
            // Truncated to whole seconds: 4.9 s left shows "4". Any time at or past expiry shows
            // "0".
            return ((int) (expirationTimeUtc - now).TotalSeconds).ToString();
        }

        private async Task SetUpTimerUpdates(DateTime expirationTimeUtc, CancellationTokenSource cancellationTokenSource, Action onTimerExpired)
        {
            CancellationToken ct = cancellationTokenSource.Token;
            // The token is also passed to Task.Run, so if it is already cancelled the task ends as
            // cancelled without running the loop.
            Task waitForTimerExpiration = Task.Run(async () =>
            {
                // Throws at once if the token cancelled after scheduling but before the loop
                // started, for example when a zero delay expired immediately.
                ct.ThrowIfCancellationRequested();

                const int delayMilliseconds = 1000;
                bool moreToDo = true;
                // moreToDo never changes, so the loop ends only through cancellation: either the
                // delay below throws or the explicit check does.
                while (moreToDo) 
                {
                    // Passing the token makes the wait throw as soon as the token cancels, so the
                    // loop can end in the middle of a delay.
                    await Task.Delay(delayMilliseconds, cancellationTokenSource.Token);
                    string secondsLabel = CreateSecondsLabel(expirationTimeUtc);
                    
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        SecondsLabel = secondsLabel;
                    });
                    // Catches a cancellation that lands just after a delay completes, once the new
                    // label has already been queued.
                    if (ct.IsCancellationRequested) 
                    {
                        ct.ThrowIfCancellationRequested();
                    }
                }
            }, cancellationTokenSource.Token);

            try 
            {
                await waitForTimerExpiration;
            } 
            catch (Exception e) 
            {
                // Any exception, cancellation or otherwise, hides the timer and runs
                // onTimerExpired unless CancelTimer was called.
                Device.BeginInvokeOnMainThread(() =>
                {
                    IsVisible = false;
                });
                if (!_wasCanceledBeforeExpiration)
                {
                    onTimerExpired.Invoke();
                }
                Console.WriteLine("Exception thrown with message: " + e.Message);
            }
            finally {
                // The loop ends only by exception, so this runs once the countdown is over either
                // way. A later CancelTimer call then reaches a disposed source, and the empty
                // catch there absorbs the resulting exception.
                cancellationTokenSource.Dispose();
            }
        }
    }
}

/*
 * Base view model that starts a repeating platform timer as soon as it is constructed. Each tick
 * increments a counter state and passes the new value to an overridable hook, until disposal
 * clears the running flag and the timer stops.
 */
using System;
using ALVITIA.Foundation.Core;
using Xamarin.Forms;

namespace ALVITIA.Native.Storybook
{
    /// <summary>
    /// A ViewModel for stories that need continuous updates with random numbers
    /// </summary>
    public class DynamicStoryViewModel : BaseViewModel
    {
        protected readonly State<int> CurrentTick = new State<int>(0, nameof(CurrentTick));
        protected virtual int TickInterval => 3;
        private bool _isRunning;
        
        protected DynamicStoryViewModel()
        {
            // Runs inside the base constructor, so a TickInterval override cannot rely on state
            // set in derived constructor bodies.
            StartStoryUpdates();
        }
        
        private void StartStoryUpdates()
        {
            _isRunning = true;
            Device.StartTimer(TimeSpan.FromSeconds(TickInterval), () =>
            {
                // Returning false tells Device.StartTimer to stop repeating.
                if (!_isRunning) return false;
                    
                CurrentTick.Value++;
                OnTick(CurrentTick.Value);
                
                return true;
            });
        }
        
        protected virtual void OnTick(int tick) { }
        
        protected override void OnDispose(bool disposing)
        {
            _isRunning = false;
        }
    }
}

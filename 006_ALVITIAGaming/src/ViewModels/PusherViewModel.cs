using System;
using System.Linq;
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.ViewModels
{
    public class PusherViewModel : BaseViewModel
    {
        /// <summary>
        /// Assigns an action to be executed once the VM goes out of scope, to release the pusher channel resources how they want to
        /// </summary>
        private Action _unsubscribeAll;

        /// <summary>
        /// Each subscription queues its own unsubscribe, run together when the instance is
        /// finalized.
        /// </summary>
        internal void SubscribeToOutcome(string outcomeId, Action<object, OutcomeModel> pushHandler){
            SafeMessagingCenter.Subscribe(this, "outcome-" + outcomeId, pushHandler);
            _unsubscribeAll += () => UnsubscribeFromOutcome(outcomeId);
        }

        internal void UnsubscribeFromOutcome(string outcomeId){
            SafeMessagingCenter.Unsubscribe<object, OutcomeModel>(this, "outcome-" + outcomeId);
        }

        /// <summary>
        /// The caller's action makes the subscriptions; only the three prepack message keys for
        /// that id are removed later.
        /// </summary>
        internal void PrePackSubscribeToOutcome(Action action, string prePackId)
        {
            action();
            _unsubscribeAll += () => PrePackUnsubscribeFromOutcome(prePackId);
        }

        internal void PrePackUnsubscribeFromOutcome(string prepackId)
        {
            SafeMessagingCenter.Unsubscribe<object>(this, DKGamingMessagingCenterKeys.PrePackOutcomePusherResponseReceived + prepackId);
            SafeMessagingCenter.Unsubscribe<object>(this, DKGamingMessagingCenterKeys.PrePackCheckSuccess + prepackId);
            SafeMessagingCenter.Unsubscribe<object>(this, DKGamingMessagingCenterKeys.PrePackCheckFailed + prepackId);
        }

        /// <summary>
        /// Executes when VM is not widely referenced anymore to solve deciding when to unsubscribe from pusher channel
        /// </summary>
	    ~PusherViewModel()
        {
            // Runs on the finalizer thread at an undetermined time after the instance is
            // unreachable.
            _unsubscribeAll?.Invoke();
        }

    }
}

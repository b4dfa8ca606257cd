using ALVITIA.Gaming.ViewModels;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using ALVITIA.Inf.Native.Utilities;
using System;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// Represents the base class for implementation a pusher ViewModel.  
    /// This ViewModel is extended from and methods are called in a page's code behind to subscribe
    /// to a pusher channel and handle updates appropriately.
    /// </summary>
    public class PoolsPusherViewModel : GamingBaseViewModel
    {
        /// <summary>
        /// Subscribes to pool live with the specified pushHandler.
        /// </summary>
        /// <param name="pushHandler">Push handler.</param>
        internal void SubscribeToPoolLive(Action<object, UserPoolUpdatePusherMessage> pushHandler)
        {
            // Each subscription is keyed on this view model and the message key, so the matching
            // Unsubscribe call removes only this instance's handler.
            SafeMessagingCenter.Subscribe<PoolsPusherClient, UserPoolUpdatePusherMessage>(this,
                                                                                          DKPoolsMessagingCenterKeys.ResultsUpdatedMessage.ToString(),
                                                                                          pushHandler);

            // The unsubscribe is added to the cleanup delegate on every call, so subscribing twice
            // queues it twice; the second call unsubscribes an entry that is already removed.
            _unsubscribeAll += UnsubscribeToPoolLive;
        }

        /// <summary>
        /// Unsubscribes to pool live.
        /// </summary>
        internal void UnsubscribeToPoolLive()
        {
            // This does not take its own entry off _unsubscribeAll, so the finalizer still calls
            // it later.
            SafeMessagingCenter.Unsubscribe<PoolsPusherClient, UserPoolUpdatePusherMessage>(this,
                                                                                            DKPoolsMessagingCenterKeys.ResultsUpdatedMessage.ToString());
        }



        /// <summary>
        /// Subscribes to pool live in game with the specified pushHandler.
        /// </summary>
        /// <param name="pushHandler">Push handler.</param>
        internal void SubscribeToPoolLiveInGame(Action<object, UserPoolEntryGroupUpdatePusherMessage> pushHandler)
        {
            SafeMessagingCenter.Subscribe<PoolsPusherClient, UserPoolEntryGroupUpdatePusherMessage>(this,
                                                                                                    DKPoolsMessagingCenterKeys.EntryGroupResultsUpdatedMessage.ToString(),
                                                                                                    pushHandler);

            // This is queued for the finalizer in the same way as the pool live subscription; each
            // Subscribe call adds one more entry.
            _unsubscribeAll += UnsubscribeToPoolLiveInGame;
        }

        /// <summary>
        /// Unsubscribes to pool live in game.
        /// </summary>
        internal void UnsubscribeToPoolLiveInGame()
        {
            SafeMessagingCenter.Unsubscribe<PoolsPusherClient, UserPoolEntryGroupUpdatePusherMessage>(this,
                                                                                                      DKPoolsMessagingCenterKeys.EntryGroupResultsUpdatedMessage.ToString());
        }




        /// <summary>
        /// Subscribes to pick set updates to handle Live entry group tile updates when the 
        /// user updates their picks.
        /// </summary>
        /// <param name="pushHandler">Push handler.</param>
        internal void SubscribeToPickSetUpdates(Action<object, PickSetUpdatePusherMessage> pushHandler)
        {
            SafeMessagingCenter.Subscribe<PoolsPusherClient, PickSetUpdatePusherMessage>(this,
                                                                                         DKPoolsMessagingCenterKeys.PickSetUpdateMessage.ToString(),
                                                                                         pushHandler);

            // Screens that call only some Subscribe methods get only the matching unsubscribes run
            // at cleanup.
            _unsubscribeAll += UnsubscribeToPickSetUpdates;
        }

        /// <summary>
        /// Unsubscribes to pick set updates.
        /// </summary>
        internal void UnsubscribeToPickSetUpdates()
        {
            SafeMessagingCenter.Unsubscribe<PoolsPusherClient, PickSetUpdatePusherMessage>(this,
                                                                                           DKPoolsMessagingCenterKeys.PickSetUpdateMessage.ToString());
        }

        /// <summary>
        /// Multicast delegate holding one unsubscribe per Subscribe call; it stays null until a
        /// subscription is made.
        /// </summary>
        Action _unsubscribeAll;

        /// <Docs>Unsubscribes all subscibers for pool live, pick set updates.</Docs>
        ~PoolsPusherViewModel()
        {
            // The null check covers instances that never subscribed. This runs only when the
            // garbage collector finalizes the object, so the timing is not deterministic and it
            // runs on the finalizer thread.
            _unsubscribeAll?.Invoke();
        }
    }
}

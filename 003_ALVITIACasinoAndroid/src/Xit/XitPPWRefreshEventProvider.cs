/*
 * Turns Xamarin.Forms MessagingCenter messages about account changes into payload-less events on a
 * Kotlin shared flow for the native module. The constructor subscribes five message keys to
 * SendUpdateEvent, which emits Kotlin.Unit. The last key is received only when its sender is an
 * Application.
 */
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Casino.Init;
using ALVITIA.Native.Misc;
using Xamarin.Forms;
using System;
using Xamarin.KotlinX.Coroutines.Flow;
using Xamarin.KotlinX.Coroutines.Channels;
using Kotlin;

namespace ALVITIA.Casino.Android.Xit
{
    public class XitPPWRefreshEventProvider : Java.Lang.Object, IPPWRefreshEventProvider
    {
        /// <summary>
        /// With replay 0, nothing is kept for collectors that arrive later. The one-slot buffer
        /// with DropOldest lets TryEmit succeed without suspending, and a burst before a slow
        /// collector catches up collapses to the newest event.
        /// </summary>
        private readonly IMutableSharedFlow _eventFlow = SharedFlowKt.MutableSharedFlow(replay: 0, extraBufferCapacity: 1, BufferOverflow.DropOldest);
        public IFlow PPWRefreshEventFlow => _eventFlow;

        public XitPPWRefreshEventProvider()
        {
            MessagingCenter.Subscribe<object>(this, DKGamingMessagingCenterKeys.VerificationStatusUpdated.ToString(), SendUpdateEvent);
            MessagingCenter.Subscribe<object>(this, DKGamingMessagingCenterKeys.UserPasswordUpdated.ToString(), SendUpdateEvent);
            MessagingCenter.Subscribe<object>(this, DKGamingMessagingCenterKeys.ReloginCompleted.ToString(), SendUpdateEvent);
            MessagingCenter.Subscribe<object>(this, DKGamingMessagingCenterKeys.ReactivateGamingAccountCompleted.ToString(), SendUpdateEvent);
            MessagingCenter.Subscribe<Application>(this, DKGamingMessagingCenterKeys.GlobalResetFinished.ToString(), SendUpdateEvent);
        }

        void SendUpdateEvent(object obj) {
            _eventFlow.TryEmit(Kotlin.Unit.Instance);
        }
    }
}

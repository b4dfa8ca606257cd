/*
 * Wraps a Java object of class com/mirilor/obnolia/GlobalHeaderCallbacks so managed code can build
 * it from seven Kotlin function objects and read them back. A single static _members table
 * resolves that Java class and its methods by JNI name and signature, and the constructor,
 * property getters, ComponentN methods and Copy all call through it. Construction passes each
 * callback's Java handle, or a null handle for a null argument, to the Java constructor and then
 * binds the new Java object to this wrapper. Getters call Java every time and wrap the returned
 * reference, so reads reflect the Java side rather than a managed cache.
 */
using Android.Runtime;
using Com.Mirilor.Obnolia;
using Java.Interop;
using Kotlin.Jvm.Functions;
using System;

namespace Com.Mirilor.Obnolia
{
    /// <summary>
    /// Generated Java bindings for com.mirilor.obnolia.GlobalHeaderCallbacks.
    /// </summary>
    [Register("com/mirilor/obnolia/GlobalHeaderCallbacks", DoNotGenerateAcw = true)]
    public sealed class GlobalHeaderCallbacks : Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI class handle taken from the shared _members table; because that table is static
        /// readonly, every instance sees the same handle.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Hands the base Java.Lang.Object machinery this class's member table, so its lookups
        /// resolve against com/mirilor/obnolia/GlobalHeaderCallbacks instead of java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Comes from the same _members table, so it names this binding's Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Paired with ThresholdClass above; it is the managed type registered in _members, here
        /// GlobalHeaderCallbacks itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an already existing Java reference instead of creating one; transfer tells the
        /// base class whether this wrapper takes over that reference.
        /// </summary>
        internal GlobalHeaderCallbacks(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        /// <summary>
        /// Parameter order must match the JNI signature exactly: five Function0, then the single
        /// Function1 (onTrackableEvent), then one more Function0.
        /// </summary>
        [Register(".ctor", "(Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;)V", "")]
        public unsafe GlobalHeaderCallbacks(Kotlin.Jvm.Functions.IFunction0 onLoginTapped, Kotlin.Jvm.Functions.IFunction0 onBalanceTapped, Kotlin.Jvm.Functions.IFunction0 onProfileTapped, Kotlin.Jvm.Functions.IFunction0 onNotificationBellTapped, Kotlin.Jvm.Functions.IFunction0 onChannelSwitcherTapped, Kotlin.Jvm.Functions.IFunction1 onTrackableEvent, Kotlin.Jvm.Functions.IFunction0 onResponsibleGamingTapped)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already bound to this wrapper, so the body
            // returns without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // The try/finally makes sure the KeepAlive calls run whether creation succeeds or
            // throws.
            try {
                // Seven stack slots, one per Java constructor parameter in signature order; they
                // only need to live for the JNI calls below.
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                // A null callback becomes IntPtr.Zero, which Java receives as null; otherwise the
                // explicit cast throws InvalidCastException if the callback object is not a
                // Java.Lang.Object.
                __args [0] = new JniArgumentValue(onLoginTapped == null ? IntPtr.Zero : ((global::Java.Lang.Object) onLoginTapped).Handle);
                __args [1] = new JniArgumentValue(onBalanceTapped == null ? IntPtr.Zero : ((global::Java.Lang.Object) onBalanceTapped).Handle);
                __args [2] = new JniArgumentValue(onProfileTapped == null ? IntPtr.Zero : ((global::Java.Lang.Object) onProfileTapped).Handle);
                __args [3] = new JniArgumentValue(onNotificationBellTapped == null ? IntPtr.Zero : ((global::Java.Lang.Object) onNotificationBellTapped).Handle);
                __args [4] = new JniArgumentValue(onChannelSwitcherTapped == null ? IntPtr.Zero : ((global::Java.Lang.Object) onChannelSwitcherTapped).Handle);
                // Slot 5 is the only Function1 argument, matching the sixth type in the signature.
                __args [5] = new JniArgumentValue(onTrackableEvent == null ? IntPtr.Zero : ((global::Java.Lang.Object) onTrackableEvent).Handle);
                __args [6] = new JniArgumentValue(onResponsibleGamingTapped == null ? IntPtr.Zero : ((global::Java.Lang.Object) onResponsibleGamingTapped).Handle);
                // StartCreateInstance allocates the Java object for the runtime type from
                // GetType() and returns a local reference.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;)V", GetType (), __args);
                // The handle must be bound before FinishCreateInstance, which runs the Java
                // constructor on this wrapper; TransferLocalRef makes the wrapper take ownership
                // of that local reference.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Uses the same signature string and the same seven arguments as
                // StartCreateInstance; a mismatch would pick a different or missing Java
                // constructor.
                _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;)V", this, __args);
            } finally {
                // Keeps each callback wrapper reachable until the JNI calls have used its raw
                // handle; without this, the GC could collect a wrapper whose handle survives only
                // inside __args.
                global::System.GC.KeepAlive (onLoginTapped);
                global::System.GC.KeepAlive (onBalanceTapped);
                global::System.GC.KeepAlive (onProfileTapped);
                global::System.GC.KeepAlive (onNotificationBellTapped);
                global::System.GC.KeepAlive (onChannelSwitcherTapped);
                global::System.GC.KeepAlive (onTrackableEvent);
                global::System.GC.KeepAlive (onResponsibleGamingTapped);
            }
        }

        /// <summary>
        /// One table per class, keyed by the JNI class name and this managed type; methods are
        /// looked up by strings of the form "name.signature".
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderCallbacks", typeof (GlobalHeaderCallbacks));

        public unsafe Kotlin.Jvm.Functions.IFunction0 OnBalanceTapped {
            [Register("getOnBalanceTapped", "()Lkotlin/jvm/functions/Function0;", "")]
            get {
                // Calls getOnBalanceTapped non-virtually with no arguments (null); GetObject wraps
                // the returned local reference and takes ownership, and a null Java result yields
                // null.
                return global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getOnBalanceTapped.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Kotlin.Jvm.Functions.IFunction0 OnChannelSwitcherTapped {
            [Register("getOnChannelSwitcherTapped", "()Lkotlin/jvm/functions/Function0;", "")]
            get {
                // Same pattern as OnBalanceTapped, for the fifth constructor argument's getter.
                return global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getOnChannelSwitcherTapped.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Kotlin.Jvm.Functions.IFunction0 OnLoginTapped {
            [Register("getOnLoginTapped", "()Lkotlin/jvm/functions/Function0;", "")]
            get {
                // Same pattern, for the first constructor argument's getter.
                return global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getOnLoginTapped.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Kotlin.Jvm.Functions.IFunction0 OnNotificationBellTapped {
            [Register("getOnNotificationBellTapped", "()Lkotlin/jvm/functions/Function0;", "")]
            get {
                // Same pattern, for the fourth constructor argument's getter.
                return global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getOnNotificationBellTapped.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Kotlin.Jvm.Functions.IFunction0 OnProfileTapped {
            [Register("getOnProfileTapped", "()Lkotlin/jvm/functions/Function0;", "")]
            get {
                // Same pattern, for the third constructor argument's getter.
                return global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getOnProfileTapped.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Kotlin.Jvm.Functions.IFunction0 OnResponsibleGamingTapped {
            [Register("getOnResponsibleGamingTapped", "()Lkotlin/jvm/functions/Function0;", "")]
            get {
                // Same pattern, for the seventh and last constructor argument's getter.
                return global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getOnResponsibleGamingTapped.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Kotlin.Jvm.Functions.IFunction1 OnTrackableEvent {
            [Register("getOnTrackableEvent", "()Lkotlin/jvm/functions/Function1;", "")]
            get {
                // The only getter typed as IFunction1, matching the one Function1 parameter of the
                // constructor.
                return global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction1>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getOnTrackableEvent.()Lkotlin/jvm/functions/Function1;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// component1 through component7 mirror the constructor's seven parameter types in order;
        /// each calls the Java method non-virtually and wraps the local reference it returns.
        /// </summary>
        [Register("component1", "()Lkotlin/jvm/functions/Function0;", "")]
        public unsafe Kotlin.Jvm.Functions.IFunction0 Component1()
        {
            // Returns a Function0 wrapper, or null when Java returns null.
            return global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component2", "()Lkotlin/jvm/functions/Function0;", "")]
        public unsafe Kotlin.Jvm.Functions.IFunction0 Component2()
        {
            // Same call pattern as Component1 against component2.
            return global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component3", "()Lkotlin/jvm/functions/Function0;", "")]
        public unsafe Kotlin.Jvm.Functions.IFunction0 Component3()
        {
            // Same call pattern against component3.
            return global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component4", "()Lkotlin/jvm/functions/Function0;", "")]
        public unsafe Kotlin.Jvm.Functions.IFunction0 Component4()
        {
            // Same call pattern against component4.
            return global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component4.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component5", "()Lkotlin/jvm/functions/Function0;", "")]
        public unsafe Kotlin.Jvm.Functions.IFunction0 Component5()
        {
            // Same call pattern against component5.
            return global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component5.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component6", "()Lkotlin/jvm/functions/Function1;", "")]
        public unsafe Kotlin.Jvm.Functions.IFunction1 Component6()
        {
            // The only ComponentN typed as IFunction1, in the sixth position like onTrackableEvent
            // in the constructor.
            return global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction1>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component6.()Lkotlin/jvm/functions/Function1;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component7", "()Lkotlin/jvm/functions/Function0;", "")]
        public unsafe Kotlin.Jvm.Functions.IFunction0 Component7()
        {
            // Same call pattern against component7, the last of the seven.
            return global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component7.()Lkotlin/jvm/functions/Function0;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Asks Java for a new GlobalHeaderCallbacks built from the seven given callbacks; the
        /// arguments are marshalled the same way as in the constructor.
        /// </summary>
        [Register("copy", "(Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;)Lcom/mirilor/obnolia/GlobalHeaderCallbacks;", "")]
        public unsafe Com.Mirilor.Obnolia.GlobalHeaderCallbacks Copy(Kotlin.Jvm.Functions.IFunction0 onLoginTapped, Kotlin.Jvm.Functions.IFunction0 onBalanceTapped, Kotlin.Jvm.Functions.IFunction0 onProfileTapped, Kotlin.Jvm.Functions.IFunction0 onNotificationBellTapped, Kotlin.Jvm.Functions.IFunction0 onChannelSwitcherTapped, Kotlin.Jvm.Functions.IFunction1 onTrackableEvent, Kotlin.Jvm.Functions.IFunction0 onResponsibleGamingTapped)
        {
            // As in the constructor, the try/finally keeps the arguments alive even if the Java
            // call throws.
            try {
                // One slot per copy parameter, in the signature's order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                // A null argument is passed to Java as a null reference, not skipped.
                __args [0] = new JniArgumentValue(onLoginTapped == null ? IntPtr.Zero : ((global::Java.Lang.Object) onLoginTapped).Handle);
                __args [1] = new JniArgumentValue(onBalanceTapped == null ? IntPtr.Zero : ((global::Java.Lang.Object) onBalanceTapped).Handle);
                __args [2] = new JniArgumentValue(onProfileTapped == null ? IntPtr.Zero : ((global::Java.Lang.Object) onProfileTapped).Handle);
                __args [3] = new JniArgumentValue(onNotificationBellTapped == null ? IntPtr.Zero : ((global::Java.Lang.Object) onNotificationBellTapped).Handle);
                __args [4] = new JniArgumentValue(onChannelSwitcherTapped == null ? IntPtr.Zero : ((global::Java.Lang.Object) onChannelSwitcherTapped).Handle);
                // Slot 5 again holds the single Function1 argument.
                __args [5] = new JniArgumentValue(onTrackableEvent == null ? IntPtr.Zero : ((global::Java.Lang.Object) onTrackableEvent).Handle);
                __args [6] = new JniArgumentValue(onResponsibleGamingTapped == null ? IntPtr.Zero : ((global::Java.Lang.Object) onResponsibleGamingTapped).Handle);
                // Non-virtual call to copy on this object; __rm is a local reference to the new
                // Java object.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;)Lcom/mirilor/obnolia/GlobalHeaderCallbacks;", this, __args);
                // Wraps that reference as a GlobalHeaderCallbacks and takes ownership of it; a
                // null Java result gives null.
                return global::Java.Lang.Object.GetObject<Com.Mirilor.Obnolia.GlobalHeaderCallbacks>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The finally runs after the return value has been wrapped, so every callback
                // stays reachable through both the Java call and the wrapping.
                global::System.GC.KeepAlive (onLoginTapped);
                global::System.GC.KeepAlive (onBalanceTapped);
                global::System.GC.KeepAlive (onProfileTapped);
                global::System.GC.KeepAlive (onNotificationBellTapped);
                global::System.GC.KeepAlive (onChannelSwitcherTapped);
                global::System.GC.KeepAlive (onTrackableEvent);
                global::System.GC.KeepAlive (onResponsibleGamingTapped);
            }
        }
    }
}

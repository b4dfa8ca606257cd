/*
 * Gives managed code a view of a Java selected-outcome record with an outcome ID, a display-odds
 * string and a boxed, nullable closed flag. The constructor and Copy convert the two strings into
 * local Java strings. They pass the flag's own handle, or a null reference when the flag is null,
 * and free only the strings afterwards. The getters, componentN methods and IsClosed call Java
 * nonvirtually through the shared _members table. Their results come back as .NET strings or
 * Java.Lang.Boolean wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Manager
{
    [Register("com/mirilor/xit/gaming/sportsbook/manager/XitSelectedOutcome", DoNotGenerateAcw = true)]
    public sealed class XitSelectedOutcome : Java.Lang.Object
    {
        /// <summary>
        /// Class handle and method-ID cache for this type; each __id below is a key into it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/xit/gaming/sportsbook/manager/XitSelectedOutcome", typeof(XitSelectedOutcome));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Activation constructor used when an existing Java XitSelectedOutcome reference is
        /// wrapped; transfer sets who owns that reference.
        /// </summary>
        internal XitSelectedOutcome(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)V", "")]
        public unsafe XitSelectedOutcome(string outcomeId, string displayOdds, Java.Lang.Boolean isClosed)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)V";

            // A non-zero Handle means Java already created this object and only the peer is being
            // attached, so no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_outcomeId = JNIEnv.NewString(outcomeId);
            IntPtr native_displayOdds = JNIEnv.NewString(displayOdds);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_outcomeId);
                __args[1] = new JniArgumentValue(native_displayOdds);
                // isClosed is already a Java object, so its existing handle is borrowed rather
                // than converted, and it is not deleted in finally; null becomes a Java null,
                // which differs from false.
                __args[2] = new JniArgumentValue(isClosed == null ? IntPtr.Zero : isClosed.Handle);
                // Start creates the object, SetHandle takes ownership of the returned local
                // reference, and Finish completes construction; reordering breaks that ownership
                // handoff.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_outcomeId);
                JNIEnv.DeleteLocalRef(native_displayOdds);
                // Only isClosed needs KeepAlive, because its handle was borrowed from a live
                // managed wrapper for the duration of the call.
                GC.KeepAlive(isClosed);
            }
        }

        /// <summary>
        /// The odds arrive as text from Java, so any arithmetic on them needs parsing on the
        /// managed side.
        /// </summary>
        public unsafe string DisplayOdds
        {
            [Register("getDisplayOdds", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getDisplayOdds.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // GetString takes the returned local reference, frees it and yields a plain .NET
                // string.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string OutcomeId
        {
            [Register("getOutcomeId", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getOutcomeId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// These follow Kotlin data-class destructuring; the String, String, Boolean return types
        /// line up with the constructor's outcomeId, displayOdds, isClosed parameters.
        /// </summary>
        [Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1()
        {
            const string __id = "component1.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component2", "()Ljava/lang/String;", "")]
        public unsafe string Component2()
        {
            const string __id = "component2.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component3", "()Ljava/lang/Boolean;", "")]
        public unsafe Java.Lang.Boolean Component3()
        {
            const string __id = "component3.()Ljava/lang/Boolean;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/mirilor/xit/gaming/sportsbook/manager/XitSelectedOutcome;", "")]
        public unsafe XitSelectedOutcome Copy(string outcomeId, string displayOdds, Java.Lang.Boolean isClosed)
        {
            // Builds another XitSelectedOutcome from the three supplied values under data-class
            // copy rules; every value must be passed, for example 1.85 as displayOdds while
            // keeping the other two from Component1 and Component3.
            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/mirilor/xit/gaming/sportsbook/manager/XitSelectedOutcome;";
            IntPtr native_outcomeId = JNIEnv.NewString(outcomeId);
            IntPtr native_displayOdds = JNIEnv.NewString(displayOdds);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_outcomeId);
                __args[1] = new JniArgumentValue(native_displayOdds);
                __args[2] = new JniArgumentValue(isClosed == null ? IntPtr.Zero : isClosed.Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // The result is wrapped through GetObject, reusing a registered peer when one
                // exists.
                return GetObject<XitSelectedOutcome>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_outcomeId);
                JNIEnv.DeleteLocalRef(native_displayOdds);
                GC.KeepAlive(isClosed);
            }
        }

        /// <summary>
        /// Returns Java.Lang.Boolean rather than bool, so the result can be null when Java holds no
        /// value; check for null before reading it.
        /// </summary>
        [Register("isClosed", "()Ljava/lang/Boolean;", "")]
        public unsafe Java.Lang.Boolean IsClosed()
        {
            const string __id = "isClosed.()Ljava/lang/Boolean;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}

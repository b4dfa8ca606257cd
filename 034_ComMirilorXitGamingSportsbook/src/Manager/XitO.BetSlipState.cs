/*
 * Gives managed code a view of a Java bet-slip state holding four collections: selected outcome
 * IDs, selected BetSlipSGP entries, XitSelectedOutcome values keyed by string, and OddsBoostToken
 * values keyed by string. The constructors and Copy turn .NET collections into local JNI
 * references, pass them to Java, then delete them and keep the managed originals alive in finally
 * blocks. The getters and componentN methods turn the returned Java collections back into .NET
 * wrappers that take over the returned reference. The selection checks pass IDs or a
 * SelectionModel list and return the Java side's boolean. Every call goes through the shared
 * _members table and is made nonvirtually, which fits the sealed class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Xit.Gaming.Sportsbook.Model;
using Com.Mirilor.Xit.Gaming.Sportsbook.Model.Common;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Manager
{
    /// <summary>
    /// DoNotGenerateAcw means no Java subclass is produced for this type, so the named Java class
    /// must already exist at run time.
    /// </summary>
    [Register("com/mirilor/xit/gaming/sportsbook/manager/BetSlipState", DoNotGenerateAcw = true)]
    public sealed class BetSlipState : Java.Lang.Object
    {
        /// <summary>
        /// Shared class handle and method-ID cache; every __id string below is its lookup key, so a
        /// mistyped name or signature fails only when that member is first called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/xit/gaming/sportsbook/manager/BetSlipState", typeof(BetSlipState));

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
        /// Activation constructor: wraps a Java BetSlipState reference that already exists, with
        /// transfer saying whether the wrapper now owns it.
        /// </summary>
        internal BetSlipState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BetSlipState() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // For constructors the key is the bare JNI signature; "()V" means no arguments and a
            // void return.
            const string __id = "()V";

            // Handle is already set when Java created the object first and the runtime is
            // attaching this managed peer; creating another instance here would leave two Java
            // objects for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Keep these three steps in order: Start creates the Java object, SetHandle makes the
            // wrapper own the returned local reference, and Finish completes construction against
            // that bound wrapper.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        [Register(".ctor", "(Ljava/util/Set;Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;)V", "")]
        public unsafe BetSlipState(ICollection<string> selectedOutcomeIds, ICollection<BetSlipSGP> selectedSGPs, IDictionary<string, XitSelectedOutcome> validatedOutcomes, IDictionary<string, OddsBoostToken> oddsBoostTokens) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/util/Set;Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;)V";

            if (Handle != IntPtr.Zero)
                return;

            // Each collection becomes a local JNI reference before the try, and all four are
            // deleted in finally, so a throwing Java constructor still frees them; local
            // references are limited per native frame.
            IntPtr native_selectedOutcomeIds = JavaSet<string>.ToLocalJniHandle(selectedOutcomeIds);
            IntPtr native_selectedSGPs = JavaSet<BetSlipSGP>.ToLocalJniHandle(selectedSGPs);
            IntPtr native_validatedOutcomes = JavaDictionary<string, XitSelectedOutcome>.ToLocalJniHandle(validatedOutcomes);
            IntPtr native_oddsBoostTokens = JavaDictionary<string, OddsBoostToken>.ToLocalJniHandle(oddsBoostTokens);
            try
            {
                // The slot order must match the Set, Set, Map, Map signature; the two Sets or the
                // two Maps could be swapped without any JNI error, and Java would then read the
                // wrong data.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_selectedOutcomeIds);
                __args[1] = new JniArgumentValue(native_selectedSGPs);
                __args[2] = new JniArgumentValue(native_validatedOutcomes);
                __args[3] = new JniArgumentValue(native_oddsBoostTokens);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_selectedOutcomeIds);
                JNIEnv.DeleteLocalRef(native_selectedSGPs);
                JNIEnv.DeleteLocalRef(native_validatedOutcomes);
                JNIEnv.DeleteLocalRef(native_oddsBoostTokens);
                // The managed collections stay reachable until the Java call has returned, so
                // nothing behind the handles above is finalized mid-call.
                GC.KeepAlive(selectedOutcomeIds);
                GC.KeepAlive(selectedSGPs);
                GC.KeepAlive(validatedOutcomes);
                GC.KeepAlive(oddsBoostTokens);
            }
        }

        /// <summary>
        /// Every read makes a fresh JNI call and builds a new wrapper, so store the result instead
        /// of reading the property repeatedly in a loop.
        /// </summary>
        public unsafe IDictionary<string, OddsBoostToken> OddsBoostTokens
        {
            [Register("getOddsBoostTokens", "()Ljava/util/Map;", "")]
            get
            {
                const string __id = "getOddsBoostTokens.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // TransferLocalRef gives the returned local reference to the wrapper; deleting it
                // here as well would leave the wrapper holding a dead reference.
                return JavaDictionary<string, OddsBoostToken>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The Java return type is java.util.Set, so the IDs behave as a set on the Java side even
        /// though they are exposed as an ICollection.
        /// </summary>
        public unsafe ICollection<string> SelectedOutcomeIds
        {
            [Register("getSelectedOutcomeIds", "()Ljava/util/Set;", "")]
            get
            {
                const string __id = "getSelectedOutcomeIds.()Ljava/util/Set;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe ICollection<BetSlipSGP> SelectedSGPs
        {
            [Register("getSelectedSGPs", "()Ljava/util/Set;", "")]
            get
            {
                const string __id = "getSelectedSGPs.()Ljava/util/Set;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JavaSet<BetSlipSGP>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IDictionary<string, XitSelectedOutcome> ValidatedOutcomes
        {
            [Register("getValidatedOutcomes", "()Ljava/util/Map;", "")]
            get
            {
                const string __id = "getValidatedOutcomes.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // Same ownership rule as the other map getter: the wrapper owns the returned
                // reference, and keys are strings mapped to XitSelectedOutcome peers.
                return JavaDictionary<string, XitSelectedOutcome>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The managed list is converted to one local java.util.List reference; the Java method
        /// alone decides what the boolean means for those SelectionModel entries.
        /// </summary>
        [Register("areSelected", "(Ljava/util/List;)Z", "")]
        public unsafe bool AreSelected(IList<SelectionModel> models)
        {
            const string __id = "areSelected.(Ljava/util/List;)Z";
            IntPtr native_models = JavaList<SelectionModel>.ToLocalJniHandle(models);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_models);
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                // The list reference is deleted and models kept alive even when the Java call
                // throws.
                JNIEnv.DeleteLocalRef(native_models);
                GC.KeepAlive(models);
            }
        }

        /// <summary>
        /// component1 to component4 follow Kotlin data-class destructuring; their Set, Set, Map,
        /// Map return types line up with the constructor parameters in order, starting with
        /// selectedOutcomeIds.
        /// </summary>
        [Register("component1", "()Ljava/util/Set;", "")]
        public unsafe ICollection<string> Component1()
        {
            const string __id = "component1.()Ljava/util/Set;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component2", "()Ljava/util/Set;", "")]
        public unsafe ICollection<BetSlipSGP> Component2()
        {
            const string __id = "component2.()Ljava/util/Set;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JavaSet<BetSlipSGP>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component3", "()Ljava/util/Map;", "")]
        public unsafe IDictionary<string, XitSelectedOutcome> Component3()
        {
            const string __id = "component3.()Ljava/util/Map;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JavaDictionary<string, XitSelectedOutcome>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component4", "()Ljava/util/Map;", "")]
        public unsafe IDictionary<string, OddsBoostToken> Component4()
        {
            const string __id = "component4.()Ljava/util/Map;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JavaDictionary<string, OddsBoostToken>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Following Kotlin data-class copy, this yields a BetSlipState instead of changing this
        /// one; C# has no defaults here, so all four values must be passed, for example the current
        /// ones from Component1 to Component4 with one replaced.
        /// </summary>
        [Register("copy", "(Ljava/util/Set;Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/manager/BetSlipState;", "")]
        public unsafe BetSlipState Copy(ICollection<string> selectedOutcomeIds, ICollection<BetSlipSGP> selectedSGPs, IDictionary<string, XitSelectedOutcome> validatedOutcomes, IDictionary<string, OddsBoostToken> oddsBoostTokens)
        {
            const string __id = "copy.(Ljava/util/Set;Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/manager/BetSlipState;";
            IntPtr native_selectedOutcomeIds = JavaSet<string>.ToLocalJniHandle(selectedOutcomeIds);
            IntPtr native_selectedSGPs = JavaSet<BetSlipSGP>.ToLocalJniHandle(selectedSGPs);
            IntPtr native_validatedOutcomes = JavaDictionary<string, XitSelectedOutcome>.ToLocalJniHandle(validatedOutcomes);
            IntPtr native_oddsBoostTokens = JavaDictionary<string, OddsBoostToken>.ToLocalJniHandle(oddsBoostTokens);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_selectedOutcomeIds);
                __args[1] = new JniArgumentValue(native_selectedSGPs);
                __args[2] = new JniArgumentValue(native_validatedOutcomes);
                __args[3] = new JniArgumentValue(native_oddsBoostTokens);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // GetObject reuses a managed peer already registered for the returned Java object,
                // otherwise it creates one through the internal IntPtr constructor.
                return GetObject<BetSlipState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_selectedOutcomeIds);
                JNIEnv.DeleteLocalRef(native_selectedSGPs);
                JNIEnv.DeleteLocalRef(native_validatedOutcomes);
                JNIEnv.DeleteLocalRef(native_oddsBoostTokens);
                GC.KeepAlive(selectedOutcomeIds);
                GC.KeepAlive(selectedSGPs);
                GC.KeepAlive(validatedOutcomes);
                GC.KeepAlive(oddsBoostTokens);
            }
        }

        [Register("isSGPSelected", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
        public unsafe bool IsSGPSelected(string eventId, string prePackId)
        {
            const string __id = "isSGPSelected.(Ljava/lang/String;Ljava/lang/String;)Z";
            // Both strings become local java.lang.String references deleted in finally; they need
            // no KeepAlive because managed strings are not Java peers.
            IntPtr native_eventId = JNIEnv.NewString(eventId);
            IntPtr native_prePackId = JNIEnv.NewString(prePackId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_eventId);
                __args[1] = new JniArgumentValue(native_prePackId);
                // JNI does not check which String goes where, so swapping eventId and prePackId
                // would quietly query the wrong pair.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_eventId);
                JNIEnv.DeleteLocalRef(native_prePackId);
            }
        }

        [Register("isSelected", "(Ljava/lang/String;)Z", "")]
        public unsafe bool IsSelected(string id)
        {
            const string __id = "isSelected.(Ljava/lang/String;)Z";
            // The single ID is converted to a local Java string for this one call and freed in
            // finally.
            IntPtr native_id = JNIEnv.NewString(id);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_id);
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_id);
            }
        }
    }
}

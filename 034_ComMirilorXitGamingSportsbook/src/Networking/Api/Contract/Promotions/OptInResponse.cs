/*
 * Wraps a Java OptInResponse object so managed code can build one from a collection of Java Long
 * promotion IDs, read that set back, and ask Java for a copy. Every member goes through the static
 * _members table, which resolves the Java class and its methods from the name-and-signature
 * strings. The constructor and Copy turn the managed collection into a temporary Java Set local
 * reference and pass its raw handle through JNI. They then delete that reference and keep the
 * managed argument alive until the call has returned. Returned references are wrapped with
 * TransferLocalRef, so the wrapper takes over freeing them.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Promotions {
    /// <summary>
    /// <para>Response model of the opt-in request containing a set with all opted-in promotion IDs.</para>
    /// </summary>
    /// <java-name>com/mirilor/xit/gaming/sportsbook/networking/api/contract/promotions/OptInResponse</java-name>
    [global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/promotions/OptInResponse", DoNotGenerateAcw=true)]
    public sealed class OptInResponse : global::Java.Lang.Object {
        /// <summary>
        /// Exposes the JNI class reference held by _members to code in the same assembly; it is the
        /// same handle ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the shared _members table, which it uses to look up this
        /// class's Java methods.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Required to preserve Java interface implementations")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Required to preserve Java interface implementations")]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Reports this binding's Java class to the base class, read from the same _members
            // entry as class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Required to preserve Java interface implementations")]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Reports OptInResponse as the managed type paired with the Java class.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; no Java constructor runs, and transfer tells
        /// the base whether the wrapper takes ownership of that reference.
        /// </summary>
        internal OptInResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// <para>Response model of the opt-in request containing a set with all opted-in promotion IDs.</para>
        /// </summary>
        /// <java-name>OptInResponse</java-name>
        [global::Android.Runtime.Register (".ctor", "(Ljava/util/Set;)V", "")]
        public unsafe OptInResponse (global::System.Collections.Generic.ICollection<global::Java.Lang.Long> optedInPromotionIds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call above leaves the handle at zero; a non-zero handle means a Java object
            // is already attached, so construction stops rather than creating and orphaning a
            // second one.
            if (Handle != IntPtr.Zero)
                return;
            // Converts the managed collection to a Java Set local reference; it must stay valid
            // until FinishCreateInstance returns, which is why it is freed only in finally.
            IntPtr native_optedInPromotionIds = global::Android.Runtime.JavaSet<global::Java.Lang.Long>.ToLocalJniHandle (optedInPromotionIds);
            try {
                // One argument slot, matching the single Set parameter in the signature string.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_optedInPromotionIds);
                // Creates the Java instance for this exact constructor signature; the string must
                // match the Register attribute above or the lookup fails at run time.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Set;)V", this.GetType (), __args);
                // Binds the new Java object to this wrapper; TransferLocalRef makes the wrapper
                // the owner of that local reference.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments; it works on the
                // instance bound by SetHandle, so it must come after that call.
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Set;)V", this, __args);
            } finally {
                // Frees only the temporary Set reference; the new object's reference was handed
                // over to SetHandle.
                JNIEnv.DeleteLocalRef (native_optedInPromotionIds);
                // Keeps the managed collection reachable until Java has finished reading the Set
                // built from it.
                GC.KeepAlive (optedInPromotionIds);
            }
        }

        /// <summary>
        /// Static lookup table keyed by the Java class name; every member here resolves its JNI
        /// method through it, so the name must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/promotions/OptInResponse", typeof (OptInResponse));
        /// <summary>
        /// Calls the Java getter on every read; nothing is cached on the managed side.
        /// </summary>
        public unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Long> OptedInPromotionIds {
            [global::Android.Runtime.Register ("getOptedInPromotionIds", "()Ljava/util/Set;", "")]
            get {
                const string __id = "getOptedInPromotionIds.()Ljava/util/Set;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // Wraps the returned Set as a managed ICollection of Long and takes ownership
                    // of the local reference.
                    return global::Android.Runtime.JavaSet<global::Java.Lang.Long>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Calls Java's component1, which returns a Set of the same type as OptedInPromotionIds;
        /// which value it returns is decided by the Java class.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()Ljava/util/Set;", "")]
        public unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Long> Component1 ()
        {
            const string __id = "component1.()Ljava/util/Set;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaSet<global::Java.Lang.Long>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Asks the Java object for a new OptInResponse built from the given IDs and returns it
        /// wrapped as a managed object.
        /// </summary>
        [global::Android.Runtime.Register ("copy", "(Ljava/util/Set;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/promotions/OptInResponse;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Promotions.OptInResponse Copy (global::System.Collections.Generic.ICollection<global::Java.Lang.Long> optedInPromotionIds)
        {
            const string __id = "copy.(Ljava/util/Set;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/promotions/OptInResponse;";
            // Same temporary Set conversion as the constructor, freed in finally once the call has
            // returned.
            IntPtr native_optedInPromotionIds = global::Android.Runtime.JavaSet<global::Java.Lang.Long>.ToLocalJniHandle (optedInPromotionIds);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_optedInPromotionIds);
                // Non-virtual call, so this class's own Java copy method runs.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // GetObject turns the returned reference into an OptInResponse wrapper and takes
                // ownership of it.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Promotions.OptInResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_optedInPromotionIds);
                GC.KeepAlive (optedInPromotionIds);
            }
        }
    }
}

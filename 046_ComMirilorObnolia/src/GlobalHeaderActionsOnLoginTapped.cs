/*
 * Binds the Java singleton action GlobalHeaderActions$OnLoginTapped, which carries no data.
 * Managed code obtains it through Instance, which reads the static field INSTANCE over JNI on
 * every access and wraps the returned reference. The type has only an internal constructor, which
 * the runtime uses for that wrapping, and every member looks up the Java class through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia
{
    /// <summary>
    /// DoNotGenerateAcw=true: the Java class already exists, so no callable wrapper is generated.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/obnolia/GlobalHeaderActions$OnLoginTapped", DoNotGenerateAcw=true)]
    public sealed class GlobalHeaderActionsOnLoginTapped : global::Java.Lang.Object, global::Com.Mirilor.Obnolia.IGlobalHeaderActions, global::Com.Mirilor.Obnolia.Redux.IAction
    {
        [global::Android.Runtime.Register ("INSTANCE")]
        public static global::Com.Mirilor.Obnolia.GlobalHeaderActionsOnLoginTapped Instance {
            get {
                // TransferLocalRef passes ownership of the local reference to GetObject, which
                // frees it after wrapping.
                return  global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.GlobalHeaderActionsOnLoginTapped> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/obnolia/GlobalHeaderActions$OnLoginTapped;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI class handle, for other binding code in the assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this to wrap the existing Java singleton; there is no public way to
        /// make another.
        /// </summary>
        internal GlobalHeaderActionsOnLoginTapped (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The INSTANCE field key is resolved against this class name, so the two must agree with
        /// the Java side.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderActions$OnLoginTapped", typeof (GlobalHeaderActionsOnLoginTapped));
    }
}

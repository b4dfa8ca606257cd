/*
 * Binds the Java singleton action GlobalHeaderActions$OnBalanceTapped, a header action that
 * carries no data. It has no public constructor, so C# code gets the action only through Instance,
 * which reads the Java static field INSTANCE and wraps it on every access. The internal
 * constructor lets the runtime build that wrapper, and _members supplies the class lookup behind
 * each member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia
{
    /// <summary>
    /// DoNotGenerateAcw=true means no Java callable wrapper is generated; the Java class already
    /// exists.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/obnolia/GlobalHeaderActions$OnBalanceTapped", DoNotGenerateAcw=true)]
    public sealed class GlobalHeaderActionsOnBalanceTapped : global::Java.Lang.Object, global::Com.Mirilor.Obnolia.IGlobalHeaderActions, global::Com.Mirilor.Obnolia.Redux.IAction
    {
        [global::Android.Runtime.Register ("INSTANCE")]
        public static global::Com.Mirilor.Obnolia.GlobalHeaderActionsOnBalanceTapped Instance {
            get {
                // Each read is a fresh JNI static field access; TransferLocalRef hands the local
                // reference to GetObject, which frees it once the object is wrapped.
                return  global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.GlobalHeaderActionsOnBalanceTapped> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/obnolia/GlobalHeaderActions$OnBalanceTapped;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle for other binding code in the assembly.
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
        /// The only constructor, used by the runtime to wrap the existing Java object, so C# cannot
        /// create a second instance.
        /// </summary>
        internal GlobalHeaderActionsOnBalanceTapped (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The field key used by Instance has to match the Java field name and its type descriptor
        /// exactly, or the lookup fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderActions$OnBalanceTapped", typeof (GlobalHeaderActionsOnBalanceTapped));
    }
}

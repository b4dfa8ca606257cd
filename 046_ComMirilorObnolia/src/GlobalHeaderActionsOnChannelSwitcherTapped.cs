/*
 * Binds the Java singleton action GlobalHeaderActions$OnChannelSwitcherTapped, which carries no
 * data of its own. With no public constructor, managed code reaches it only through Instance,
 * which reads the Java static field INSTANCE on each access and wraps the result. The shared
 * _members table resolves the class and field, and the internal constructor is what the runtime
 * calls to create the wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia
{
    /// <summary>
    /// No Java callable wrapper is generated for this type, because it only mirrors an existing
    /// Java class.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/obnolia/GlobalHeaderActions$OnChannelSwitcherTapped", DoNotGenerateAcw=true)]
    public sealed class GlobalHeaderActionsOnChannelSwitcherTapped : global::Java.Lang.Object, global::Com.Mirilor.Obnolia.IGlobalHeaderActions, global::Com.Mirilor.Obnolia.Redux.IAction
    {
        [global::Android.Runtime.Register ("INSTANCE")]
        public static global::Com.Mirilor.Obnolia.GlobalHeaderActionsOnChannelSwitcherTapped Instance {
            get {
                // Every access crosses JNI to read INSTANCE; GetObject takes over the returned
                // local reference and returns it as this type.
                return  global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.GlobalHeaderActionsOnChannelSwitcherTapped> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/obnolia/GlobalHeaderActions$OnChannelSwitcherTapped;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI class handle from _members, for other binding code in the assembly.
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
        /// Only constructor; the runtime calls it when wrapping the Java singleton, so C# code
        /// cannot build a new instance.
        /// </summary>
        internal GlobalHeaderActionsOnChannelSwitcherTapped (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Ties the JNI class name to this type; the INSTANCE key above depends on this class name
        /// being right.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderActions$OnChannelSwitcherTapped", typeof (GlobalHeaderActionsOnChannelSwitcherTapped));
    }
}

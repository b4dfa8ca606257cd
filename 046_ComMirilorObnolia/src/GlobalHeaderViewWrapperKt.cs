/*
 * Binds the Java class com/mirilor/obnolia/GlobalHeaderViewWrapperKt but exposes no methods or
 * fields of it to C#. Only the standard peer plumbing is present: the class handle, the member
 * table and an internal constructor that the runtime uses to wrap an existing Java instance. C#
 * code therefore cannot create one directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia
{
    /// <summary>
    /// No Java callable wrapper is generated, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/obnolia/GlobalHeaderViewWrapperKt", DoNotGenerateAcw=true)]
    public sealed class GlobalHeaderViewWrapperKt : global::Java.Lang.Object
    {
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
        /// The only constructor, reserved for the runtime to wrap a Java object.
        /// </summary>
        internal GlobalHeaderViewWrapperKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Ties the JNI class name to this type for the members above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderViewWrapperKt", typeof (GlobalHeaderViewWrapperKt));
    }
}

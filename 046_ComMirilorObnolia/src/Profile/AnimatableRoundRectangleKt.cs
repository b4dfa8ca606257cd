/*
 * Managed wrapper for a Java class that declares no fields or methods here; it supplies only the
 * JNI type information the Xamarin.Android runtime needs to represent an existing Java instance of
 * that class. One static _members object backs every property. It is built from the JNI class name
 * and this managed type, so class_ref, JniPeerMembers, ThresholdClass and ThresholdType all answer
 * from the same lookup. No public constructor exists, so instances arise only when the runtime
 * wraps a Java reference through the internal constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mirilor.Obnolia.Profile
{
    [global::Android.Runtime.Register("com/mirilor/obnolia/profile/AnimatableRoundRectangleKt", DoNotGenerateAcw = true)]
    public sealed partial class AnimatableRoundRectangleKt : global::Java.Lang.Object
    {
        internal static IntPtr class_ref
        {
            get
            {
                // Returns the raw handle of the class reference held by _members; it does not
                // create a new reference.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming",
            "IL2026:RequiresUnreferencedCode",
            Justification = "_members.InstanceMethods.InvokeVirtualObjectMethod is not marked with RequiresUnreferencedCodeAttribute as it calls the virtual method \"get_JniPeerMembers\" which does not have a RequiresUnreferencedCode attribute")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AotAnalysis",
            "IL3051:'RequiresUnreferencedCode' annotations must match across all interface implementations or overrides.",
            Justification = "_members.InstanceMethods.InvokeVirtualObjectMethod is not marked with RequiresUnreferencedCodeAttribute as it calls the virtual method \"get_JniPeerMembers\" which does not have a RequiresUnreferencedCode attribute")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java object; transfer says whether this
        /// wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        internal AnimatableRoundRectangleKt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static readonly JniPeerMembers _members =
            new XAPeerMembers("com/mirilor/obnolia/profile/AnimatableRoundRectangleKt", typeof(AnimatableRoundRectangleKt));
    }
}

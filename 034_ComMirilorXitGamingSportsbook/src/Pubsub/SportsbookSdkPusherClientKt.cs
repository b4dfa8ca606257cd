/*
 * Gives managed code a constant and a wrappable handle to a Java class. Apart from the JNI
 * plumbing that every wrapper needs, all of it reading the shared static _members table, the class
 * adds no callable members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub
{
    [global::Android.Runtime.RegisterAttribute("com/mirilor/xit/gaming/sportsbook/pubsub/SportsbookSdkPusherClientKt", DoNotGenerateAcw=true)]
    public sealed class SportsbookSdkPusherClientKt : global::Java.Lang.Object
    {
        /// <summary>
        /// A C# const is copied into each caller at compile time, so reading Tag makes no JNI call.
        /// The attribute maps it to the Java field TAG.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("TAG")]
        public const string Tag = "SbSdkPusherClient";
        /// <summary>
        /// Returns the class handle resolved by _members. ThresholdClass returns the same handle.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Only wraps a Java reference that already exists. No public constructor is offered, so
        /// managed code never creates this object.
        /// </summary>
        internal SportsbookSdkPusherClientKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds the Java class name to this managed type for the JNI lookups above.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/pubsub/SportsbookSdkPusherClientKt", typeof (SportsbookSdkPusherClientKt));
    }
}

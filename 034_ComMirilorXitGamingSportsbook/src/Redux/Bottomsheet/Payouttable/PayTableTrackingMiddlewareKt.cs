/*
 * Lets a Java class be wrapped as a managed object, but exposes no callable members beyond the JNI
 * plumbing that every wrapper needs. Its class handle, peer members and threshold type all come
 * from the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Bottomsheet.Payouttable
{
    [global::Android.Runtime.RegisterAttribute("com/mirilor/xit/gaming/sportsbook/redux/bottomsheet/payouttable/PayTableTrackingMiddlewareKt", DoNotGenerateAcw=true)]
    public sealed class PayTableTrackingMiddlewareKt : global::Java.Lang.Object
    {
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
        /// Only wraps a Java reference that already exists. With no public constructor, managed
        /// code cannot create an instance itself.
        /// </summary>
        internal PayTableTrackingMiddlewareKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds the Java class name to this managed type for the JNI lookups above.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/bottomsheet/payouttable/PayTableTrackingMiddlewareKt", typeof (PayTableTrackingMiddlewareKt));
    }
}

/*
 * Binds a Java class, registered under the name below, to a sealed managed type that offers no
 * callable members, only the JNI class handle and a way to wrap a Java reference the runtime
 * already holds. Every handle and type property resolves through the single static _members table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.UI.Accountpage
{
    [Register("com/mirilor/accountplatform/ui/accountpage/AccountPageKt", DoNotGenerateAcw = true)]
    public sealed class AccountPageKt : Java.Lang.Object
    {
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; there is no public constructor.
        /// </summary>
        internal AccountPageKt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The JNI name must match the Java class exactly, since every class lookup goes through
        /// this table.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/ui/accountpage/AccountPageKt", typeof(AccountPageKt));
    }
}

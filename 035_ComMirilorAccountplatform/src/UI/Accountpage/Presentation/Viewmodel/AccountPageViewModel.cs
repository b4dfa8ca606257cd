/*
 * Binds a Java AndroidX ViewModel subclass that holds one float, ToolbarOffsetHeightPx, on the
 * Java side. The parameterless constructor creates the Java instance. The property's getter and
 * setter each make a nonvirtual JNI call, so the managed object keeps no copy of the value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.UI.Accountpage.Presentation.Viewmodel
{
    [Register("com/mirilor/accountplatform/ui/accountpage/presentation/viewmodel/AccountPageViewModel", DoNotGenerateAcw = true)]
    public sealed class AccountPageViewModel : AndroidX.Lifecycle.ViewModel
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

        internal AccountPageViewModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe AccountPageViewModel() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";

            // A handle already set means a Java object is bound; returning avoids creating a
            // second one.
            if (Handle != IntPtr.Zero)
                return;

            // The ()V constructor takes no arguments, so null is passed; StartCreateInstance,
            // SetHandle and FinishCreateInstance must run in this order.
            var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        public unsafe float ToolbarOffsetHeightPx
        {
            [Register("getToolbarOffsetHeightPx", "()F", "")]
            get
            {
                // Reads the current Java value on every access; F in the signature is the JNI code
                // for float.
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod("getToolbarOffsetHeightPx.()F", this, null);
            }
            [Register("setToolbarOffsetHeightPx", "(F)V", "")]
            set
            {
                // The float is copied into the argument array, so no wrapper needs GC.KeepAlive
                // here.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setToolbarOffsetHeightPx.(F)V", this, args);
            }
        }

        /// <summary>
        /// Keyed by the Java class name; the getter and setter look their methods up here.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/ui/accountpage/presentation/viewmodel/AccountPageViewModel", typeof(AccountPageViewModel));
    }
}

/*
 * Wraps the Java class com.mirilor.accountplatform.biometrics.ComplianceError, which is built from
 * an error string and exposes a serialized name. It implements IPreviousBiometricAttempt and
 * Java.IO.ISerializable, so it can be stored in BiometricAuthenticator.PreviousBiometricAttempt.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Biometrics
{
    [Register("com/mirilor/accountplatform/biometrics/ComplianceError", DoNotGenerateAcw = true)]
    public sealed class ComplianceError : Java.Lang.Object, IPreviousBiometricAttempt, Java.IO.ISerializable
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
        /// Wraps an existing Java reference; transfer decides whether this wrapper owns it.
        /// </summary>
        internal ComplianceError(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe ComplianceError(string error)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;)V";

            // Skips creating a Java object when a handle already exists.
            if (Handle != IntPtr.Zero)
                return;

            // The error text becomes a temporary Java string. It is deleted in the finally block
            // after the constructor has run, even if creation fails.
            IntPtr nativeError = JNIEnv.NewString(error);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeError);
                // Java allocation happens first, then the wrapper takes the local reference, and
                // the constructor body runs last.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeError);
            }
        }

        public unsafe string SerializedName
        {
            [Register("getSerializedName", "()Ljava/lang/String;", "")]
            get
            {
                const string id = "getSerializedName.()Ljava/lang/String;";
                // Abstract method call means dispatch goes through the Java object's own
                // implementation, and GetString converts the result to a managed string and frees
                // the local reference.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/biometrics/ComplianceError", typeof(ComplianceError));
    }
}

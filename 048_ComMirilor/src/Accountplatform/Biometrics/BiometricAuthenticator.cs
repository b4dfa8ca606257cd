/*
 * Wraps the Java class com.mirilor.accountplatform.biometrics.BiometricAuthenticator so that
 * managed code can create it, read and set its properties, and call its login and
 * credential-saving methods. Every member forwards through the shared static _members table, which
 * finds each Java method by a "name.signature" id. Arguments are turned into JNI values, with null
 * becoming a Java null. Java strings made for a call are freed in finally blocks, and the managed
 * arguments are kept alive until the Java call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;

namespace Com.Mirilor.Accountplatform.Biometrics
{
    [Register("com/mirilor/accountplatform/biometrics/BiometricAuthenticator", DoNotGenerateAcw = true)]
    public sealed class BiometricAuthenticator : Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI handle of the Java class, taken from the static peer-member table.
        /// </summary>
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
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the passed reference or leaves it to the caller.
        /// </summary>
        internal BiometricAuthenticator(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/mirilor/mobilebase/DKMobileBaseEnvironment;)V", "")]
        public unsafe BiometricAuthenticator(global::Com.Mirilor.Mobilebase.DKMobileBaseEnvironment environment)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/mirilor/mobilebase/DKMobileBaseEnvironment;)V";

            // A handle already set means a Java peer exists for this object, so a second Java
            // instance must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(environment == null ? IntPtr.Zero : environment.Handle);
                // The Java constructor is reached in two steps: StartCreateInstance allocates the
                // Java object, and SetHandle with TransferLocalRef hands its local reference to
                // this wrapper. FinishCreateInstance then runs the constructor with the same
                // arguments, so the wrapper has a handle before any Java code calls back into it.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the environment wrapper reachable until the Java constructor has returned,
                // so its handle is not freed while the call still uses it.
                GC.KeepAlive(environment);
            }
        }

        public unsafe BiometricComplianceManager BiometricComplianceManager
        {
            [Register("getBiometricComplianceManager", "()Lcom/mirilor/accountplatform/biometrics/BiometricComplianceManager;", "")]
            get
            {
                const string id = "getBiometricComplianceManager.()Lcom/mirilor/accountplatform/biometrics/BiometricComplianceManager;";
                // Nonvirtual call runs exactly this class's getter, and GetObject wraps the
                // returned local reference and releases it (TransferLocalRef). The getters for
                // Context, Environment and PreviousBiometricAttempt follow the same steps.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, null);
                return GetObject<BiometricComplianceManager>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Android.Content.Context Context
        {
            [Register("getContext", "()Landroid/content/Context;", "")]
            get
            {
                const string id = "getContext.()Landroid/content/Context;";
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, null);
                return GetObject<global::Android.Content.Context>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setContext", "(Landroid/content/Context;)V", "")]
            set
            {
                const string id = "setContext.(Landroid/content/Context;)V";
                try
                {
                    // One stack-allocated JNI argument slot holds the context handle, with zero
                    // passed as a Java null to clear it.
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
                }
                finally
                {
                    // Keeps the passed context alive until setContext has returned.
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe global::Com.Mirilor.Mobilebase.DKMobileBaseEnvironment Environment
        {
            [Register("getEnvironment", "()Lcom/mirilor/mobilebase/DKMobileBaseEnvironment;", "")]
            get
            {
                const string id = "getEnvironment.()Lcom/mirilor/mobilebase/DKMobileBaseEnvironment;";
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, null);
                return GetObject<global::Com.Mirilor.Mobilebase.DKMobileBaseEnvironment>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IPreviousBiometricAttempt PreviousBiometricAttempt
        {
            [Register("getPreviousBiometricAttempt", "()Lcom/mirilor/accountplatform/biometrics/PreviousBiometricAttempt;", "")]
            get
            {
                const string id = "getPreviousBiometricAttempt.()Lcom/mirilor/accountplatform/biometrics/PreviousBiometricAttempt;";
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, null);
                // Result is wrapped through the interface type, so the caller gets whichever Java
                // implementation is stored, such as a ComplianceError.
                return GetObject<IPreviousBiometricAttempt>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPreviousBiometricAttempt", "(Lcom/mirilor/accountplatform/biometrics/PreviousBiometricAttempt;)V", "")]
            set
            {
                const string id = "setPreviousBiometricAttempt.(Lcom/mirilor/accountplatform/biometrics/PreviousBiometricAttempt;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // The interface value is cast to Java.Lang.Object to reach its JNI handle, so
                    // a managed implementation that does not derive from Java.Lang.Object throws
                    // InvalidCastException here before the Java call is made.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        [Register("attemptBiometricLogin", "(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", "")]
        public unsafe void AttemptBiometricLogin(global::Android.Content.Context context, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost appHost, string sensorData, IFunction1 onSuccessfulLogin, IFunction1 onFailedLogin)
        {
            const string id = "attemptBiometricLogin.(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V";
            // Creates a new Java string holding sensorData as a local reference; it is deleted in
            // the finally block whether or not the call throws.
            IntPtr nativeSensorData = JNIEnv.NewString(sensorData);
            try
            {
                // Five slots in the order of the Java signature: context, app host, sensor string,
                // success callback, failed callback.
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(appHost == null ? IntPtr.Zero : appHost.Handle);
                args[2] = new JniArgumentValue(nativeSensorData);
                // Callbacks go over as Kotlin Function1 objects, and the Java method alone decides
                // when to invoke them.
                args[3] = new JniArgumentValue(onSuccessfulLogin == null ? IntPtr.Zero : ((Java.Lang.Object)onSuccessfulLogin).Handle);
                args[4] = new JniArgumentValue(onFailedLogin == null ? IntPtr.Zero : ((Java.Lang.Object)onFailedLogin).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
            }
            finally
            {
                // Only the local string reference is deleted here. The other arguments are managed
                // wrappers, so they are kept alive instead, and the string is not passed to
                // KeepAlive because it is a Java object made just for this call.
                JNIEnv.DeleteLocalRef(nativeSensorData);
                GC.KeepAlive(context);
                GC.KeepAlive(appHost);
                GC.KeepAlive(onSuccessfulLogin);
                GC.KeepAlive(onFailedLogin);
            }
        }

        [Register("saveUserCredentials", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", "")]
        public unsafe void SaveUserCredentials(global::Android.Content.Context context, string userName, string password, IFunction1 onSuccessfulLogin, IFunction1 onFailedLogin)
        {
            const string id = "saveUserCredentials.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V";
            // Both credential strings are copied into new Java strings, which are deleted together
            // in the finally block. Unlike AttemptBiometricLogin, this call takes no app host.
            IntPtr nativeUserName = JNIEnv.NewString(userName);
            IntPtr nativePassword = JNIEnv.NewString(password);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(nativeUserName);
                args[2] = new JniArgumentValue(nativePassword);
                args[3] = new JniArgumentValue(onSuccessfulLogin == null ? IntPtr.Zero : ((Java.Lang.Object)onSuccessfulLogin).Handle);
                args[4] = new JniArgumentValue(onFailedLogin == null ? IntPtr.Zero : ((Java.Lang.Object)onFailedLogin).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeUserName);
                JNIEnv.DeleteLocalRef(nativePassword);
                GC.KeepAlive(context);
                GC.KeepAlive(onSuccessfulLogin);
                GC.KeepAlive(onFailedLogin);
            }
        }

        [Register("saveUserCredsToSharedPreferences", "(Lcom/mirilor/accountplatform/biometrics/UserCredentials;)V", "")]
        public unsafe void SaveUserCredsToSharedPreferences(global::Com.Mirilor.Accountplatform.Biometrics.UserCredentials userCreds)
        {
            const string id = "saveUserCredsToSharedPreferences.(Lcom/mirilor/accountplatform/biometrics/UserCredentials;)V";
            try
            {
                // Single argument holds the UserCredentials handle, with zero passed for null.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(userCreds == null ? IntPtr.Zero : userCreds.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
            }
            finally
            {
                GC.KeepAlive(userCreds);
            }
        }

        /// <summary>
        /// Static table shared by all instances, keyed by the JNI class name, which caches method
        /// lookups for every id string used above.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/biometrics/BiometricAuthenticator", typeof(BiometricAuthenticator));
    }
}

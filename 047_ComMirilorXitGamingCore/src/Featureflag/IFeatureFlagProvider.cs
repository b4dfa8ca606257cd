/*
 * Binds the Java interface FeatureFlagProvider, whose one method isEnabled answers whether a given
 * FeatureFlag is on. A Java object implementing the interface reaches C# wrapped in
 * IFeatureFlagProviderInvoker. The invoker checks the object's class, keeps a global reference to
 * that class, and forwards IsEnabled over JNI with a cached method ID. Calls in the other
 * direction go through the handler named in the Register attribute, which builds a delegate for
 * n_IsEnabled; that method unwraps the Java arguments and calls the managed implementation.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mirilor.Xit.Gaming.Core.Featureflag
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.core.featureflag']/interface[@name='FeatureFlagProvider']"
    [Register ("com/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider", "", "Com.Mirilor.Xit.Gaming.Core.Featureflag.IFeatureFlagProviderInvoker")]
    public partial interface IFeatureFlagProvider : IJavaObject, IDisposable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.featureflag']/interface[@name='FeatureFlagProvider']/method[@name='isEnabled' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.core.featureflag.FeatureFlagProvider.FeatureFlag']]"
        [Register ("isEnabled", "(Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;)Z", "GetIsEnabled_Lcom_mirilor_xit_gaming_core_featureflag_FeatureFlagProvider_FeatureFlag_Handler:Com.Mirilor.Xit.Gaming.Core.Featureflag.IFeatureFlagProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Core")]
        bool IsEnabled (global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? featureFlag);

    }

    [global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider", DoNotGenerateAcw=true)]
    internal partial class IFeatureFlagProviderInvoker : global::Java.Lang.Object, IFeatureFlagProvider {

        /// <summary>
        /// Handle of the FeatureFlagProvider interface class from the peer table, used by Validate;
        /// distinct from the instance field class_ref, which holds the wrapped object's own class.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Returns the per-instance class_ref, the concrete Java class of the wrapped object,
            // not the interface class.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static IFeatureFlagProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IFeatureFlagProvider> (handle, transfer);
        }

        /// <summary>
        /// Runs as the base constructor's argument, so an object that does not implement
        /// FeatureFlagProvider throws InvalidCastException, naming its actual class, before any
        /// wrapper state is set up.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.xit.gaming.core.featureflag.FeatureFlagProvider"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference once and zeroes the field, so a second Dispose skips
        /// the delete; the base class then releases the object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        IntPtr class_ref;

        /// <summary>
        /// After validation, takes the object's runtime class as a local reference, promotes it to
        /// a global one that stays valid beyond this call and across threads, and frees the local
        /// copy.
        /// </summary>
        public IFeatureFlagProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Held in a static field so the same delegate is returned on every later request and stays
        /// reachable.
        /// </summary>
        private static   Delegate? cb_isEnabled_Lcom_mirilor_xit_gaming_core_featureflag_FeatureFlagProvider_FeatureFlag_;
#pragma warning disable 0169
        /// <summary>
        /// Reached by name through the handler string in the interface's Register attribute, which
        /// is why the unused-member warning is switched off around it; the first call wraps
        /// n_IsEnabled in a delegate of the _JniMarshal_PPL_Z shape.
        /// </summary>
        static Delegate GetIsEnabled_Lcom_mirilor_xit_gaming_core_featureflag_FeatureFlagProvider_FeatureFlag_Handler ()
        {
            if (cb_isEnabled_Lcom_mirilor_xit_gaming_core_featureflag_FeatureFlagProvider_FeatureFlag_ == null)
                cb_isEnabled_Lcom_mirilor_xit_gaming_core_featureflag_FeatureFlagProvider_FeatureFlag_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsEnabled_Lcom_mirilor_xit_gaming_core_featureflag_FeatureFlagProvider_FeatureFlag_);
            return cb_isEnabled_Lcom_mirilor_xit_gaming_core_featureflag_FeatureFlagProvider_FeatureFlag_;
        }

        /// <summary>
        /// Runs when Java calls isEnabled on an object backed by a C# implementation. Both handles
        /// are looked up with DoNotTransfer because JNI owns the references passed into a native
        /// call. The boolean result goes straight back to Java.
        /// </summary>
        static bool n_IsEnabled_Lcom_mirilor_xit_gaming_core_featureflag_FeatureFlagProvider_FeatureFlag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_featureFlag)
        {
            global::Com.Mirilor.Xit.Gaming.Core.Featureflag.IFeatureFlagProvider __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.IFeatureFlagProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? featureFlag = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag> (native_featureFlag, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsEnabled (featureFlag);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_isEnabled_Lcom_mirilor_xit_gaming_core_featureflag_FeatureFlagProvider_FeatureFlag_;
        public unsafe bool IsEnabled (global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? featureFlag)
        {
            // The method ID is resolved on the object's own class on the first call and reused by
            // this instance afterwards; IntPtr.Zero marks it as not yet resolved.
            if (id_isEnabled_Lcom_mirilor_xit_gaming_core_featureflag_FeatureFlagProvider_FeatureFlag_ == IntPtr.Zero)
                id_isEnabled_Lcom_mirilor_xit_gaming_core_featureflag_FeatureFlagProvider_FeatureFlag_ = JNIEnv.GetMethodID (class_ref, "isEnabled", "(Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;)Z");
            JValue* __args = stackalloc JValue [1];
            // A null flag is sent to Java as a null reference, and the Java implementation decides
            // what that returns.
            __args [0] = new JValue (featureFlag == null ? IntPtr.Zero : ((global::Java.Lang.Object) featureFlag).Handle);
            bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isEnabled_Lcom_mirilor_xit_gaming_core_featureflag_FeatureFlagProvider_FeatureFlag_, __args);
            return __ret;
        }

        /// <summary>
        /// Peer table keyed by the interface's JNI name, read by java_class_ref, JniPeerMembers and
        /// ThresholdType.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider", typeof (IFeatureFlagProviderInvoker));
    }

}

/*
 * Wraps a Java object implementing the jackpot-actions Java interface so managed code can read its
 * opt-status Flow and report an opt-out tap. Java calls on managed implementations come back
 * through static n_ callbacks. class_ref holds a global reference to the instance's class from
 * construction until Dispose, and method IDs are looked up on first use. The only temporary local
 * reference made for an argument, the GUID string, is deleted right after the call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Xamarin.KotlinX.Coroutines.Flow;

namespace Com.Mirilor.Xit.Gaming.Casino.Init
{
    /// <summary>
    /// DoNotGenerateAcw means no Java-side wrapper class is produced; this type only wraps existing
    /// Java instances.
    /// </summary>
    [Register("com/mirilor/xit/gaming/casino/init/JackpotActionsProvider", DoNotGenerateAcw = true)]
    internal class IJackpotActionsProviderInvoker : Java.Lang.Object, IJackpotActionsProvider
    {
        private static readonly Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/mirilor/xit/gaming/casino/init/JackpotActionsProvider", typeof(IJackpotActionsProviderInvoker));

        /// <summary>
        /// Global reference to the wrapped instance's concrete class, used for both method lookups;
        /// zero after Dispose.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// The delegate fields are static and shared by all instances; the method ID fields are per
        /// instance because each is looked up against that instance's class_ref.
        /// </summary>
        private static Delegate cb_getJackpotOptStatusFlow;
        private IntPtr id_getJackpotOptStatusFlow;
        private static Delegate cb_playerContributionOptOutButtonTapped_Ljava_lang_String_;
        private IntPtr id_playerContributionOptOutButtonTapped_Ljava_lang_String_;

        private static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Validate runs before the base constructor, so a handle of another Java type throws
        /// InvalidCastException first.
        /// </summary>
        public IJackpotActionsProviderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The local class reference is promoted to a global one for the wrapper's lifetime,
            // then deleted at once.
            var local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        public static IJackpotActionsProvider GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IJackpotActionsProvider>(handle, transfer);
        }

        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException("Unable to convert instance of type '" +
                                               JNIEnv.GetClassNameFromInstance(handle) +
                                               "' to type 'com.mirilor.xit.gaming.casino.init.JackpotActionsProvider'.");
            }

            return handle;
        }

        /// <summary>
        /// Releases the global class reference and zeroes it, so a repeated Dispose does not delete
        /// it again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(class_ref);
            }

            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        private static Delegate GetGetJackpotOptStatusFlowHandler()
        {
            if (cb_getJackpotOptStatusFlow == null)
            {
                cb_getJackpotOptStatusFlow =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetJackpotOptStatusFlow));
            }

            return cb_getJackpotOptStatusFlow;
        }

        /// <summary>
        /// Java reads the managed property and receives the Flow as a new local reference.
        /// </summary>
        private static IntPtr n_GetJackpotOptStatusFlow(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IJackpotActionsProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.JackpotOptStatusFlow);
        }

        public IFlow JackpotOptStatusFlow
        {
            get
            {
                if (id_getJackpotOptStatusFlow == IntPtr.Zero)
                {
                    id_getJackpotOptStatusFlow =
                        JNIEnv.GetMethodID(class_ref, "getJackpotOptStatusFlow", "()Lkotlinx/coroutines/flow/Flow;");
                }

                // The returned local reference is handed to the wrapper via TransferLocalRef; the
                // ! only suppresses the nullable warning.
                return Java.Lang.Object.GetObject<IFlow>(JNIEnv.CallObjectMethod(Handle, id_getJackpotOptStatusFlow),
                    JniHandleOwnership.TransferLocalRef)!;
            }
        }

        private static Delegate GetPlayerContributionOptOutButtonTapped_Ljava_lang_String_Handler()
        {
            if (cb_playerContributionOptOutButtonTapped_Ljava_lang_String_ == null)
            {
                cb_playerContributionOptOutButtonTapped_Ljava_lang_String_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_PlayerContributionOptOutButtonTapped_Ljava_lang_String_));
            }

            return cb_playerContributionOptOutButtonTapped_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java GUID string into a managed string without taking the caller's reference.
        /// </summary>
        private static void n_PlayerContributionOptOutButtonTapped_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_guid)
        {
            var __this = Java.Lang.Object.GetObject<IJackpotActionsProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var guid = JNIEnv.GetString(native_guid, JniHandleOwnership.DoNotTransfer);
            __this.PlayerContributionOptOutButtonTapped(guid);
        }

        public void PlayerContributionOptOutButtonTapped(string guid)
        {
            if (id_playerContributionOptOutButtonTapped_Ljava_lang_String_ == IntPtr.Zero)
            {
                id_playerContributionOptOutButtonTapped_Ljava_lang_String_ =
                    JNIEnv.GetMethodID(class_ref, "playerContributionOptOutButtonTapped", "(Ljava/lang/String;)V");
            }

            unsafe
            {
                // NewString makes a local Java string from guid; it is deleted as soon as the call
                // returns.
                var native_guid = JNIEnv.NewString(guid);
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_guid);
                JNIEnv.CallVoidMethod(Handle, id_playerContributionOptOutButtonTapped_Ljava_lang_String_, __args);
                JNIEnv.DeleteLocalRef(native_guid);
            }
        }
    }
}

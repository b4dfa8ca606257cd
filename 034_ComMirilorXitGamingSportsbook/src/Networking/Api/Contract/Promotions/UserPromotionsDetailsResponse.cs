/*
 * Wraps a Java object that holds one list of user promotion details, letting managed code create
 * it from an IList, read the list back and ask for a copy with another list. Every call resolves
 * its Java method through the static _members table bound to this class name, turns the incoming
 * list into a Java List local reference that is released afterward, and wraps the returned Java
 * List or object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Promotions
{
    /// <summary>
    /// Binds this type to the named Java class, which must exist at run time since no Java wrapper
    /// is produced.
    /// </summary>
    [Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/promotions/UserPromotionsDetailsResponse", DoNotGenerateAcw = true)]
    public sealed class UserPromotionsDetailsResponse : Java.Lang.Object
    {
        /// <summary>
        /// Class handle resolved through _members, hiding the base class_ref for code in this
        /// assembly.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base type this class's lookup table instead of the one for java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The class handle and ThresholdType below both come from _members, so they always
        /// describe the same class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass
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
        /// Wraps an existing Java object; GetObject in Copy uses this path.
        /// </summary>
        internal UserPromotionsDetailsResponse(nint javaReference, JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        /// <summary>
        /// The JNI name here must match the Register attribute, since every method id below is
        /// resolved against it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers(
            "com/mirilor/xit/gaming/sportsbook/networking/api/contract/promotions/UserPromotionsDetailsResponse",
            typeof(UserPromotionsDetailsResponse));

        /// <summary>
        /// Creates the Java object from a single list, the only field this type holds.
        /// </summary>
        [Register(".ctor", "(Ljava/util/List;)V", "")]
        public unsafe UserPromotionsDetailsResponse(
            global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Core.Networking.Api.Contract.Promotion.UserPromotionsDetails> userPromotionDetails) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means this peer is already bound to a Java object, so no second one
            // is created.
            if ((((global::Java.Lang.Object)this).Handle != (IntPtr)0))
            {
                return;
            }

            // Converts the list into a Java List local reference owned by this constructor.
            nint native_userPromotionDetails = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Core.Networking.Api.Contract.Promotion.UserPromotionsDetails>.ToLocalJniHandle(userPromotionDetails);

            try
            {
                const string __id = "(Ljava/util/List;)V";
                var __jniArgs = stackalloc global::Java.Interop.JniArgumentValue[1];
                __jniArgs[0] = new JniArgumentValue(native_userPromotionDetails);
                // StartCreateInstance, SetHandle with TransferLocalRef and FinishCreateInstance
                // must run in this order so the peer owns the new object before creation
                // completes.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __jniArgs);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __jniArgs);
            }
            finally
            {
                // Releases the list reference even if creation throws, and keeps the managed list
                // alive until the call is done.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_userPromotionDetails);
                global::System.GC.KeepAlive(userPromotionDetails);
            }
        }

        /// <summary>
        /// Reads the Java list on every access; nothing is cached here.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Core.Networking.Api.Contract.Promotion.UserPromotionsDetails> UserPromotionDetails {
            [Register("getUserPromotionDetails", "()Ljava/util/List;", "")]
            get
            {
                const string __id = "getUserPromotionDetails.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // The IList wraps the Java List and takes over its local reference through
                // TransferLocalRef.
                return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Core.Networking.Api.Contract.Promotion.UserPromotionsDetails>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Calls Java component1, which returns the same List type as UserPromotionDetails and is
        /// wrapped the same way.
        /// </summary>
        [Register("component1", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Core.Networking.Api.Contract.Promotion.UserPromotionsDetails> Component1()
        {
            const string __id = "component1.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Core.Networking.Api.Contract.Promotion.UserPromotionsDetails>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Asks this Java object for a new instance holding the given list.
        /// </summary>
        [Register("copy", "(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/promotions/UserPromotionsDetailsResponse;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Promotions.UserPromotionsDetailsResponse Copy(
            global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Core.Networking.Api.Contract.Promotion.UserPromotionsDetails> userPromotionDetails)
        {
            // Same conversion as the constructor; this local reference is deleted in finally.
            nint native_userPromotionDetails = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Core.Networking.Api.Contract.Promotion.UserPromotionsDetails>.ToLocalJniHandle(userPromotionDetails);
            try
            {
                const string __id = "copy.(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/promotions/UserPromotionsDetailsResponse;";
                var __jniArgs = stackalloc global::Java.Interop.JniArgumentValue[1];
                __jniArgs[0] = new JniArgumentValue(native_userPromotionDetails);
                // Runs the Java copy method on this instance with the one prepared argument.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __jniArgs);
                // Wraps the returned handle as a UserPromotionsDetailsResponse peer that takes
                // over its local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Promotions.UserPromotionsDetailsResponse>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even if the call throws, freeing the list reference and keeping the managed
                // list reachable until then.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_userPromotionDetails);
                global::System.GC.KeepAlive(userPromotionDetails);
            }
        }
    }
}

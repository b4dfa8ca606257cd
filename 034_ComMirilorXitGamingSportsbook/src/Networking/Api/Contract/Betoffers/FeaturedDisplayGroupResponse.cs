/*
 * Wraps a Java object of class FeaturedDisplayGroupResponse so managed code can create one and
 * read the single FeaturedDisplayGroup it holds, all through JNI. Each member looks up its Java
 * method in the shared static _members table by a name-plus-signature string and calls it
 * non-virtually on this instance's handle. Object results come back as JNI local references, and
 * GetObject takes them over with TransferLocalRef. Managed arguments are passed as raw handles and
 * kept alive with GC.KeepAlive until the Java call has returned.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers
{
    /// <summary>
    /// DoNotGenerateAcw = true binds this managed type to a Java class of this exact name without
    /// emitting a new Java wrapper class for it, so that Java class must exist at run time.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroupResponse", DoNotGenerateAcw = true)]
    public sealed class FeaturedDisplayGroupResponse : global::Java.Lang.Object
    {
        /// <summary>
        /// One lookup table per class, shared by every instance; method IDs are resolved by the
        /// __id strings below, so an __id that does not match the Java signature fails only when
        /// that member is called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroupResponse", typeof(FeaturedDisplayGroupResponse));

        /// <summary>
        /// Raw JNI class handle from _members, for code in this assembly that needs the jclass
        /// itself.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared table to the Java.Lang.Object base so its own JNI calls resolve against
        /// this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Threshold class and type both name this exact class; because it is sealed they match the
        /// runtime type of every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, as GetObject does; transfer decides whether the
        /// wrapper takes over, copies or leaves that reference.
        /// </summary>
        internal FeaturedDisplayGroupResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroup;)V", "")]
        public unsafe FeaturedDisplayGroupResponse(global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroup featuredDisplayGroup) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already attached, so the constructor returns
            // instead of creating a second Java object.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroup;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null argument becomes a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue(((object)featuredDisplayGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object)featuredDisplayGroup).Handle);
                // SetHandle must run between these two calls so FinishCreateInstance sees this
                // wrapper already bound to the new Java object; TransferLocalRef gives the wrapper
                // ownership of the local reference.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((global::System.Object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the argument wrapper reachable until after the JNI call, so its Java
                // reference cannot be released while Java still uses the raw handle taken from it.
                global::System.GC.KeepAlive(featuredDisplayGroup);
            }
        }

        /// <summary>
        /// Each read calls getFeaturedDisplayGroup again; nothing is cached on the managed side,
        /// and a null Java result comes back as a zero handle.
        /// </summary>
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroup FeaturedDisplayGroup
        {
            [global::Android.Runtime.Register("getFeaturedDisplayGroup", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroup;", "")]
            get
            {
                const string __id = "getFeaturedDisplayGroup.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroup;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroup>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Calls the Java component1 method, whose signature also returns a FeaturedDisplayGroup;
        /// the result is wrapped the same way as the property getter's.
        /// </summary>
        [global::Android.Runtime.Register("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroup;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroup Component1()
        {
            const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroup;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroup>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Asks the Java object to build a FeaturedDisplayGroupResponse from the given group and
        /// returns whatever reference Java hands back, wrapped as a managed object.
        /// </summary>
        [global::Android.Runtime.Register("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroup;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroupResponse;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroupResponse Copy(global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroup featuredDisplayGroup)
        {
            const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroup;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroupResponse;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(((object)featuredDisplayGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object)featuredDisplayGroup).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroupResponse>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(featuredDisplayGroup);
            }
        }

    }
}

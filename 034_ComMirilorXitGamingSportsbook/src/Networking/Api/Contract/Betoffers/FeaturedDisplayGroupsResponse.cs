/*
 * Wraps a Java FeaturedDisplayGroupsResponse holding a nullable list of FeaturedDisplayGroup and a
 * nullable boxed Integer, and lets managed code construct, read and copy it over JNI. Managed
 * lists are converted to Java list local references with JavaList.ToLocalJniHandle before each
 * call and deleted in a finally block afterwards, while the Integer is passed by its existing
 * handle. Every Java method is resolved through the shared static _members table by its __id
 * string and invoked non-virtually. Returned lists are wrapped with JavaList.FromJniHandle and the
 * Integer with GetObject, each taking ownership of the local reference Java returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers
{
    /// <summary>
    /// The Java class must already exist under this name, because DoNotGenerateAcw stops a Java
    /// wrapper class from being emitted for this type.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroupsResponse", DoNotGenerateAcw = true)]
    public sealed class FeaturedDisplayGroupsResponse : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared per-class lookup table; all constructors, getters, componentN methods and copy
        /// resolve their Java methods here by __id.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroupsResponse", typeof(FeaturedDisplayGroupsResponse));

        /// <summary>
        /// JNI handle of the Java class, read from _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base class this type's lookup table for its own JNI calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members report this sealed class, so they match the runtime type of every
        /// instance.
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
        /// Used when a Java reference already exists; transfer sets how that reference is owned by
        /// the new wrapper.
        /// </summary>
        internal FeaturedDisplayGroupsResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Parameter order must match the JNI signature: the list goes in slot 0 and the Integer in
        /// slot 1.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/util/List;Ljava/lang/Integer;)V", "")]
        public unsafe FeaturedDisplayGroupsResponse(global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroup>? featuredDisplayGroups, global::Java.Lang.Integer? totalLiveEvents) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java peer is already attached, so no second Java object is
            // made.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Converted before the try so the finally can delete this local reference even when
            // the Java call throws.
            IntPtr native_featuredDisplayGroups = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroup>.ToLocalJniHandle(featuredDisplayGroups);
            try
            {

                const string __id = "(Ljava/util/List;Ljava/lang/Integer;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    // The null test is on the managed list, so a null list is sent to Java as a
                    // zero handle, which Java sees as null.
                    __args[0] = new JniArgumentValue((featuredDisplayGroups == null) ? IntPtr.Zero : native_featuredDisplayGroups);
                    // The Integer is already a Java object, so its own handle is passed and no
                    // extra local reference is made.
                    __args[1] = new JniArgumentValue((totalLiveEvents == null) ? IntPtr.Zero : ((global::Java.Lang.Object)totalLiveEvents).Handle);
                    // SetHandle sits between the start and finish calls so the new Java object is
                    // bound to this wrapper before FinishCreateInstance runs.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, ((global::System.Object)this).GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                }
            }
            finally
            {
                // Deleting the local reference only frees the JNI slot; if the Java object kept
                // the list, the list itself stays alive on the Java side.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_featuredDisplayGroups);
                // Both arguments are kept reachable until the call is over, so their Java
                // references stay valid while Java reads the raw handles.
                global::System.GC.KeepAlive(featuredDisplayGroups);
                global::System.GC.KeepAlive(totalLiveEvents);
            }
        }

        /// <summary>
        /// Each read calls getFeaturedDisplayGroups and wraps the returned Java list as an IList;
        /// the type is nullable to allow for a null Java result.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroup>? FeaturedDisplayGroups
        {
            [global::Android.Runtime.Register("getFeaturedDisplayGroups", "()Ljava/util/List;", "")]
            get
            {
                const string __id = "getFeaturedDisplayGroups.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroup>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The count comes back boxed as java.lang.Integer, so null is possible, and callers must
        /// unwrap it before doing arithmetic on it.
        /// </summary>
        public unsafe global::Java.Lang.Integer? TotalLiveEvents
        {
            [global::Android.Runtime.Register("getTotalLiveEvents", "()Ljava/lang/Integer;", "")]
            get
            {
                const string __id = "getTotalLiveEvents.()Ljava/lang/Integer;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Calls the Java component1 method, whose signature returns a List, and wraps the result
        /// like the FeaturedDisplayGroups getter.
        /// </summary>
        [global::Android.Runtime.Register("component1", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroup>? Component1()
        {
            const string __id = "component1.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroup>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls the Java component2 method, whose signature returns an Integer, wrapped the same
        /// way as TotalLiveEvents.
        /// </summary>
        [global::Android.Runtime.Register("component2", "()Ljava/lang/Integer;", "")]
        public unsafe global::Java.Lang.Integer? Component2()
        {
            const string __id = "component2.()Ljava/lang/Integer;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same argument handling as the constructor: for example, a three-element managed list
        /// becomes one Java list local reference in slot 0 and a null Integer becomes a zero handle
        /// in slot 1; the reference Java returns is wrapped as a new managed
        /// FeaturedDisplayGroupsResponse.
        /// </summary>
        [global::Android.Runtime.Register("copy", "(Ljava/util/List;Ljava/lang/Integer;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroupsResponse;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroupsResponse Copy(global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroup>? featuredDisplayGroups, global::Java.Lang.Integer? totalLiveEvents)
        {
            IntPtr native_featuredDisplayGroups = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroup>.ToLocalJniHandle(featuredDisplayGroups);
            try
            {

                const string __id = "copy.(Ljava/util/List;Ljava/lang/Integer;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedDisplayGroupsResponse;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue((featuredDisplayGroups == null) ? IntPtr.Zero : native_featuredDisplayGroups);
                    __args[1] = new JniArgumentValue((totalLiveEvents == null) ? IntPtr.Zero : ((global::Java.Lang.Object)totalLiveEvents).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedDisplayGroupsResponse>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            finally
            {
                // Runs whether the call returns or throws, so the list's local reference never
                // outlives this method.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_featuredDisplayGroups);
                global::System.GC.KeepAlive(featuredDisplayGroups);
                global::System.GC.KeepAlive(totalLiveEvents);
            }
        }

    }
}

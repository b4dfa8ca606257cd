/*
 * Wraps a Java FeaturedEventGroupSubcategory that carries three strings, two boxed Integers and a
 * list of lists of ApiOffer, and exposes it to managed code over JNI. The constructor and Copy
 * build their Java arguments in the same order as the JNI signature: each string becomes a new
 * Java string local reference, the offers become a Java list local reference, and the Integers are
 * passed by their own handles. Every local reference made for a call is deleted in a finally
 * block, and the Integer and list wrappers are kept alive until the call ends. Getters and
 * componentN methods each make a fresh non-virtual Java call through the shared _members table and
 * convert the returned local reference into a managed string, Integer or list, taking ownership of
 * it.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is emitted, so a Java class of exactly this
    /// name has to be present at run time.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedEventGroupSubcategory", DoNotGenerateAcw = true)]
    public sealed class FeaturedEventGroupSubcategory : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared lookup table for this class; each __id string below is resolved against it, and a
        /// mismatch with the Java signature surfaces only when that member runs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedEventGroupSubcategory", typeof(FeaturedEventGroupSubcategory));

        /// <summary>
        /// JNI class handle taken from _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Lets the Java.Lang.Object base route its own JNI work through this class's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members name this sealed class, so they agree with the runtime type of
        /// every instance.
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
        /// Wraps an existing Java reference; transfer states whether the wrapper takes over, copies
        /// or leaves it.
        /// </summary>
        internal FeaturedEventGroupSubcategory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The six parameters must stay in the order of the JNI signature: String, String, String,
        /// Integer, Integer, List.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/util/List;)V", "")]
        public unsafe FeaturedEventGroupSubcategory(string? eventGroupId, string? eventGroupName, string? name, global::Java.Lang.Integer? subcategoryId, global::Java.Lang.Integer? componentId, global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>?>? offers) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means a Java peer exists, so the constructor stops here rather
            // than creating another.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // JNIEnv.NewString gives a zero handle for a null string, which is why these three
            // slots need no separate null check.
            IntPtr native_eventGroupId = JNIEnv.NewString(eventGroupId);
            IntPtr native_eventGroupName = JNIEnv.NewString(eventGroupName);
            IntPtr native_name = JNIEnv.NewString(name);
            // The nested list goes to Java as one list local reference; it is made before the try
            // so the finally can always delete it.
            IntPtr native_offers = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>?>.ToLocalJniHandle(offers);
            try
            {

                const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/util/List;)V";
                try
                {
                    // Six slots, one per signature entry; swapping two slots of the same type,
                    // such as the three strings, would still run but would put values in the wrong
                    // Java fields.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                    __args[0] = new JniArgumentValue(native_eventGroupId);
                    __args[1] = new JniArgumentValue(native_eventGroupName);
                    __args[2] = new JniArgumentValue(native_name);
                    // The Integers are existing Java objects, so their handles go in directly and
                    // a null Integer becomes a zero handle.
                    __args[3] = new JniArgumentValue((subcategoryId == null) ? IntPtr.Zero : ((global::Java.Lang.Object)subcategoryId).Handle);
                    __args[4] = new JniArgumentValue((componentId == null) ? IntPtr.Zero : ((global::Java.Lang.Object)componentId).Handle);
                    // The null test is on the managed list, so null offers reach Java as null.
                    __args[5] = new JniArgumentValue((offers == null) ? IntPtr.Zero : native_offers);
                    // SetHandle is placed between these calls so FinishCreateInstance sees the new
                    // Java object already bound to this wrapper.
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
                // The three string references and the list reference are local to this call and
                // are deleted whether it returns or throws.
                JNIEnv.DeleteLocalRef(native_eventGroupId);
                JNIEnv.DeleteLocalRef(native_eventGroupName);
                JNIEnv.DeleteLocalRef(native_name);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_offers);
                // Keeps the Integer and list wrappers reachable until Java has finished with the
                // raw handles taken from them.
                global::System.GC.KeepAlive(subcategoryId);
                global::System.GC.KeepAlive(componentId);
                global::System.GC.KeepAlive(offers);
            }
        }

        /// <summary>
        /// Fresh Java call on each read; the boxed Integer may be null and is wrapped by GetObject.
        /// </summary>
        public unsafe global::Java.Lang.Integer? ComponentId
        {
            [global::Android.Runtime.Register("getComponentId", "()Ljava/lang/Integer;", "")]
            get
            {
                const string __id = "getComponentId.()Ljava/lang/Integer;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNIEnv.GetString turns the returned Java string into a managed string and releases the
        /// local reference; a null Java string yields null.
        /// </summary>
        public unsafe string? EventGroupId
        {
            [global::Android.Runtime.Register("getEventGroupId", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getEventGroupId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read the same way as EventGroupId, by its own Java getter, with nothing cached between
        /// reads.
        /// </summary>
        public unsafe string? EventGroupName
        {
            [global::Android.Runtime.Register("getEventGroupName", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getEventGroupName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same string conversion as the other getters; each read is a separate JNI call.
        /// </summary>
        public unsafe string? Name
        {
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps the returned Java list as an outer IList whose elements are lists of ApiOffer; the
        /// outer list and each inner list may be null.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>?>? Offers
        {
            [global::Android.Runtime.Register("getOffers", "()Ljava/util/List;", "")]
            get
            {
                const string __id = "getOffers.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>?>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Boxed Integer read through getSubcategoryId, wrapped by GetObject, with a null result
        /// possible.
        /// </summary>
        public unsafe global::Java.Lang.Integer? SubcategoryId
        {
            [global::Android.Runtime.Register("getSubcategoryId", "()Ljava/lang/Integer;", "")]
            get
            {
                const string __id = "getSubcategoryId.()Ljava/lang/Integer;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// By signature, component1 to component3 return strings, component4 and component5
        /// Integers and component6 a List, following the constructor's parameter types in order;
        /// which string field each string method returns is not visible here.
        /// </summary>
        [global::Android.Runtime.Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string? Component1()
        {
            const string __id = "component1.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls the Java component2 method and converts its string result the same way as the
        /// getters.
        /// </summary>
        [global::Android.Runtime.Register("component2", "()Ljava/lang/String;", "")]
        public unsafe string? Component2()
        {
            const string __id = "component2.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls the Java component3 method; the returned local reference is released by GetString.
        /// </summary>
        [global::Android.Runtime.Register("component3", "()Ljava/lang/String;", "")]
        public unsafe string? Component3()
        {
            const string __id = "component3.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls the Java component4 method, whose result is a boxed Integer that may be null.
        /// </summary>
        [global::Android.Runtime.Register("component4", "()Ljava/lang/Integer;", "")]
        public unsafe global::Java.Lang.Integer? Component4()
        {
            const string __id = "component4.()Ljava/lang/Integer;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls the Java component5 method, also returning a boxed Integer wrapped by GetObject.
        /// </summary>
        [global::Android.Runtime.Register("component5", "()Ljava/lang/Integer;", "")]
        public unsafe global::Java.Lang.Integer? Component5()
        {
            const string __id = "component5.()Ljava/lang/Integer;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls the Java component6 method and wraps its List result like the Offers getter.
        /// </summary>
        [global::Android.Runtime.Register("component6", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>?>? Component6()
        {
            const string __id = "component6.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>?>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Builds its arguments exactly like the constructor and invokes Java copy non-virtually;
        /// for example, null name and offers become zero handles in slots 2 and 5, and the returned
        /// reference is wrapped as a new managed FeaturedEventGroupSubcategory.
        /// </summary>
        [global::Android.Runtime.Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedEventGroupSubcategory;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedEventGroupSubcategory Copy(string? eventGroupId, string? eventGroupName, string? name, global::Java.Lang.Integer? subcategoryId, global::Java.Lang.Integer? componentId, global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>?>? offers)
        {
            IntPtr native_eventGroupId = JNIEnv.NewString(eventGroupId);
            IntPtr native_eventGroupName = JNIEnv.NewString(eventGroupName);
            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_offers = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>?>.ToLocalJniHandle(offers);
            try
            {

                const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedEventGroupSubcategory;";
                try
                {
                    // Slot order must follow the copy signature, which matches the constructor's.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                    __args[0] = new JniArgumentValue(native_eventGroupId);
                    __args[1] = new JniArgumentValue(native_eventGroupName);
                    __args[2] = new JniArgumentValue(native_name);
                    __args[3] = new JniArgumentValue((subcategoryId == null) ? IntPtr.Zero : ((global::Java.Lang.Object)subcategoryId).Handle);
                    __args[4] = new JniArgumentValue((componentId == null) ? IntPtr.Zero : ((global::Java.Lang.Object)componentId).Handle);
                    __args[5] = new JniArgumentValue((offers == null) ? IntPtr.Zero : native_offers);
                    // The call targets this class's copy method directly, without virtual
                    // dispatch.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedEventGroupSubcategory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            finally
            {
                // Deletes the string and list local references made above, even when the Java call
                // throws.
                JNIEnv.DeleteLocalRef(native_eventGroupId);
                JNIEnv.DeleteLocalRef(native_eventGroupName);
                JNIEnv.DeleteLocalRef(native_name);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_offers);
                // Keeps the remaining argument wrappers alive until the copy call has returned.
                global::System.GC.KeepAlive(subcategoryId);
                global::System.GC.KeepAlive(componentId);
                global::System.GC.KeepAlive(offers);
            }
        }

    }
}

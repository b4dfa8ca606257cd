/*
 * Wraps a Java object that holds one event-group subcategory in flat form: two int ids, a name, a
 * map from string keys to lists of offer id strings, an expanded flag and a RepositoryState. Every
 * member forwards to the Java instance through JNI using the shared _members binding. Strings,
 * maps and wrapper objects are converted at the boundary, and each temporary local reference is
 * released in a finally block. Callers can build an instance with the public constructor, read
 * values through the getters or the componentN methods, derive a changed instance with Copy, or
 * get one from an API OfferSubcategory through Companion.FromApi. No field values are stored on
 * the managed side, so every read is a fresh call into Java.
 */
using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model.Flatten
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.flatten']/class[@name='EventGroupSubcategoryFlat']"
    [global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/model/flatten/EventGroupSubcategoryFlat", DoNotGenerateAcw = true)]
    public sealed class EventGroupSubcategoryFlat : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI binding for this Java class. It resolves the class and caches method and constructor
        /// lookups by the "name.descriptor" keys used below. Each key must match the Java
        /// declaration exactly, or the lookup fails at run time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/mirilor/xit/gaming/sportsbook/model/flatten/EventGroupSubcategoryFlat", typeof(EventGroupSubcategoryFlat));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the same _members binding.
        /// </summary>
        internal static global::System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared binding to the Java.Lang.Object base, so the base class's invocation
        /// helpers resolve members against this Java class. It is hidden from the debugger and the
        /// editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports this wrapper's Java class handle to the base class. It is the same value as
        /// class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type tied to the binding, which is EventGroupSubcategoryFlat.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java instance without constructing a new one. GetObject in Copy and
        /// FromApi uses this form to turn a returned handle into a managed object, and transfer
        /// states whether the wrapper takes over that reference.
        /// </summary>
        internal EventGroupSubcategoryFlat(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance from the six values. The base call starts with no handle, so
        /// the Java object is made here. The slots in __args must follow the descriptor order: int,
        /// int, String, Map, boolean, RepositoryState.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(IILjava/lang/String;Ljava/util/Map;ZLcom/mirilor/xit/gaming/core/repository/RepositoryState;)V", "")]
        public unsafe EventGroupSubcategoryFlat(int subcategoryId, int componentId, string name, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> offerIdsByEvent, bool isExpanded, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState state) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // JNI descriptor of the Java constructor. It is also the lookup key in _members and
            // must stay identical to the descriptor in the Register attribute.
            const string __id = "(IILjava/lang/String;Ljava/util/Map;ZLcom/mirilor/xit/gaming/core/repository/RepositoryState;)V";

            // If a handle is already bound to this wrapper, the Java object already exists, so
            // construction stops here rather than creating a second one.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Turns name into a Java string local reference. The finally block deletes it after
            // the constructor call.
            global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString(name);
            // Produces a java.util.Map local reference for offerIdsByEvent, which the descriptor's
            // Map parameter requires. The finally block deletes it as well.
            global::System.IntPtr native_offerIdsByEvent = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle(offerIdsByEvent);
            try
            {
                // Six stack slots, one per descriptor parameter. They live only until this method
                // returns, which is after the Java call has used them.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[6];
                __args[0] = new global::Java.Interop.JniArgumentValue(subcategoryId);
                __args[1] = new global::Java.Interop.JniArgumentValue(componentId);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_name);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_offerIdsByEvent);
                __args[4] = new global::Java.Interop.JniArgumentValue(isExpanded);
                // A null state is sent as a zero handle, which Java receives as null. Otherwise
                // the wrapper's existing handle is passed without making a new reference.
                __args[5] = new global::Java.Interop.JniArgumentValue(state == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)state).Handle);
                // These three calls must run in this order. StartCreateInstance yields the new
                // object's local reference, SetHandle binds it to this wrapper and takes ownership
                // of it, and FinishCreateInstance then completes construction with the wrapper
                // already attached.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Runs even when construction throws, so the two temporary local references never
                // pile up in the JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_offerIdsByEvent);
                // Keeps the managed map and state reachable until the Java call has returned, so
                // the objects behind the handles passed to Java are not collected mid-call.
                global::System.GC.KeepAlive(offerIdsByEvent);
                global::System.GC.KeepAlive(state);
            }
        }

        /// <summary>
        /// Each read of ComponentId calls the Java getComponentId non-virtually. The int comes back
        /// directly, with no reference to release.
        /// </summary>
        public unsafe int ComponentId
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.flatten']/class[@name='EventGroupSubcategoryFlat']/method[@name='getComponentId' and count(parameter)=0]"
            [global::Android.Runtime.Register("getComponentId", "()I", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getComponentId.()I", this, null);
            }
        }

        /// <summary>
        /// Reads the flag through the Java isExpanded method on every access. Nothing is cached on
        /// this side.
        /// </summary>
        public unsafe bool IsExpanded
        {
            [global::Android.Runtime.Register("isExpanded", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isExpanded.()Z", this, null);
            }
        }

        public unsafe string Name
        {
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "")]
            get
            {
                // The Java getter returns a local reference to a string. GetString with
                // TransferLocalRef turns it into a managed string and releases that reference.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getName.()Ljava/lang/String;", this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> OfferIdsByEvent
        {
            [global::Android.Runtime.Register("getOfferIdsByEvent", "()Ljava/util/Map;", "")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getOfferIdsByEvent.()Ljava/util/Map;", this, null);
                // Wraps the returned java.util.Map as an IDictionary whose values are typed as
                // IList<string>. The wrapper takes ownership of the local reference, and each read
                // of the property makes a new JNI call.
                return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState State
        {
            [global::Android.Runtime.Register("getState", "()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;", "")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getState.()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;", this, null);
                // GetObject supplies the managed RepositoryState wrapper for the returned handle
                // and takes over the local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe int SubcategoryId
        {
            [global::Android.Runtime.Register("getSubcategoryId", "()I", "")]
            get
            {
                // Reads getSubcategoryId. Component1 also returns an int with no arguments, but
                // the two are separate Java methods invoked separately.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getSubcategoryId.()I", this, null);
            }
        }

        /// <summary>
        /// Component1 to Component6 call the Java componentN methods in order. Their return types
        /// follow the constructor's parameter types (int, int, string, map, bool, RepositoryState),
        /// the Kotlin positional accessors used for destructuring.
        /// </summary>
        [global::Android.Runtime.Register("component1", "()I", "")]
        public unsafe int Component1()
        {
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("component1.()I", this, null);
        }

        [global::Android.Runtime.Register("component2", "()I", "")]
        public unsafe int Component2()
        {
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("component2.()I", this, null);
        }

        [global::Android.Runtime.Register("component3", "()Ljava/lang/String;", "")]
        public unsafe string Component3()
        {
            // Converts and releases the returned string reference, as the Name getter does.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Ljava/lang/String;", this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("component4", "()Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> Component4()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component4.()Ljava/util/Map;", this, null);
            // Wraps the map the same way as OfferIdsByEvent, but reads it through the Java
            // component4 method.
            return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("component5", "()Z", "")]
        public unsafe bool Component5()
        {
            // Returns a bool, the type of the fifth constructor parameter.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component5.()Z", this, null);
        }

        [global::Android.Runtime.Register("component6", "()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState Component6()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component6.()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;", this, null);
            // Wraps the sixth component as a RepositoryState, as the State getter does.
            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Asks the Java instance for an EventGroupSubcategoryFlat built from the six given values.
        /// Arguments are marshalled exactly as in the constructor, but a Java method is invoked on
        /// this object instead of a constructor.
        /// </summary>
        [global::Android.Runtime.Register("copy", "(IILjava/lang/String;Ljava/util/Map;ZLcom/mirilor/xit/gaming/core/repository/RepositoryState;)Lcom/mirilor/xit/gaming/sportsbook/model/flatten/EventGroupSubcategoryFlat;", "")]
        public unsafe EventGroupSubcategoryFlat Copy(int subcategoryId, int componentId, string name, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> offerIdsByEvent, bool isExpanded, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState state)
        {
            // Lookup key made of the method name and its descriptor. The return part of the
            // descriptor names EventGroupSubcategoryFlat.
            const string __id = "copy.(IILjava/lang/String;Ljava/util/Map;ZLcom/mirilor/xit/gaming/core/repository/RepositoryState;)Lcom/mirilor/xit/gaming/sportsbook/model/flatten/EventGroupSubcategoryFlat;";
            global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString(name);
            global::System.IntPtr native_offerIdsByEvent = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle(offerIdsByEvent);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[6];
                __args[0] = new global::Java.Interop.JniArgumentValue(subcategoryId);
                __args[1] = new global::Java.Interop.JniArgumentValue(componentId);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_name);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_offerIdsByEvent);
                __args[4] = new global::Java.Interop.JniArgumentValue(isExpanded);
                __args[5] = new global::Java.Interop.JniArgumentValue(state == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)state).Handle);
                // Invokes copy non-virtually on this instance, passing the same six slots in
                // descriptor order.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // GetObject wraps the returned handle as an EventGroupSubcategoryFlat through the
                // internal (IntPtr, JniHandleOwnership) constructor and takes over the local
                // reference.
                return global::Java.Lang.Object.GetObject<EventGroupSubcategoryFlat>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the string and map references on every path, including when the Java call
                // throws. It also keeps offerIdsByEvent and state reachable until the call has
                // finished.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_offerIdsByEvent);
                global::System.GC.KeepAlive(offerIdsByEvent);
                global::System.GC.KeepAlive(state);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.flatten']/class[@name='EventGroupSubcategoryFlat.Companion']"
        [global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/model/flatten/EventGroupSubcategoryFlat$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// Binding for the nested Java Companion class. It is resolved separately from the
            /// outer class, so its methods are looked up against the Companion class.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/mirilor/xit/gaming/sportsbook/model/flatten/EventGroupSubcategoryFlat$Companion", typeof(Companion));

            internal static global::System.IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java Companion instance without creating one.
            /// </summary>
            internal Companion(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java Companion. The parameter has the Kotlin DefaultConstructorMarker
            /// type, and a null marker is sent to Java as a zero handle.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

                // Stops at once if a Java object is already bound to this wrapper.
                if (Handle != global::System.IntPtr.Zero)
                    return;

                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(_constructor_marker == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)_constructor_marker).Handle);
                    // Same start, bind and finish order as the outer constructor, for the same
                    // reason.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    // Keeps the marker reachable until construction has finished.
                    global::System.GC.KeepAlive(_constructor_marker);
                }
            }

            /// <summary>
            /// Converts an API OfferSubcategory into an EventGroupSubcategoryFlat by calling the
            /// Java fromApi on this Companion instance. The result is wrapped through GetObject.
            /// </summary>
            [global::Android.Runtime.Register("fromApi", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategory;)Lcom/mirilor/xit/gaming/sportsbook/model/flatten/EventGroupSubcategoryFlat;", "")]
            public unsafe EventGroupSubcategoryFlat FromApi(global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategory subcategory)
            {
                const string __id = "fromApi.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategory;)Lcom/mirilor/xit/gaming/sportsbook/model/flatten/EventGroupSubcategoryFlat;";
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // A null subcategory is passed as a zero handle. Otherwise its own handle is
                    // used directly. No temporary reference is made, so the finally block only
                    // needs KeepAlive.
                    __args[0] = new global::Java.Interop.JniArgumentValue(subcategory == null ? global::System.IntPtr.Zero : subcategory.Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<EventGroupSubcategoryFlat>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::System.GC.KeepAlive(subcategory);
                }
            }
        }
    }
}

/*
 * Wraps a Java object that pairs a league id and an event id with a list of offer id strings. Each
 * member reaches the Java instance through JNI via the shared _members binding. The constructor
 * and Copy marshal two strings and a List into local references and free them in finally blocks.
 * The getters and componentN methods read values back as managed strings and IList wrappers. The
 * nested Companion exposes FromApi, which builds an instance on the Java side from a league id and
 * a list of ApiOffer objects. Nothing is cached on the managed side.
 */
using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model.Flatten
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.flatten']/class[@name='EventOfferFlat']"
    [global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/model/flatten/EventOfferFlat", DoNotGenerateAcw = true)]
    public sealed class EventOfferFlat : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI binding for this Java class. It caches lookups by the "name.descriptor" keys below,
        /// so a key that does not match the Java declaration fails at run time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/mirilor/xit/gaming/sportsbook/model/flatten/EventOfferFlat", typeof(EventOfferFlat));

        /// <summary>
        /// JNI handle of the Java class, from the same binding.
        /// </summary>
        internal static global::System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared binding to the base class's invocation helpers, so calls resolve
        /// against this Java class.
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
        /// Reports the managed type tied to the binding, which is EventOfferFlat.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java instance. GetObject in Copy and FromApi relies on this
        /// constructor to turn returned handles into managed objects.
        /// </summary>
        internal EventOfferFlat(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds a new Java instance. Arguments go in descriptor order: the leagueId string, the
        /// eventId string, then the offers List.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "")]
        public unsafe EventOfferFlat(string leagueId, string eventId, global::System.Collections.Generic.IList<string> offers) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Constructor descriptor, also used as the lookup key. It must match the one in the
            // Register attribute.
            const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V";

            // Returns at once if a Java object is already bound to this wrapper, so no second
            // object is created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Two string local references and one list reference are made before the try. The
            // finally block deletes all three.
            global::System.IntPtr native_leagueId = global::Android.Runtime.JNIEnv.NewString(leagueId);
            global::System.IntPtr native_eventId = global::Android.Runtime.JNIEnv.NewString(eventId);
            // Converts offers into a java.util.List local reference, as the constructor's List
            // parameter requires.
            global::System.IntPtr native_offers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(offers);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_leagueId);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_eventId);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_offers);
                // StartCreateInstance, SetHandle and FinishCreateInstance must stay in this order.
                // That way the new object's local reference is owned by this wrapper before
                // construction completes.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Deletes each temporary reference even if construction throws, so repeated
                // construction does not fill the JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_leagueId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_eventId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_offers);
                // Keeps the managed offers list reachable until the Java constructor has returned.
                global::System.GC.KeepAlive(offers);
            }
        }

        public unsafe string EventId
        {
            [global::Android.Runtime.Register("getEventId", "()Ljava/lang/String;", "")]
            get
            {
                // Calls getEventId on every read. The returned string reference is converted and
                // released by GetString with TransferLocalRef.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getEventId.()Ljava/lang/String;", this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string LeagueId
        {
            [global::Android.Runtime.Register("getLeagueId", "()Ljava/lang/String;", "")]
            get
            {
                // Reads getLeagueId the same way as EventId: a live call whose string reference is
                // converted and released.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getLeagueId.()Ljava/lang/String;", this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.Collections.Generic.IList<string> Offers
        {
            [global::Android.Runtime.Register("getOffers", "()Ljava/util/List;", "")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getOffers.()Ljava/util/List;", this, null);
                // Wraps the returned java.util.List as IList<string> and takes ownership of the
                // local reference. Each read is a new JNI call.
                return global::Android.Runtime.JavaList<string>.FromJniHandle(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Component1 to Component3 follow the constructor's parameter types in order: string,
        /// string, List. They call the Java componentN methods, the positional accessors used for
        /// Kotlin destructuring.
        /// </summary>
        [global::Android.Runtime.Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/String;", this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("component2", "()Ljava/lang/String;", "")]
        public unsafe string Component2()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Ljava/lang/String;", this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("component3", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<string> Component3()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Ljava/util/List;", this, null);
            // Wraps the list as the Offers getter does, but reads it through component3.
            return global::Android.Runtime.JavaList<string>.FromJniHandle(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Asks the Java instance for an EventOfferFlat holding the given values. Arguments are
        /// marshalled as in the constructor.
        /// </summary>
        [global::Android.Runtime.Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/flatten/EventOfferFlat;", "")]
        public unsafe EventOfferFlat Copy(string leagueId, string eventId, global::System.Collections.Generic.IList<string> offers)
        {
            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/flatten/EventOfferFlat;";
            global::System.IntPtr native_leagueId = global::Android.Runtime.JNIEnv.NewString(leagueId);
            global::System.IntPtr native_eventId = global::Android.Runtime.JNIEnv.NewString(eventId);
            // The three temporaries are created before the try, so the finally block can free each
            // of them.
            global::System.IntPtr native_offers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(offers);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_leagueId);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_eventId);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_offers);
                // Invokes copy non-virtually on this instance. GetObject then wraps the returned
                // handle through the internal constructor and takes over its local reference.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<EventOfferFlat>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the three temporaries on every path, including a throwing call, and keeps
                // offers reachable until the call returns.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_leagueId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_eventId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_offers);
                global::System.GC.KeepAlive(offers);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.flatten']/class[@name='EventOfferFlat.Companion']"
        [global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/model/flatten/EventOfferFlat$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// Binding for the nested Java Companion class, resolved on its own so FromApi is
            /// looked up against that class.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/mirilor/xit/gaming/sportsbook/model/flatten/EventOfferFlat$Companion", typeof(Companion));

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
            /// Wraps an existing Java Companion instance.
            /// </summary>
            internal Companion(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java Companion. A null DefaultConstructorMarker is passed to Java as a
            /// zero handle.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

                // Stops if a Java object is already bound to this wrapper.
                if (Handle != global::System.IntPtr.Zero)
                    return;

                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(_constructor_marker == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)_constructor_marker).Handle);
                    // Same start, bind and finish order as the outer constructor.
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
            /// Builds an EventOfferFlat on the Java side through fromApi, called on this Companion
            /// instance. The Java method receives only two values: the league id string first, then
            /// the ApiOffer list.
            /// </summary>
            [global::Android.Runtime.Register("fromApi", "(Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/flatten/EventOfferFlat;", "")]
            public unsafe EventOfferFlat FromApi(string leagueId, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer> offers)
            {
                const string __id = "fromApi.(Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/flatten/EventOfferFlat;";
                global::System.IntPtr native_leagueId = global::Android.Runtime.JNIEnv.NewString(leagueId);
                // Converts offers into a java.util.List local reference for the second argument.
                global::System.IntPtr native_offers = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>.ToLocalJniHandle(offers);
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_leagueId);
                    __args[1] = new global::Java.Interop.JniArgumentValue(native_offers);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    // Wraps the returned handle as an EventOfferFlat and takes over the local
                    // reference.
                    return global::Java.Lang.Object.GetObject<EventOfferFlat>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Frees both temporaries and keeps offers reachable until the Java call
                    // returns, even if it throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_leagueId);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_offers);
                    global::System.GC.KeepAlive(offers);
                }
            }
        }
    }
}

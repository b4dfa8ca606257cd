/*
 * Wraps a Java object that holds a name, an id and an EventGroup, so managed code can create it,
 * read it and copy it through JNI. Every member goes through the shared static _members table,
 * which finds each Java method by the name-and-signature string in its __id constant. The public
 * constructor creates the Java object and binds its handle to this wrapper. The getters and
 * componentN methods call Java non-virtually and turn each result into a managed string or
 * wrapper, and Copy wraps the new Java object that it gets back. Strings passed in become local
 * JNI references, which are deleted once the call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
    [global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventGroupDescriptors", DoNotGenerateAcw=true)]
    public sealed class EventGroupDescriptors : global::Java.Lang.Object {
    /// <summary>
    /// Returns the JNI handle of the Java class that _members resolved, not the handle of an
    /// instance.
    /// </summary>
    internal static new IntPtr class_ref {
        get {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// The runtime uses this when it wraps a Java object that already exists, and transfer decides
    /// whether this wrapper takes ownership of javaReference.
    /// </summary>
    internal EventGroupDescriptors (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventGroup;)V", "")]
    public unsafe EventGroupDescriptors (string name, string id, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroup eventGroup)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero Handle means a Java object is already bound to this wrapper, so creating
        // another one would leave one Java instance orphaned.
        if (Handle != IntPtr.Zero)
            return;

        // NewString returns local references, and the finally block releases them even when the
        // Java constructor throws.
        var native_name = JNIEnv.NewString (name);
        var native_id = JNIEnv.NewString (id);
        const string __id = "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventGroup;)V";
        try {
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (native_name);
            __args [1] = new JniArgumentValue (native_id);
            // A null eventGroup is passed to Java as a null reference, IntPtr.Zero, so the Java
            // side decides whether null is allowed.
            __args [2] = new JniArgumentValue (eventGroup == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
            // StartCreateInstance builds the Java object with the same signature and arguments
            // that FinishCreateInstance receives afterwards.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            // TransferLocalRef makes this wrapper own the returned local reference, and the handle
            // is set before FinishCreateInstance runs.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        } finally {
            JNIEnv.DeleteLocalRef (native_name);
            JNIEnv.DeleteLocalRef (native_id);
            // KeepAlive stops eventGroup from being collected, and its handle from being released,
            // before the Java call has finished with that handle.
            global::System.GC.KeepAlive (eventGroup);
        }
    }

    /// <summary>
    /// This is keyed by both the Java class name and the managed type, and every member and the
    /// class handle are looked up through it.
    /// </summary>
    static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventGroupDescriptors", typeof (EventGroupDescriptors));

        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroup EventGroup {
            [global::Android.Runtime.Register ("getEventGroup", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventGroup;", "")]
            get {

                const string __id = "getEventGroup.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventGroup;";
                // GetObject takes ownership of the returned local reference and gives back the
                // existing or a new EventGroup wrapper, or null when Java returns null.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroup> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string Id {
            [global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
            get {

                const string __id = "getId.()Ljava/lang/String;";
                // The trailing ! only silences the nullable warning and does not guarantee a
                // non-null string.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        public unsafe string Name {
            [global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
            get {

                const string __id = "getName.()Ljava/lang/String;";
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }


        /// <summary>
        /// Following the Kotlin data-class convention, component1, component2 and component3
        /// return, in order, the values for the constructor's name, id and eventGroup parameters.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1 ()
        {
            const string __id = "component1.()Ljava/lang/String;";
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        [global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
        public unsafe string Component2 ()
        {
            const string __id = "component2.()Ljava/lang/String;";
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        [global::Android.Runtime.Register ("component3", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventGroup;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroup Component3 ()
        {
            const string __id = "component3.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventGroup;";
            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroup> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Copy needs all three values and invokes the Java copy method on this instance; this
        /// wrapper keeps its own Java object and a separate wrapper is returned.
        /// </summary>
        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventGroup;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventGroupDescriptors;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupDescriptors Copy (string name, string id, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroup eventGroup)
        {
            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventGroup;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventGroupDescriptors;";
            var native_name = JNIEnv.NewString (name);
            var native_id = JNIEnv.NewString (id);
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_name);
                __args [1] = new JniArgumentValue (native_id);
                __args [2] = new JniArgumentValue (eventGroup == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
                // The call is non-virtual, so it runs this class's Java copy even if the object
                // were an overriding subtype.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupDescriptors> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The reference cleanup matches the constructor's, and it runs even if Java throws
                // or GetObject fails.
                JNIEnv.DeleteLocalRef (native_name);
                JNIEnv.DeleteLocalRef (native_id);
                global::System.GC.KeepAlive (eventGroup);
            }
        }

    }
}

/*
 * Wraps a Java-side event record so .NET code can build one, read its fields and derive changed
 * copies through JNI. Every member goes through the one static _members table, which resolves the
 * Java class and looks up methods by name and JNI signature. The public constructor converts each
 * argument to a JNI local reference, creates the Java object, binds this wrapper to it and then
 * frees those references. Each getter and component accessor makes a fresh nonvirtual call into
 * Java and converts the returned reference to a managed string, bool, list or peer. No field value
 * is stored on the .NET side; the Java object referenced by Handle holds the state.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']"
    [global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackEvent", DoNotGenerateAcw=true)]
    public sealed class PrePackEvent : global::Java.Lang.Object {
        /// <summary>
        /// Hides the inherited class_ref so code of this type gets the JNI handle of this Java
        /// class, resolved once through _members, rather than a base-class handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Tells the base Java.Lang.Object which member table to use for JNI lookups; the
        /// attributes keep it out of IntelliSense and the debugger view.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base class the Java class handle that its own JNI calls are resolved against,
        /// the same handle that class_ref returns.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base class the managed type that pairs with ThresholdClass, taken from the
        /// same _members table so the two cannot point at different classes.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "<Pending>")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists instead of creating a new Java object;
        /// transfer decides whether this wrapper takes over and later releases that reference or
        /// leaves it with the caller.
        /// </summary>
        internal PrePackEvent (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The single static lookup table for this class: it pairs the JNI class path with the
        /// managed type, and every constructor, getter and copy call resolves its Java method
        /// through it using the signature strings below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackEvent", typeof (PrePackEvent));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/constructor[@name='PrePackEvent' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String']]"
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)V", "")]
        public unsafe PrePackEvent (string id, global::System.Collections.Generic.IList<string>? tags, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackParticipant>? participants, string? leagueId, string? sportId, string? startDate, bool isTeamSwap, string? eventName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor is given IntPtr.Zero, so normally no Java object exists yet; if
            // a handle is already set, this wrapper is bound and creating a second Java object
            // would orphan it, so the constructor stops here.
            if (Handle != IntPtr.Zero)
                return;

            // Each reference-type argument becomes a JNI local reference before the try block; the
            // finally block releases all seven, so any one added here needs a matching
            // DeleteLocalRef there.
            IntPtr p0 = global::Android.Runtime.JNIEnv.NewString (id);
            // Both lists are turned into Java list references so the Java constructor receives
            // java.util.List values, as its signature requires.
            IntPtr p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (tags);
            IntPtr p2 = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackParticipant>.ToLocalJniHandle (participants);
            IntPtr p3 = global::Android.Runtime.JNIEnv.NewString (leagueId);
            IntPtr p4 = global::Android.Runtime.JNIEnv.NewString (sportId);
            IntPtr p5 = global::Android.Runtime.JNIEnv.NewString (startDate);
            // No p6 exists because argument 6 is the boolean isTeamSwap, which is passed by value
            // and needs no reference to free.
            IntPtr p7 = global::Android.Runtime.JNIEnv.NewString (eventName);
            try {
                // The eight slots match the eight parameters of the signature in order; a
                // stackalloc buffer is freed when the method returns, so it is only used for the
                // calls in this block.
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                __args [5] = new JniArgumentValue (p5);
                // Slot 6 matches the Z (boolean) position in the signature; moving a slot without
                // changing the signature string would hand the Java constructor values of the
                // wrong type.
                __args [6] = new JniArgumentValue (isTeamSwap);
                __args [7] = new JniArgumentValue (p7);
                // StartCreateInstance creates the Java object from the signature and arguments;
                // GetType() is passed so the runtime knows which managed type is asking.
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)V", GetType (), __args);
                // TransferLocalRef hands the new local reference to this wrapper, which turns it
                // into its own handle; this has to happen before FinishCreateInstance, which works
                // on this peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments; after this, every
                // getter on this instance calls into the Java object bound above.
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)V", ((global::Java.Interop.IJavaPeerable) this), __args);
            } finally {
                // Runs whether or not creation threw, so the temporary argument references do not
                // pile up in the thread's limited local reference table.
                JNIEnv.DeleteLocalRef (p0);
                JNIEnv.DeleteLocalRef (p1);
                JNIEnv.DeleteLocalRef (p2);
                JNIEnv.DeleteLocalRef (p3);
                JNIEnv.DeleteLocalRef (p4);
                JNIEnv.DeleteLocalRef (p5);
                JNIEnv.DeleteLocalRef (p7);
                // Keeps the caller's two lists reachable until the Java call has returned, so they
                // cannot be collected while the converted list references built from them are
                // still in use.
                GC.KeepAlive (tags);
                GC.KeepAlive (participants);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='component1' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string? Component1 ()
        {
            // Nonvirtual call, keyed as name.signature, that returns a Java string reference; a
            // null reference is possible, which is why the result type is nullable.
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", ((global::Java.Interop.IJavaPeerable) this), null);
            // TransferLocalRef lets GetString release the local reference once the text has been
            // read into a .NET string, so callers own nothing to free.
            return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='component2' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<string>? Component2 ()
        {
            // Same call pattern as Component1, but the return type in the signature is
            // java.util.List.
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/util/List;", ((global::Java.Interop.IJavaPeerable) this), null);
            // Wraps the returned list reference as an IList<string> and takes ownership of the
            // local reference, so the caller frees nothing.
            return global::Android.Runtime.JavaList<string>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='component3' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component3", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackParticipant>? Component3 ()
        {
            // Returns the participants-typed list; its elements are read back as
            // PrePackParticipant peers through the JavaList wrapper below.
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/util/List;", ((global::Java.Interop.IJavaPeerable) this), null);
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackParticipant>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='component4' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
        public unsafe string? Component4 ()
        {
            // String accessor with the same pattern as Component1; each call crosses JNI again, so
            // a value read often is worth keeping in a local.
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", ((global::Java.Interop.IJavaPeerable) this), null);
            return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='component5' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
        public unsafe string? Component5 ()
        {
            // String accessor with the same pattern as Component1.
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Ljava/lang/String;", ((global::Java.Interop.IJavaPeerable) this), null);
            return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='component6' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
        public unsafe string? Component6 ()
        {
            // String accessor with the same pattern as Component1.
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Ljava/lang/String;", ((global::Java.Interop.IJavaPeerable) this), null);
            return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='component7' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component7", "()Z", "")]
        public unsafe bool Component7 ()
        {
            // A primitive boolean comes back by value, so there is no reference to convert or
            // release, unlike the string and list accessors.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component7.()Z", ((global::Java.Interop.IJavaPeerable) this), null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='component8' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component8", "()Ljava/lang/String;", "")]
        public unsafe string? Component8 ()
        {
            // String accessor with the same pattern as Component1.
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component8.()Ljava/lang/String;", ((global::Java.Interop.IJavaPeerable) this), null);
            return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='copy' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackEvent;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackEvent Copy (string id, global::System.Collections.Generic.IList<string>? tags, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackParticipant>? participants, string? leagueId, string? sportId, string? startDate, bool isTeamSwap, string? eventName)
        {
            // Converts the arguments exactly as the constructor does, including the missing p6 for
            // the by-value boolean, and frees them in the finally block below.
            IntPtr p0 = global::Android.Runtime.JNIEnv.NewString (id);
            IntPtr p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (tags);
            IntPtr p2 = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackParticipant>.ToLocalJniHandle (participants);
            IntPtr p3 = global::Android.Runtime.JNIEnv.NewString (leagueId);
            IntPtr p4 = global::Android.Runtime.JNIEnv.NewString (sportId);
            IntPtr p5 = global::Android.Runtime.JNIEnv.NewString (startDate);
            IntPtr p7 = global::Android.Runtime.JNIEnv.NewString (eventName);
            try {
                // The same eight-slot layout as the constructor; the order must match the copy
                // signature string.
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                __args [5] = new JniArgumentValue (p5);
                __args [6] = new JniArgumentValue (isTeamSwap);
                __args [7] = new JniArgumentValue (p7);
                // Calls copy on this Java object, which returns a separate PrePackEvent reference;
                // this instance's handle is left unchanged.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackEvent;", ((global::Java.Interop.IJavaPeerable) this), __args);
                // GetObject takes ownership of the returned local reference and yields a
                // PrePackEvent peer for it, which is the value the caller receives.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackEvent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs after the return expression has already been evaluated, so the argument
                // references are freed on both the normal path and the exception path.
                JNIEnv.DeleteLocalRef (p0);
                JNIEnv.DeleteLocalRef (p1);
                JNIEnv.DeleteLocalRef (p2);
                JNIEnv.DeleteLocalRef (p3);
                JNIEnv.DeleteLocalRef (p4);
                JNIEnv.DeleteLocalRef (p5);
                JNIEnv.DeleteLocalRef (p7);
                // As in the constructor, keeps the two source lists reachable until the Java call
                // has finished with them.
                GC.KeepAlive (tags);
                GC.KeepAlive (participants);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='getEventName' and count(parameter)=0]"
        public unsafe string? EventName {
            [global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "")]
            get {
                // Reads the event name from the Java object on every access; this property holds
                // no .NET field.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEventName.()Ljava/lang/String;", ((global::Java.Interop.IJavaPeerable) this), null);
                // Returns the text as a new .NET string and releases the JNI local reference.
                return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='getId' and count(parameter)=0]"
        public unsafe string? Id {
            [global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
            get {
                // Same read-through pattern as EventName, calling the Java getId method.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getId.()Ljava/lang/String;", ((global::Java.Interop.IJavaPeerable) this), null);
                return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='isTeamSwap' and count(parameter)=0]"
        public unsafe bool IsTeamSwap {
            [global::Android.Runtime.Register ("isTeamSwap", "()Z", "")]
            get {
                // Calls the Java isTeamSwap method and receives a primitive, so nothing needs to
                // be released afterwards.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isTeamSwap.()Z", ((global::Java.Interop.IJavaPeerable) this), null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='getLeagueId' and count(parameter)=0]"
        public unsafe string? LeagueId {
            [global::Android.Runtime.Register ("getLeagueId", "()Ljava/lang/String;", "")]
            get {
                // Same read-through pattern as EventName, calling the Java getLeagueId method.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLeagueId.()Ljava/lang/String;", ((global::Java.Interop.IJavaPeerable) this), null);
                return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='getParticipants' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackParticipant>? Participants {
            [global::Android.Runtime.Register ("getParticipants", "()Ljava/util/List;", "")]
            get {
                // Calls getParticipants each time the property is read, rather than returning a
                // list stored on the .NET side.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getParticipants.()Ljava/util/List;", ((global::Java.Interop.IJavaPeerable) this), null);
                // Converts the returned reference into an IList of PrePackParticipant peers and
                // takes ownership of the local reference.
                return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackParticipant>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='getSportId' and count(parameter)=0]"
        public unsafe string? SportId {
            [global::Android.Runtime.Register ("getSportId", "()Ljava/lang/String;", "")]
            get {
                // Same read-through pattern as EventName, calling the Java getSportId method.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSportId.()Ljava/lang/String;", ((global::Java.Interop.IJavaPeerable) this), null);
                return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='getStartDate' and count(parameter)=0]"
        public unsafe string? StartDate {
            [global::Android.Runtime.Register ("getStartDate", "()Ljava/lang/String;", "")]
            get {
                // Returns the start date exactly as the Java object holds it, as a string; nothing
                // here parses or checks its format.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStartDate.()Ljava/lang/String;", ((global::Java.Interop.IJavaPeerable) this), null);
                return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackEvent']/method[@name='getTags' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IList<string>? Tags {
            [global::Android.Runtime.Register ("getTags", "()Ljava/util/List;", "")]
            get {
                // Calls getTags each time the property is read; the result is wrapped as an
                // IList<string> in the next step.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTags.()Ljava/util/List;", ((global::Java.Interop.IJavaPeerable) this), null);
                // Takes ownership of the local reference while wrapping it, so the caller has
                // nothing to release.
                return global::Android.Runtime.JavaList<string>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}

/*
 * Managed wrapper for a Java object that carries a map from string keys to players, a list of news
 * items, a nullable boxed total and a nullable source string. The constructor and Copy turn the
 * map, the list and the string into Java local references, pass them along with the total's
 * existing handle, and delete them afterwards. Getters and ComponentN methods each make one
 * nonvirtual JNI call and convert the result back: collections through JavaList and
 * JavaDictionary, the total through GetObject and the source through JNIEnv.GetString.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout
{
    [Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamNewsResponse", DoNotGenerateAcw = true)]
    public sealed partial class TeamNewsResponse : Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle for this type from _members; new hides the base member of the same
        /// name.
        /// </summary>
        internal static new nint class_ref {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Gives the runtime this type's own peer-member table.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get => _members;
        }

        /// <summary>
        /// The same class handle as class_ref, from the same table.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// The managed type registered with _members, which is this class.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Activation constructor used when a Java reference must be wrapped, such as the result of
        /// Copy; transfer says whether the wrapper owns javaReference.
        /// </summary>
        internal TeamNewsResponse (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance from a string-keyed player map, a news list, a
        /// Java.Lang.Integer total and a source string, in that signature order. All four may be
        /// null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/Map;Ljava/util/List;Ljava/lang/Integer;Ljava/lang/String;)V", "")]
        public unsafe TeamNewsResponse (global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>? playersById, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.News>? playerNews, global::Java.Lang.Integer? total, string? source) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means a Java object is bound to this wrapper, so no second one
            // is created.
            if (Handle != IntPtr.Zero)
                return;

            // Map and list become local references owned by this constructor until the finally
            // block.
            var p0 = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.ToLocalJniHandle (playersById);
            var p1 = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.News>.ToLocalJniHandle (playerNews);
            // The managed string is copied into a new Java string; p3 is a local reference this
            // constructor must delete.
            var p3 = global::Android.Runtime.JNIEnv.NewString (source);
            try {
                // Four slots in signature order: Map, List, Integer, String.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                // total is already a Java object, so its handle is passed directly; a null total
                // becomes a zero handle, a Java null, rather than a number such as 0.
                __args [2] = new JniArgumentValue ((total == null) ? IntPtr.Zero : ((global::Java.Lang.Object) total).Handle);
                __args [3] = new JniArgumentValue (p3);
                // Starts creation for GetType's type and returns a local reference to the new Java
                // object.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;Ljava/util/List;Ljava/lang/Integer;Ljava/lang/String;)V", this.GetType (), __args);
                // The wrapper takes ownership of that reference before FinishCreateInstance
                // completes construction on the same object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;Ljava/util/List;Ljava/lang/Integer;Ljava/lang/String;)V", this, __args);
            } finally {
                // Runs even if creation throws, deleting all three converted references, including
                // the Java string.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (p3);
                // Keeps the map, the list and total reachable through the call; source is not
                // listed, since Java received the separate string copy p3 and never the managed
                // string.
                global::System.GC.KeepAlive (playersById);
                global::System.GC.KeepAlive (playerNews);
                global::System.GC.KeepAlive (total);
            }
        }

        /// <summary>
        /// Shared by every instance; keys join name and signature, for example "getSource" and
        /// "()Ljava/lang/String;" give "getSource.()Ljava/lang/String;".
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamNewsResponse", typeof (TeamNewsResponse));

        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.News> PlayerNews {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamNewsResponse']/method[@name='getPlayerNews' and count(parameter)=0]"
            [Register ("getPlayerNews", "()Ljava/util/List;", "")]
            get {
                const string __id = "getPlayerNews.()Ljava/util/List;";
                // Each read is one JNI call; keep the result when it is used repeatedly.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // The list wrapper takes ownership of the returned local reference.
                return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.News>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer> PlayersById {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamNewsResponse']/method[@name='getPlayersById' and count(parameter)=0]"
            [Register ("getPlayersById", "()Ljava/util/Map;", "")]
            get {
                const string __id = "getPlayersById.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Keys are plain strings here, unlike the Integer-keyed map elsewhere in this
                // namespace.
                return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string? Source {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamNewsResponse']/method[@name='getSource' and count(parameter)=0]"
            [Register ("getSource", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getSource.()Ljava/lang/String;";
                // Returns a java/lang/String reference, possibly null, as the string? type allows.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // GetString turns the Java string into a managed string and, under
                // TransferLocalRef, takes ownership of the returned reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Java.Lang.Integer? Total {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamNewsResponse']/method[@name='getTotal' and count(parameter)=0]"
            [Register ("getTotal", "()Ljava/lang/Integer;", "")]
            get {
                const string __id = "getTotal.()Ljava/lang/Integer;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // The total comes back as a Java.Lang.Integer box, not an int, so a null Java
                // value can still be told apart from any number.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamNewsResponse']/method[@name='component1' and count(parameter)=0]"
        [Register ("component1", "()Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer> Component1 ()
        {
            // Each ComponentN returns the type of the Nth constructor parameter: map, news list,
            // total, then source, each under its own key.
            const string __id = "component1.()Ljava/util/Map;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamNewsResponse']/method[@name='component2' and count(parameter)=0]"
        [Register ("component2", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.News> Component2 ()
        {
            // Second position, the News list, wrapped like PlayerNews.
            const string __id = "component2.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.News>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamNewsResponse']/method[@name='component3' and count(parameter)=0]"
        [Register ("component3", "()Ljava/lang/Integer;", "")]
        public unsafe global::Java.Lang.Integer? Component3 ()
        {
            // Third position, the boxed total, wrapped through GetObject like Total.
            const string __id = "component3.()Ljava/lang/Integer;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamNewsResponse']/method[@name='component4' and count(parameter)=0]"
        [Register ("component4", "()Ljava/lang/String;", "")]
        public unsafe string? Component4 ()
        {
            // Fourth position, the source string, read through GetString like Source.
            const string __id = "component4.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamNewsResponse']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.util.Map'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.String']]"
        [Register ("copy", "(Ljava/util/Map;Ljava/util/List;Ljava/lang/Integer;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamNewsResponse;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.TeamNewsResponse? Copy (global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>? playersById, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.News>? playerNews, global::Java.Lang.Integer? total, string? source)
        {
            // Same conversions as the constructor, but Java's copy is called on this instance and
            // its result is wrapped as a managed peer.
            var p0 = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.ToLocalJniHandle (playersById);
            var p1 = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.News>.ToLocalJniHandle (playerNews);
            // A fresh Java string for source, deleted in the finally block.
            var p3 = global::Android.Runtime.JNIEnv.NewString (source);
            try {
                // Argument order follows the copy signature: Map, List, Integer, String.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue ((total == null) ? IntPtr.Zero : ((global::Java.Lang.Object) total).Handle);
                __args [3] = new JniArgumentValue (p3);
                const string __id = "copy.(Ljava/util/Map;Ljava/util/List;Ljava/lang/Integer;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamNewsResponse;";
                // Invokes copy on this object; the returned local reference is handed to GetObject
                // with TransferLocalRef, so it is not deleted here.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.TeamNewsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the three converted references, including the string, whether the call
                // returned or threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (p3);
                // As in the constructor, source needs no KeepAlive because only its Java copy p3
                // reached the call.
                global::System.GC.KeepAlive (playersById);
                global::System.GC.KeepAlive (playerNews);
                global::System.GC.KeepAlive (total);
            }
        }

    }
}

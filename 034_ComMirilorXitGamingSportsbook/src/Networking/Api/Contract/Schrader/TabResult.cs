/*
 * Wraps a Java TabResult object that groups a tab's id and name with event, prop-market,
 * outright-market, navigation, link and league results, plus a map from string keys to lists of
 * WebSocketSubscriptionParameters. Construction and Copy share one pattern: the two strings and
 * the map become fresh JNI local references, while the six result objects are passed by their
 * existing handles, or zero when null. All nine values go into a stack array in signature order,
 * and the temporary references are deleted in finally while GC.KeepAlive holds every managed
 * argument until the call returns. Each property getter and ComponentN method makes a non-virtual
 * JNI call to the matching Java method through the static _members table and wraps the returned
 * local reference, taking ownership of it. Nothing is cached in managed code, so each read crosses
 * into Java again.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader {
    /// <summary>
    /// <para>Class that defines the Xit market group response</para>
    /// </summary>
    /// <java-name>com/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/TabResult</java-name>
    [global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/TabResult", DoNotGenerateAcw=true)]
    public sealed class TabResult : global::Java.Lang.Object {
        /// <summary>
        /// Exposes the JNI class reference held by _members to code in the same assembly; it is the
        /// same handle ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the shared _members table it uses to resolve this
        /// class's Java members.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Required to preserve Java interface implementations")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Required to preserve Java interface implementations")]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Reports the Java class of this binding to the base, read from _members.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Required to preserve Java interface implementations")]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Reports TabResult as the managed type paired with that Java class.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java TabResult already exists and needs a managed wrapper; no Java
        /// constructor runs, and transfer decides whether the wrapper owns the reference.
        /// </summary>
        internal TabResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// <para>Class that defines the Xit market group response</para>
        /// </summary>
        /// <java-name>TabResult</java-name>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/EventResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LeagueResults;Ljava/util/Map;)V", "")]
        public unsafe TabResult (string tabId, string tabName, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.EventResults eventResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.MarketResults propMarketResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.MarketResults outrightMarketResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.NavigationResults navigationResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LinkResults linkResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LeagueResults leagueResults, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>> websocketSubscriptionPartials) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves the handle at zero; a non-zero handle means a Java object is
            // already attached, so creating another one is skipped.
            if (Handle != IntPtr.Zero)
                return;
            // Java copies of the two strings; these are local references this method owns and must
            // delete.
            IntPtr native_tabId = JNIEnv.NewString (tabId);
            IntPtr native_tabName = JNIEnv.NewString (tabName);
            // Converts the managed dictionary to a Java Map local reference; it is freed in
            // finally, after the constructor has run.
            IntPtr native_websocketSubscriptionPartials = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>>.ToLocalJniHandle (websocketSubscriptionPartials);
            try {
                // Nine slots, one per parameter in the constructor signature; the index order must
                // follow that signature exactly.
                JniArgumentValue* __args = stackalloc JniArgumentValue [9];
                __args [0] = new JniArgumentValue (native_tabId);
                __args [1] = new JniArgumentValue (native_tabName);
                // Result objects are already Java peers, so their existing handles are passed
                // directly and there is no new reference to free; a null argument becomes
                // IntPtr.Zero, which reaches Java as null.
                __args [2] = new JniArgumentValue ((eventResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventResults).Handle);
                // Slots 3 and 4 are both MarketResults, so swapping propMarketResults and
                // outrightMarketResults would still match the signature and raise no error, while
                // each value lands in the other's place.
                __args [3] = new JniArgumentValue ((propMarketResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propMarketResults).Handle);
                __args [4] = new JniArgumentValue ((outrightMarketResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outrightMarketResults).Handle);
                __args [5] = new JniArgumentValue ((navigationResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigationResults).Handle);
                __args [6] = new JniArgumentValue ((linkResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) linkResults).Handle);
                __args [7] = new JniArgumentValue ((leagueResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leagueResults).Handle);
                // The map goes last, matching the trailing Ljava/util/Map; in the signature.
                __args [8] = new JniArgumentValue (native_websocketSubscriptionPartials);
                // Creates the Java object for this exact signature, which must equal both the
                // Register attribute's signature and the one passed to FinishCreateInstance.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/EventResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LeagueResults;Ljava/util/Map;)V", this.GetType (), __args);
                // Binds the new Java object to this wrapper, with ownership of its local
                // reference, before construction is finished.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Finishes construction on the already-bound instance with the same nine
                // arguments, so the argument array and the three temporary references must still
                // be valid at this point.
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/EventResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LeagueResults;Ljava/util/Map;)V", this, __args);
            } finally {
                // Only the references this method created are deleted; the result objects' handles
                // belong to their own wrappers and are left alone.
                JNIEnv.DeleteLocalRef (native_tabId);
                JNIEnv.DeleteLocalRef (native_tabName);
                JNIEnv.DeleteLocalRef (native_websocketSubscriptionPartials);
                // Every managed argument stays reachable until here, because JNI received only raw
                // handles and a collected wrapper could release its Java object in the middle of
                // the call.
                GC.KeepAlive (eventResults);
                GC.KeepAlive (propMarketResults);
                GC.KeepAlive (outrightMarketResults);
                GC.KeepAlive (navigationResults);
                GC.KeepAlive (linkResults);
                GC.KeepAlive (leagueResults);
                GC.KeepAlive (websocketSubscriptionPartials);
            }
        }

        /// <summary>
        /// Per-class lookup table for the Java class name below; each __id string is resolved
        /// through it, so a renamed Java class or a changed signature breaks those lookups at run
        /// time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/TabResult", typeof (TabResult));
        /// <summary>
        /// Calls the Java getter on every read; nothing is stored on the managed side.
        /// </summary>
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.EventResults EventResults {
            [global::Android.Runtime.Register ("getEventResults", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/EventResults;", "")]
            get {
                const string __id = "getEventResults.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/EventResults;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // GetObject wraps the returned reference as EventResults and takes ownership
                    // of it.
                    return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.EventResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Same non-virtual getter pattern as EventResults, used here for the league results.
        /// </summary>
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LeagueResults LeagueResults {
            [global::Android.Runtime.Register ("getLeagueResults", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LeagueResults;", "")]
            get {
                const string __id = "getLeagueResults.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LeagueResults;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LeagueResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Link results, read through getLinkResults with the same ownership handling.
        /// </summary>
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LinkResults LinkResults {
            [global::Android.Runtime.Register ("getLinkResults", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;", "")]
            get {
                const string __id = "getLinkResults.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LinkResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Navigation results from getNavigationResults; the returned local reference becomes owned
        /// by the wrapper.
        /// </summary>
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.NavigationResults NavigationResults {
            [global::Android.Runtime.Register ("getNavigationResults", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;", "")]
            get {
                const string __id = "getNavigationResults.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.NavigationResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Outright markets share the MarketResults type with PropMarketResults; only the Java
        /// method name tells the two apart.
        /// </summary>
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.MarketResults OutrightMarketResults {
            [global::Android.Runtime.Register ("getOutrightMarketResults", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;", "")]
            get {
                const string __id = "getOutrightMarketResults.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.MarketResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Prop markets come from getPropMarketResults, a different Java getter that returns the
        /// same type as OutrightMarketResults.
        /// </summary>
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.MarketResults PropMarketResults {
            [global::Android.Runtime.Register ("getPropMarketResults", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;", "")]
            get {
                const string __id = "getPropMarketResults.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.MarketResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Tab id as a managed string, converted from the Java String the getter returns.
        /// </summary>
        public unsafe string TabId {
            [global::Android.Runtime.Register ("getTabId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getTabId.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // GetString converts the Java string into a managed string and, with
                    // TransferLocalRef, frees the local reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Tab name, read the same way as TabId through a separate Java getter.
        /// </summary>
        public unsafe string TabName {
            [global::Android.Runtime.Register ("getTabName", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getTabName.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Map from string keys to lists of WebSocketSubscriptionParameters, as returned by
        /// getWebsocketSubscriptionPartials.
        /// </summary>
        public unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>> WebsocketSubscriptionPartials {
            [global::Android.Runtime.Register ("getWebsocketSubscriptionPartials", "()Ljava/util/Map;", "")]
            get {
                const string __id = "getWebsocketSubscriptionPartials.()Ljava/util/Map;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // Wraps the Java Map as a managed IDictionary and takes ownership of the
                    // returned reference.
                    return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// component1 and component2 both return String, like TabId and TabName; which values they
        /// return is decided by the Java class.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1 ()
        {
            const string __id = "component1.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Second String accessor, with the same conversion and ownership handling as Component1.
        /// </summary>
        [global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
        public unsafe string Component2 ()
        {
            const string __id = "component2.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// component3 returns EventResults, the same type as the third constructor parameter.
        /// </summary>
        [global::Android.Runtime.Register ("component3", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/EventResults;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.EventResults Component3 ()
        {
            const string __id = "component3.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/EventResults;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.EventResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// component4 and component5 both return MarketResults; nothing in the managed code tells
        /// prop from outright here, so the named properties are the clearer way to read them.
        /// </summary>
        [global::Android.Runtime.Register ("component4", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.MarketResults Component4 ()
        {
            const string __id = "component4.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.MarketResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Second MarketResults accessor, resolved through its own __id.
        /// </summary>
        [global::Android.Runtime.Register ("component5", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.MarketResults Component5 ()
        {
            const string __id = "component5.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.MarketResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// component6 returns NavigationResults, the type of the sixth constructor parameter.
        /// </summary>
        [global::Android.Runtime.Register ("component6", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.NavigationResults Component6 ()
        {
            const string __id = "component6.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.NavigationResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// component7 returns LinkResults, matching the seventh constructor parameter's type.
        /// </summary>
        [global::Android.Runtime.Register ("component7", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LinkResults Component7 ()
        {
            const string __id = "component7.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LinkResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// component8 returns LeagueResults, matching the eighth constructor parameter's type.
        /// </summary>
        [global::Android.Runtime.Register ("component8", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LeagueResults;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LeagueResults Component8 ()
        {
            const string __id = "component8.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LeagueResults;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LeagueResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// component9 returns the Map wrapped as a dictionary, the type of the last constructor
        /// parameter.
        /// </summary>
        [global::Android.Runtime.Register ("component9", "()Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>> Component9 ()
        {
            const string __id = "component9.()Ljava/util/Map;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Asks this Java object for a new TabResult built from the nine given values and returns
        /// it wrapped in managed code; the arguments are marshalled exactly as in the public
        /// constructor.
        /// </summary>
        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/EventResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LeagueResults;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/TabResult;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.TabResult Copy (string tabId, string tabName, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.EventResults eventResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.MarketResults propMarketResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.MarketResults outrightMarketResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.NavigationResults navigationResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LinkResults linkResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LeagueResults leagueResults, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>> websocketSubscriptionPartials)
        {
            // Method key combining the Java name and the full signature; it must match the
            // Register attribute above.
            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/EventResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LeagueResults;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/TabResult;";
            // Temporary Java strings and map, owned by this method and deleted in finally.
            IntPtr native_tabId = JNIEnv.NewString (tabId);
            IntPtr native_tabName = JNIEnv.NewString (tabName);
            IntPtr native_websocketSubscriptionPartials = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>>.ToLocalJniHandle (websocketSubscriptionPartials);
            try {
                // Argument order follows the copy signature, which lists the same nine types in
                // the same order as the constructor.
                JniArgumentValue* __args = stackalloc JniArgumentValue [9];
                __args [0] = new JniArgumentValue (native_tabId);
                __args [1] = new JniArgumentValue (native_tabName);
                __args [2] = new JniArgumentValue ((eventResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventResults).Handle);
                // Same prop-before-outright order as the constructor; both are MarketResults, so a
                // swap would not be caught.
                __args [3] = new JniArgumentValue ((propMarketResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) propMarketResults).Handle);
                __args [4] = new JniArgumentValue ((outrightMarketResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outrightMarketResults).Handle);
                __args [5] = new JniArgumentValue ((navigationResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigationResults).Handle);
                __args [6] = new JniArgumentValue ((linkResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) linkResults).Handle);
                __args [7] = new JniArgumentValue ((leagueResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leagueResults).Handle);
                __args [8] = new JniArgumentValue (native_websocketSubscriptionPartials);
                // Non-virtual call to this class's Java copy method with the nine arguments.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Wraps the returned reference as a TabResult and takes ownership of it.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.TabResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the three temporaries after the call; the returned object's reference is
                // not among them.
                JNIEnv.DeleteLocalRef (native_tabId);
                JNIEnv.DeleteLocalRef (native_tabName);
                JNIEnv.DeleteLocalRef (native_websocketSubscriptionPartials);
                GC.KeepAlive (eventResults);
                GC.KeepAlive (propMarketResults);
                GC.KeepAlive (outrightMarketResults);
                GC.KeepAlive (navigationResults);
                GC.KeepAlive (linkResults);
                GC.KeepAlive (leagueResults);
                // Keeps the dictionary alive until Java has finished with the Map built from it.
                GC.KeepAlive (websocketSubscriptionPartials);
            }
        }
    }
}

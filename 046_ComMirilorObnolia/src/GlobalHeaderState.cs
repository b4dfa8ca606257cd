/*
 * Wraps a Java GlobalHeaderState object so managed code can build one from twelve values, read
 * them back and derive changed copies. Every member forwards to Java through the shared _members
 * cache. The public constructor and Copy marshal their arguments into a twelve-slot JNI argument
 * array. Each getter and ComponentN method makes one argument-less nonvirtual call and wraps the
 * reference it gets back. No value is kept on the managed side, so each read crosses into Java
 * again. Every read needs the wrapper to already hold a Java handle, which either constructor
 * supplies.
 */
using Android.Runtime;
using Com.Mirilor.Mobilebase;
using Com.Mirilor.Obnolia.Balance;
using Com.Mirilor.Obnolia.Channelswitcher;
using Com.Mirilor.Obnolia.Notification;
using Com.Mirilor.Obnolia.Profile;
using Java.Interop;
using Java.Util;
using System;

namespace Com.Mirilor.Obnolia {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia']/class[@name='GlobalHeaderState']"
    [global::Android.Runtime.Register ("com/mirilor/obnolia/GlobalHeaderState", DoNotGenerateAcw=true)]
    public sealed class GlobalHeaderState : global::Java.Lang.Object {
        /// <summary>
        /// Caches JNI lookups for com/mirilor/obnolia/GlobalHeaderState. Every member below
        /// resolves its Java method by its __id string, so each string must match the Java
        /// signature exactly, or the first call fails at runtime.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderState", typeof (GlobalHeaderState));

        /// <summary>
        /// Gives other code in this assembly the Java class handle held by _members, so they can
        /// make JNI calls against this class without a second lookup.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this class's Java class handle and managed type
        /// to the Java.Lang.Object base.
        /// </summary>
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
        /// Wraps a Java GlobalHeaderState that already exists, for example one returned by Copy
        /// through GetObject. No Java constructor runs here. The transfer value decides whether
        /// this wrapper takes ownership of javaReference.
        /// </summary>
        internal GlobalHeaderState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java GlobalHeaderState from the twelve values in the order the Java
        /// constructor declares them. The base call starts with no handle, and the body then
        /// creates the Java object and attaches it to this wrapper.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/obnolia/profile/UserInfo;Lcom/mirilor/obnolia/balance/BalanceData;Lcom/mirilor/obnolia/notification/NotificationData;Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherState;ZLjava/lang/String;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;ZLjava/util/Map;Ljava/util/Map;Z)V", "")]
        public unsafe GlobalHeaderState (global::Com.Mirilor.Obnolia.Profile.UserInfo userInfo, global::Com.Mirilor.Obnolia.Balance.BalanceData balanceData, global::Com.Mirilor.Obnolia.Notification.NotificationData notificationData, global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherData channelSwitcherData, global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherState channelSwitcherState, bool isDarkMode, string pageTitle, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost appHost, bool isLocalDebug, global::System.Collections.Generic.IDictionary<string, string> experiments, global::System.Collections.Generic.IDictionary<string, string> remoteConfig, bool isChannelChangerEnabled) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The signature lists five object types, then Z, a String, the app host, Z, two Maps
            // and a final Z. The argument slots below must follow this exact order and these exact
            // types.
            const string __id = "(Lcom/mirilor/obnolia/profile/UserInfo;Lcom/mirilor/obnolia/balance/BalanceData;Lcom/mirilor/obnolia/notification/NotificationData;Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherState;ZLjava/lang/String;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;ZLjava/util/Map;Ljava/util/Map;Z)V";

            // A nonzero handle means a Java peer is already attached to this instance. In that
            // case the constructor returns early so it does not create and bind a second Java
            // object.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // The string and the two dictionaries have no Java handle of their own, so they are
            // turned into JNI local references first. They are created before the try, and the
            // finally block releases all three after the call.
            IntPtr native_pageTitle = JNIEnv.NewString (pageTitle);
            IntPtr native_experiments = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (experiments);
            IntPtr native_remoteConfig = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (remoteConfig);
            try {
                // The twelve slots sit on the stack only for this call. Index k holds the k-th
                // constructor parameter, so the index of any slot must change together with __id.
                JniArgumentValue* __args = stackalloc JniArgumentValue [12];
                // A null wrapper is sent as a zero handle, which Java receives as null. Otherwise
                // the raw handle of the existing Java peer is passed.
                __args [0] = new JniArgumentValue ((userInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userInfo).Handle);
                __args [1] = new JniArgumentValue ((balanceData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) balanceData).Handle);
                __args [2] = new JniArgumentValue ((notificationData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notificationData).Handle);
                __args [3] = new JniArgumentValue ((channelSwitcherData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelSwitcherData).Handle);
                __args [4] = new JniArgumentValue ((channelSwitcherState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelSwitcherState).Handle);
                // Booleans go straight into their slots as JNI booleans. Here slot 5 matches the
                // first Z in the signature, after the five object parameters.
                __args [5] = new JniArgumentValue (isDarkMode);
                __args [6] = new JniArgumentValue (native_pageTitle);
                __args [7] = new JniArgumentValue ((appHost == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appHost).Handle);
                __args [8] = new JniArgumentValue (isLocalDebug);
                __args [9] = new JniArgumentValue (native_experiments);
                __args [10] = new JniArgumentValue (native_remoteConfig);
                __args [11] = new JniArgumentValue (isChannelChangerEnabled);
                // Starts creating a Java instance of this runtime type using the constructor that
                // __id names. The twelve prepared arguments are passed through.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // Binds the returned reference to this wrapper. TransferLocalRef hands the local
                // reference over to the wrapper, so no separate delete is needed. This must happen
                // between the start and finish calls so the object is already bound when
                // FinishCreateInstance runs.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes the creation that StartCreateInstance began, using the same
                // constructor signature and arguments.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Frees the three temporary local references whether or not the Java constructor
                // throws, so repeated construction does not pile up local references.
                JNIEnv.DeleteLocalRef (native_pageTitle);
                JNIEnv.DeleteLocalRef (native_experiments);
                JNIEnv.DeleteLocalRef (native_remoteConfig);
                // Only raw handles went into the argument slots, so nothing else keeps these
                // managed wrappers reachable. Holding them until the finally block stops them from
                // being collected, and their Java references released, while Java still uses the
                // handles.
                GC.KeepAlive (userInfo);
                GC.KeepAlive (balanceData);
                GC.KeepAlive (notificationData);
                GC.KeepAlive (channelSwitcherData);
                GC.KeepAlive (channelSwitcherState);
                GC.KeepAlive (appHost);
                GC.KeepAlive (experiments);
                GC.KeepAlive (remoteConfig);
            }
        }

        /// <summary>
        /// Each object getter follows the same path. It makes a nonvirtual call to the Java getter
        /// on this object, then GetObject wraps the returned local reference and takes it over. A
        /// null Java result gives null.
        /// </summary>
        public unsafe global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost AppHost {
            [global::Android.Runtime.Register ("getAppHost", "()Lcom/mirilor/mobilebase/DKMobileBaseAppHost;", "")]
            get {
                const string __id = "getAppHost.()Lcom/mirilor/mobilebase/DKMobileBaseAppHost;";

                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Com.Mirilor.Obnolia.Balance.BalanceData BalanceData {
            [global::Android.Runtime.Register ("getBalanceData", "()Lcom/mirilor/obnolia/balance/BalanceData;", "")]
            get {
                const string __id = "getBalanceData.()Lcom/mirilor/obnolia/balance/BalanceData;";

                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Balance.BalanceData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherData ChannelSwitcherData {
            [global::Android.Runtime.Register ("getChannelSwitcherData", "()Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;", "")]
            get {
                const string __id = "getChannelSwitcherData.()Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;";

                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherState ChannelSwitcherState {
            [global::Android.Runtime.Register ("getChannelSwitcherState", "()Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherState;", "")]
            get {
                const string __id = "getChannelSwitcherState.()Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherState;";

                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps the Java Map returned by getExperiments as an IDictionary of strings. The wrapper
        /// takes ownership of the local reference.
        /// </summary>
        public unsafe global::System.Collections.Generic.IDictionary<string, string> Experiments {
            [global::Android.Runtime.Register ("getExperiments", "()Ljava/util/Map;", "")]
            get {
                const string __id = "getExperiments.()Ljava/util/Map;";

                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Boolean getters return the JNI boolean result directly, so no reference needs to be
        /// freed.
        /// </summary>
        public unsafe bool IsChannelChangerEnabled {
            [global::Android.Runtime.Register ("isChannelChangerEnabled", "()Z", "")]
            get {
                const string __id = "isChannelChangerEnabled.()Z";

                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            }
        }

        public unsafe bool IsDarkMode {
            [global::Android.Runtime.Register ("isDarkMode", "()Z", "")]
            get {
                const string __id = "isDarkMode.()Z";

                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            }
        }

        public unsafe bool IsLocalDebug {
            [global::Android.Runtime.Register ("isLocalDebug", "()Z", "")]
            get {
                const string __id = "isLocalDebug.()Z";

                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            }
        }

        public unsafe global::Com.Mirilor.Obnolia.Notification.NotificationData NotificationData {
            [global::Android.Runtime.Register ("getNotificationData", "()Lcom/mirilor/obnolia/notification/NotificationData;", "")]
            get {
                const string __id = "getNotificationData.()Lcom/mirilor/obnolia/notification/NotificationData;";

                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Notification.NotificationData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNIEnv.GetString turns the returned Java string into a .NET string. Because of
        /// TransferLocalRef it also takes over the local reference.
        /// </summary>
        public unsafe string PageTitle {
            [global::Android.Runtime.Register ("getPageTitle", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getPageTitle.()Ljava/lang/String;";

                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Works the same way as Experiments but calls getRemoteConfig, the other Map.
        /// </summary>
        public unsafe global::System.Collections.Generic.IDictionary<string, string> RemoteConfig {
            [global::Android.Runtime.Register ("getRemoteConfig", "()Ljava/util/Map;", "")]
            get {
                const string __id = "getRemoteConfig.()Ljava/util/Map;";

                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Com.Mirilor.Obnolia.Profile.UserInfo UserInfo {
            [global::Android.Runtime.Register ("getUserInfo", "()Lcom/mirilor/obnolia/profile/UserInfo;", "")]
            get {
                const string __id = "getUserInfo.()Lcom/mirilor/obnolia/profile/UserInfo;";

                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Profile.UserInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// ComponentN calls the Java method componentN. The return types follow the constructor's
        /// parameter order: 1 is UserInfo, 7 is the String, 10 and 11 are the Maps, and 6, 9 and 12
        /// are booleans. Each one makes the same single nonvirtual call as the getters.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()Lcom/mirilor/obnolia/profile/UserInfo;", "")]
        public unsafe global::Com.Mirilor.Obnolia.Profile.UserInfo Component1 ()
        {
            const string __id = "component1.()Lcom/mirilor/obnolia/profile/UserInfo;";

            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Profile.UserInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Returns the Map from component10, wrapped in the same way as Experiments.
        /// </summary>
        [global::Android.Runtime.Register ("component10", "()Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, string> Component10 ()
        {
            const string __id = "component10.()Ljava/util/Map;";

            return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component11", "()Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, string> Component11 ()
        {
            const string __id = "component11.()Ljava/util/Map;";

            return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Returns the JNI boolean from component12 directly.
        /// </summary>
        [global::Android.Runtime.Register ("component12", "()Z", "")]
        public unsafe bool Component12 ()
        {
            const string __id = "component12.()Z";

            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        }

        [global::Android.Runtime.Register ("component2", "()Lcom/mirilor/obnolia/balance/BalanceData;", "")]
        public unsafe global::Com.Mirilor.Obnolia.Balance.BalanceData Component2 ()
        {
            const string __id = "component2.()Lcom/mirilor/obnolia/balance/BalanceData;";

            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Balance.BalanceData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component3", "()Lcom/mirilor/obnolia/notification/NotificationData;", "")]
        public unsafe global::Com.Mirilor.Obnolia.Notification.NotificationData Component3 ()
        {
            const string __id = "component3.()Lcom/mirilor/obnolia/notification/NotificationData;";

            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Notification.NotificationData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component4", "()Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;", "")]
        public unsafe global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherData Component4 ()
        {
            const string __id = "component4.()Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;";

            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component5", "()Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherState;", "")]
        public unsafe global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherState Component5 ()
        {
            const string __id = "component5.()Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherState;";

            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component6", "()Z", "")]
        public unsafe bool Component6 ()
        {
            const string __id = "component6.()Z";

            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        }

        /// <summary>
        /// Converts the Java string from component7 in the same way as PageTitle.
        /// </summary>
        [global::Android.Runtime.Register ("component7", "()Ljava/lang/String;", "")]
        public unsafe string Component7 ()
        {
            const string __id = "component7.()Ljava/lang/String;";

            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component8", "()Lcom/mirilor/mobilebase/DKMobileBaseAppHost;", "")]
        public unsafe global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost Component8 ()
        {
            const string __id = "component8.()Lcom/mirilor/mobilebase/DKMobileBaseAppHost;";

            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component9", "()Z", "")]
        public unsafe bool Component9 ()
        {
            const string __id = "component9.()Z";

            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        }

        /// <summary>
        /// Asks the Java object for a GlobalHeaderState built from the twelve given values and
        /// returns it. It is wrapped as a separate managed peer, and this instance is left as it
        /// is. No argument is filled in on the managed side, so to change one value the caller
        /// passes the other eleven, for example read from the getters.
        /// </summary>
        [global::Android.Runtime.Register ("copy", "(Lcom/mirilor/obnolia/profile/UserInfo;Lcom/mirilor/obnolia/balance/BalanceData;Lcom/mirilor/obnolia/notification/NotificationData;Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherState;ZLjava/lang/String;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;ZLjava/util/Map;Ljava/util/Map;Z)Lcom/mirilor/obnolia/GlobalHeaderState;", "")]
        public unsafe global::Com.Mirilor.Obnolia.GlobalHeaderState Copy (global::Com.Mirilor.Obnolia.Profile.UserInfo userInfo, global::Com.Mirilor.Obnolia.Balance.BalanceData balanceData, global::Com.Mirilor.Obnolia.Notification.NotificationData notificationData, global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherData channelSwitcherData, global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherState channelSwitcherState, bool isDarkMode, string pageTitle, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost appHost, bool isLocalDebug, global::System.Collections.Generic.IDictionary<string, string> experiments, global::System.Collections.Generic.IDictionary<string, string> remoteConfig, bool isChannelChangerEnabled)
        {
            const string __id = "copy.(Lcom/mirilor/obnolia/profile/UserInfo;Lcom/mirilor/obnolia/balance/BalanceData;Lcom/mirilor/obnolia/notification/NotificationData;Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherState;ZLjava/lang/String;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;ZLjava/util/Map;Ljava/util/Map;Z)Lcom/mirilor/obnolia/GlobalHeaderState;";
            // Marshals the string and the two maps exactly as the constructor does. The slot order
            // below follows the copy signature in __id.
            IntPtr native_pageTitle = JNIEnv.NewString (pageTitle);
            IntPtr native_experiments = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (experiments);
            IntPtr native_remoteConfig = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (remoteConfig);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [12];
                __args [0] = new JniArgumentValue ((userInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userInfo).Handle);
                __args [1] = new JniArgumentValue ((balanceData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) balanceData).Handle);
                __args [2] = new JniArgumentValue ((notificationData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notificationData).Handle);
                __args [3] = new JniArgumentValue ((channelSwitcherData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelSwitcherData).Handle);
                __args [4] = new JniArgumentValue ((channelSwitcherState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelSwitcherState).Handle);
                __args [5] = new JniArgumentValue (isDarkMode);
                __args [6] = new JniArgumentValue (native_pageTitle);
                __args [7] = new JniArgumentValue ((appHost == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appHost).Handle);
                __args [8] = new JniArgumentValue (isLocalDebug);
                __args [9] = new JniArgumentValue (native_experiments);
                __args [10] = new JniArgumentValue (native_remoteConfig);
                __args [11] = new JniArgumentValue (isChannelChangerEnabled);
                // A nonvirtual call runs GlobalHeaderState's own Java copy method on this object
                // with all twelve arguments.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Returns the existing peer for that Java object if there is one, or a new wrapper
                // made through the internal handle constructor. The wrapper takes over the local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.GlobalHeaderState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs after the return value has been computed, so the temporary references and
                // the kept-alive arguments stay valid for the whole Java call.
                JNIEnv.DeleteLocalRef (native_pageTitle);
                JNIEnv.DeleteLocalRef (native_experiments);
                JNIEnv.DeleteLocalRef (native_remoteConfig);
                GC.KeepAlive (userInfo);
                GC.KeepAlive (balanceData);
                GC.KeepAlive (notificationData);
                GC.KeepAlive (channelSwitcherData);
                GC.KeepAlive (channelSwitcherState);
                GC.KeepAlive (appHost);
                GC.KeepAlive (experiments);
                GC.KeepAlive (remoteConfig);
            }
        }
    }
}

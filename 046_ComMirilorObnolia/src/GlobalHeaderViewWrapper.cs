/*
 * Binds the Java view com/mirilor/obnolia/GlobalHeaderViewWrapper, an Android FrameLayout, so that
 * C# code can create the header view and read or replace its view model and deeplink dispatcher.
 * Each of the two public constructors packs its arguments into a JNI argument array, allocates the
 * Java object, binds it to this wrapper and then runs the Java constructor. The two constructors
 * differ only in the isLocalDebug flag, which gives thirteen arguments in one and twelve in the
 * other. Strings and dictionaries become temporary local references that finally blocks free, and
 * GC.KeepAlive keeps managed arguments reachable until the Java call returns. Both properties
 * forward to Java getters and setters through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia
{
    /// <summary>
    /// DoNotGenerateAcw=true: the Java view class already exists, so no Java callable wrapper is
    /// generated for it.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/obnolia/GlobalHeaderViewWrapper", DoNotGenerateAcw=true)]
    public sealed class GlobalHeaderViewWrapper : global::Android.Widget.FrameLayout
    {
        /// <summary>
        /// JNI class handle from _members, for other binding code in the assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the inherited binding code this class's member table rather than the one for
        /// FrameLayout.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this binding
        /// stands for; the inherited binding code compares them against the runtime type of the
        /// object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java view that already exists; transfer says whether the
        /// wrapper takes over the given reference.
        /// </summary>
        internal GlobalHeaderViewWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The descriptor lists the thirteen Java parameters in order: Z marks the two booleans,
        /// and java/util/Map marks the two dictionaries.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/mirilor/obnolia/profile/UserInfo;Lcom/mirilor/obnolia/balance/BalanceData;Lcom/mirilor/obnolia/notification/NotificationData;Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;ZLjava/lang/String;Lcom/mirilor/obnolia/GlobalHeaderClient;Lcom/mirilor/obnolia/GlobalHeaderCallbacks;ZLjava/util/Map;Ljava/util/Map;)V", "")]
        public unsafe GlobalHeaderViewWrapper (global::Android.Content.Context context, global::Com.Mirilor.Obnolia.Profile.UserInfo userInfo, global::Com.Mirilor.Obnolia.Balance.BalanceData balanceData, global::Com.Mirilor.Obnolia.Notification.NotificationData notificationData, global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherData channelSwitcherData, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost appHost, bool isDarkMode, string pageTitle, global::Com.Mirilor.Obnolia.IGlobalHeaderClient globalHeaderClient, global::Com.Mirilor.Obnolia.GlobalHeaderCallbacks globalHeaderCallbacks, bool isLocalDebug, global::System.Collections.Generic.IDictionary<string, string> experiments, global::System.Collections.Generic.IDictionary<string, string> remoteConfig) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java peer is attached, so the constructor must
            // not create a second Java view.
            if (Handle != IntPtr.Zero)
                return;

            // pageTitle becomes a Java string, and each dictionary is converted into a
            // java.util.Map. All three are local references that the finally block deletes.
            IntPtr native_pageTitle = global::Android.Runtime.JNIEnv.NewString (pageTitle);
            IntPtr native_experiments = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (experiments);
            IntPtr native_remoteConfig = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (remoteConfig);
            try {
            	// There are thirteen slots, one per Java parameter, in signature order. Swapping
            	// two entries would pass a value of the wrong type to the Java constructor.
            	JniArgumentValue* __args = stackalloc JniArgumentValue [13];
            	// A null argument is sent as a zero handle, which Java receives as null.
            	__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            	__args [1] = new JniArgumentValue ((userInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userInfo).Handle);
            	__args [2] = new JniArgumentValue ((balanceData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) balanceData).Handle);
            	__args [3] = new JniArgumentValue ((notificationData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notificationData).Handle);
            	__args [4] = new JniArgumentValue ((channelSwitcherData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelSwitcherData).Handle);
            	__args [5] = new JniArgumentValue ((appHost == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appHost).Handle);
            	// The boolean matches the first Z in the signature. isLocalDebug at index 10
            	// matches the second.
            	__args [6] = new JniArgumentValue (isDarkMode);
            	__args [7] = new JniArgumentValue (native_pageTitle);
            	// The interface is cast to Java.Lang.Object to get its handle, so an
            	// implementation that does not derive from Java.Lang.Object throws
            	// InvalidCastException here.
            	__args [8] = new JniArgumentValue ((globalHeaderClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) globalHeaderClient).Handle);
            	__args [9] = new JniArgumentValue ((globalHeaderCallbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) globalHeaderCallbacks).Handle);
            	__args [10] = new JniArgumentValue (isLocalDebug);
            	__args [11] = new JniArgumentValue (native_experiments);
            	__args [12] = new JniArgumentValue (native_remoteConfig);
                // The same signature string goes to the allocation and to FinishCreateInstance.
                // SetHandle binds this wrapper between the two calls, so the peer exists before
                // the Java constructor runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/mirilor/obnolia/profile/UserInfo;Lcom/mirilor/obnolia/balance/BalanceData;Lcom/mirilor/obnolia/notification/NotificationData;Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;ZLjava/lang/String;Lcom/mirilor/obnolia/GlobalHeaderClient;Lcom/mirilor/obnolia/GlobalHeaderCallbacks;ZLjava/util/Map;Ljava/util/Map;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/mirilor/obnolia/profile/UserInfo;Lcom/mirilor/obnolia/balance/BalanceData;Lcom/mirilor/obnolia/notification/NotificationData;Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;ZLjava/lang/String;Lcom/mirilor/obnolia/GlobalHeaderClient;Lcom/mirilor/obnolia/GlobalHeaderCallbacks;ZLjava/util/Map;Ljava/util/Map;)V", this, __args);
            } finally {
                // Freeing the local references in finally means a failed construction does not
                // leave them on the JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pageTitle);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_experiments);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_remoteConfig);
                // KeepAlive keeps each managed argument reachable until this point. Without it the
                // garbage collector could collect a wrapper, and release its Java object, while
                // the Java constructor is still using the handle.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (userInfo);
                global::System.GC.KeepAlive (balanceData);
                global::System.GC.KeepAlive (notificationData);
                global::System.GC.KeepAlive (channelSwitcherData);
                global::System.GC.KeepAlive (appHost);
                global::System.GC.KeepAlive (globalHeaderClient);
                global::System.GC.KeepAlive (globalHeaderCallbacks);
                global::System.GC.KeepAlive (experiments);
                global::System.GC.KeepAlive (remoteConfig);
            }
        }

        /// <summary>
        /// The same constructor without isLocalDebug. Its descriptor has a single Z, and the two
        /// Map parameters move up one position.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/mirilor/obnolia/profile/UserInfo;Lcom/mirilor/obnolia/balance/BalanceData;Lcom/mirilor/obnolia/notification/NotificationData;Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;ZLjava/lang/String;Lcom/mirilor/obnolia/GlobalHeaderClient;Lcom/mirilor/obnolia/GlobalHeaderCallbacks;Ljava/util/Map;Ljava/util/Map;)V", "")]
        public unsafe GlobalHeaderViewWrapper (global::Android.Content.Context context, global::Com.Mirilor.Obnolia.Profile.UserInfo userInfo, global::Com.Mirilor.Obnolia.Balance.BalanceData balanceData, global::Com.Mirilor.Obnolia.Notification.NotificationData notificationData, global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherData channelSwitcherData, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost appHost, bool isDarkMode, string pageTitle, global::Com.Mirilor.Obnolia.IGlobalHeaderClient globalHeaderClient, global::Com.Mirilor.Obnolia.GlobalHeaderCallbacks globalHeaderCallbacks, global::System.Collections.Generic.IDictionary<string, string> experiments, global::System.Collections.Generic.IDictionary<string, string> remoteConfig) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as the thirteen-argument constructor, for a Java peer that is already
            // attached.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_pageTitle = global::Android.Runtime.JNIEnv.NewString (pageTitle);
            IntPtr native_experiments = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (experiments);
            IntPtr native_remoteConfig = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (remoteConfig);
            try {
            	// Twelve slots. Without the flag, experiments sits at index 10 and remoteConfig at
            	// index 11.
            	JniArgumentValue* __args = stackalloc JniArgumentValue [12];
            	__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            	__args [1] = new JniArgumentValue ((userInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userInfo).Handle);
            	__args [2] = new JniArgumentValue ((balanceData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) balanceData).Handle);
            	__args [3] = new JniArgumentValue ((notificationData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notificationData).Handle);
            	__args [4] = new JniArgumentValue ((channelSwitcherData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelSwitcherData).Handle);
            	__args [5] = new JniArgumentValue ((appHost == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appHost).Handle);
            	__args [6] = new JniArgumentValue (isDarkMode);
            	__args [7] = new JniArgumentValue (native_pageTitle);
            	__args [8] = new JniArgumentValue ((globalHeaderClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) globalHeaderClient).Handle);
            	__args [9] = new JniArgumentValue ((globalHeaderCallbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) globalHeaderCallbacks).Handle);
            	__args [10] = new JniArgumentValue (native_experiments);
            	__args [11] = new JniArgumentValue (native_remoteConfig);
                // The signature string must stay identical across the Register attribute, this
                // call and FinishCreateInstance.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/mirilor/obnolia/profile/UserInfo;Lcom/mirilor/obnolia/balance/BalanceData;Lcom/mirilor/obnolia/notification/NotificationData;Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;ZLjava/lang/String;Lcom/mirilor/obnolia/GlobalHeaderClient;Lcom/mirilor/obnolia/GlobalHeaderCallbacks;Ljava/util/Map;Ljava/util/Map;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/mirilor/obnolia/profile/UserInfo;Lcom/mirilor/obnolia/balance/BalanceData;Lcom/mirilor/obnolia/notification/NotificationData;Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;ZLjava/lang/String;Lcom/mirilor/obnolia/GlobalHeaderClient;Lcom/mirilor/obnolia/GlobalHeaderCallbacks;Ljava/util/Map;Ljava/util/Map;)V", this, __args);
            } finally {
                // The same cleanup as the other constructor: the three local references are
                // deleted and the managed arguments are kept alive.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pageTitle);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_experiments);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_remoteConfig);
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (userInfo);
                global::System.GC.KeepAlive (balanceData);
                global::System.GC.KeepAlive (notificationData);
                global::System.GC.KeepAlive (channelSwitcherData);
                global::System.GC.KeepAlive (appHost);
                global::System.GC.KeepAlive (globalHeaderClient);
                global::System.GC.KeepAlive (globalHeaderCallbacks);
                global::System.GC.KeepAlive (experiments);
                global::System.GC.KeepAlive (remoteConfig);
            }
        }

        /// <summary>
        /// Gets or replaces the Java view's deeplink dispatcher. Each access is a nonvirtual JNI
        /// call, because the class is sealed.
        /// </summary>
        public unsafe global::Com.Mirilor.Obnolia.Routing.DeeplinkDispatcher DeepLinkDispatcher {
            [global::Android.Runtime.Register ("getDeepLinkDispatcher", "()Lcom/mirilor/obnolia/routing/DeeplinkDispatcher;", "")]
            get {
                const string __id = "getDeepLinkDispatcher.()Lcom/mirilor/obnolia/routing/DeeplinkDispatcher;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // GetObject takes ownership of the returned local reference and wraps it as a
                // DeeplinkDispatcher.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Routing.DeeplinkDispatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setDeepLinkDispatcher", "(Lcom/mirilor/obnolia/routing/DeeplinkDispatcher;)V", "")]
            set {
                const string __id = "setDeepLinkDispatcher.(Lcom/mirilor/obnolia/routing/DeeplinkDispatcher;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Assigning null sends a zero handle, so the Java setter receives null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the assigned wrapper alive until the Java setter has used its handle.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Gets or replaces the Java view's view model, following the same pattern as
        /// DeepLinkDispatcher.
        /// </summary>
        public unsafe global::Com.Mirilor.Obnolia.GlobalHeaderViewModel GlobalHeaderViewModel {
            [global::Android.Runtime.Register ("getGlobalHeaderViewModel", "()Lcom/mirilor/obnolia/GlobalHeaderViewModel;", "")]
            get {
                const string __id = "getGlobalHeaderViewModel.()Lcom/mirilor/obnolia/GlobalHeaderViewModel;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.GlobalHeaderViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setGlobalHeaderViewModel", "(Lcom/mirilor/obnolia/GlobalHeaderViewModel;)V", "")]
            set {
                const string __id = "setGlobalHeaderViewModel.(Lcom/mirilor/obnolia/GlobalHeaderViewModel;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null is passed through to Java as a zero handle.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the assigned view model reachable until the JNI call returns.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Maps the JNI class name to this type and is shared by every instance. The constructor
        /// and property keys above are all resolved against it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderViewWrapper", typeof (GlobalHeaderViewWrapper));
    }
}

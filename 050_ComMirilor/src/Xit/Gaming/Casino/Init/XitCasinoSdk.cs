/*
 * Exposes a Java singleton object to C# and forwards one setup call with nineteen arguments to it
 * across JNI. The static _members table binds the Java class name to this managed type. Every
 * other member reads through that table, either for class handles or for field and method lookups
 * keyed by name-and-signature strings. The only constructor is internal and wraps an existing
 * handle, so callers reach the Java object through Instance and then call Initialize on it.
 * Initialize turns each argument into a JNI object handle, calls the Java method directly, and
 * keeps the managed arguments alive until that call returns.
 */
using System;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init
{
    /// <summary>
    /// Maps this class to the named Java type; DoNotGenerateAcw means no Java callable wrapper is
    /// produced for it, because the Java class already exists on the Java side.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/xit/gaming/casino/init/XitCasinoSdk", DoNotGenerateAcw = true)]
    public sealed class XitCasinoSdk : global::Java.Lang.Object
    {

        [global::Android.Runtime.Register("INSTANCE")]
        public static global::Com.Mirilor.Xit.Gaming.Casino.Init.XitCasinoSdk? Instance
        {
            // Each read fetches the Java static field INSTANCE through JNI again rather than
            // caching it. TransferLocalRef hands the returned local reference to GetObject, which
            // reuses or creates the managed wrapper and takes over that reference, so the caller
            // has nothing to free.
            get => global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.XitCasinoSdk>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/mirilor/xit/gaming/casino/init/XitCasinoSdk;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }


        /// <summary>
        /// Raw handle of this Java class, taken from _members; `new` hides the inherited member of
        /// the same name so code using this type resolves to this class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling members on 'JniPeerMembers' which may be trimmed. This is okay since we guarantee that no members are trimmed.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Third-party bindings lack AOT annotations.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Returning the static _members lets base-class code resolve fields and methods
            // against this Java class instead of the base class's table.
            get => _members;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Together with ThresholdType, tells the runtime which Java class and managed type
            // this wrapper stands for; both come from _members, so they stay consistent with
            // class_ref.
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether the wrapper takes over
        /// the given reference or only borrows it. Being internal, outside code gets an instance
        /// only through Instance or through the runtime's own wrapping.
        /// </summary>
        internal XitCasinoSdk(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Built once, when the type is first used. The Java class name here must match the Java
        /// class exactly, or every lookup in this class fails at run time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/casino/init/XitCasinoSdk", typeof (XitCasinoSdk));

        /// <summary>
        /// The JNI signature lists nineteen object parameters in the same order as the C#
        /// parameters and returns void; the key passed to InvokeNonvirtualVoidMethod below must
        /// stay identical to it.
        /// </summary>
        [global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;Lcom/mirilor/xit/gaming/casino/init/CasinoDomainProvider;Lcom/mirilor/xit/gaming/core/init/DeviceInfo;Lcom/mirilor/xit/gaming/core/tracking/EventTrackingBridge;Lcom/mirilor/xit/gaming/core/init/AuthenticationProvider;Lcom/mirilor/xit/gaming/casino/init/UserProvider;Lcom/mirilor/xit/gaming/casino/init/WebViewLauncher;Lcom/mirilor/xit/gaming/casino/init/PPWDailyRewardsProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoCreditsProvider;Lcom/mirilor/xit/gaming/casino/init/GamesCarouselProvider;Lcom/mirilor/xit/gaming/casino/init/PPWRefreshEventProvider;Lcom/mirilor/xit/gaming/casino/init/SiteExperienceProvider;Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider;Lcom/mirilor/xit/gaming/casino/init/XitNavigationProvider;Lcom/mirilor/xit/gaming/casino/init/BrandConfigProvider;Lcom/mirilor/xit/gaming/casino/init/ProductConfigProvider;Lcom/mirilor/xit/gaming/casino/init/FirebaseEventsProvider;Lcom/mirilor/xit/gaming/casino/init/FirebaseEventHandler;Lcom/mirilor/xit/gaming/casino/init/GameDetailsProvider;)V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling Java code which lacks AOT annotations.")]
        public unsafe void Initialize (global::Android.Content.Context? context, global::Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoDomainProvider? domainProvider, global::Com.Mirilor.Xit.Gaming.Core.Init.DeviceInfo? deviceInfo, global::Com.Mirilor.Xit.Gaming.Core.Tracking.IEventTrackingBridge? eventTrackingBridge, global::Com.Mirilor.Xit.Gaming.Core.Init.IAuthenticationProvider? authenticationProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IUserProvider? userProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IWebViewLauncher? webViewLauncher, global::Com.Mirilor.Xit.Gaming.Casino.Init.IPPWDailyRewardsProvider? ppwDailyRewardsProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoCreditsProvider? casinoCreditsProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IGamesCarouselProvider? gamesCarouselProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IPPWRefreshEventProvider? ppwRefreshEventProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.ISiteExperienceProvider? siteExperienceProvider, global::Com.Mirilor.Xit.Gaming.Core.Featureflag.IFeatureFlagProvider? featureFlagProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IXitNavigationProvider? navigationProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IBrandConfigProvider? brandConfigProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IProductConfigProvider? productConfigProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseEventsProvider? firebaseEventsProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.FirebaseEventHandler? firebaseEventHandler, global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProvider? gameDetailsProvider)
        {
            try {
                // The argument block lives on the stack only for this call; its size must equal
                // the signature's parameter count, and slot i must hold the i-th parameter, or
                // Java receives arguments in the wrong places.
                JniArgumentValue* __args = stackalloc JniArgumentValue [19];
                // A null argument becomes IntPtr.Zero, which JNI passes as a Java null. A non-null
                // argument must derive from Java.Lang.Object, otherwise the cast throws
                // InvalidCastException here, before anything reaches Java.
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (domainProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) domainProvider).Handle);
                __args [2] = new JniArgumentValue (deviceInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) deviceInfo).Handle);
                __args [3] = new JniArgumentValue (eventTrackingBridge == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventTrackingBridge).Handle);
                __args [4] = new JniArgumentValue (authenticationProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationProvider).Handle);
                __args [5] = new JniArgumentValue (userProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) userProvider).Handle);
                __args [6] = new JniArgumentValue (webViewLauncher == null ? IntPtr.Zero : ((global::Java.Lang.Object) webViewLauncher).Handle);
                __args [7] = new JniArgumentValue (ppwDailyRewardsProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) ppwDailyRewardsProvider).Handle);
                __args [8] = new JniArgumentValue (casinoCreditsProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) casinoCreditsProvider).Handle);
                __args [9] = new JniArgumentValue (gamesCarouselProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) gamesCarouselProvider).Handle);
                __args [10] = new JniArgumentValue (ppwRefreshEventProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) ppwRefreshEventProvider).Handle);
                __args [11] = new JniArgumentValue (siteExperienceProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) siteExperienceProvider).Handle);
                __args [12] = new JniArgumentValue (featureFlagProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) featureFlagProvider).Handle);
                __args [13] = new JniArgumentValue (navigationProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) navigationProvider).Handle);
                __args [14] = new JniArgumentValue (brandConfigProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) brandConfigProvider).Handle);
                __args [15] = new JniArgumentValue (productConfigProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) productConfigProvider).Handle);
                __args [16] = new JniArgumentValue (firebaseEventsProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) firebaseEventsProvider).Handle);
                __args [17] = new JniArgumentValue (firebaseEventHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) firebaseEventHandler).Handle);
                __args [18] = new JniArgumentValue (gameDetailsProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) gameDetailsProvider).Handle);
                // The nonvirtual call runs the method exactly as this Java class declares it,
                // without dispatching to an override. The handles in __args are only borrowed, so
                // the managed arguments keep ownership of them.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("initialize.(Landroid/content/Context;Lcom/mirilor/xit/gaming/casino/init/CasinoDomainProvider;Lcom/mirilor/xit/gaming/core/init/DeviceInfo;Lcom/mirilor/xit/gaming/core/tracking/EventTrackingBridge;Lcom/mirilor/xit/gaming/core/init/AuthenticationProvider;Lcom/mirilor/xit/gaming/casino/init/UserProvider;Lcom/mirilor/xit/gaming/casino/init/WebViewLauncher;Lcom/mirilor/xit/gaming/casino/init/PPWDailyRewardsProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoCreditsProvider;Lcom/mirilor/xit/gaming/casino/init/GamesCarouselProvider;Lcom/mirilor/xit/gaming/casino/init/PPWRefreshEventProvider;Lcom/mirilor/xit/gaming/casino/init/SiteExperienceProvider;Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider;Lcom/mirilor/xit/gaming/casino/init/XitNavigationProvider;Lcom/mirilor/xit/gaming/casino/init/BrandConfigProvider;Lcom/mirilor/xit/gaming/casino/init/ProductConfigProvider;Lcom/mirilor/xit/gaming/casino/init/FirebaseEventsProvider;Lcom/mirilor/xit/gaming/casino/init/FirebaseEventHandler;Lcom/mirilor/xit/gaming/casino/init/GameDetailsProvider;)V", this, __args);
            } finally {
                // KeepAlive keeps each managed argument reachable until the Java call has
                // returned, so the collector cannot finalize a wrapper and release its handle
                // while Java still uses it. Placing these calls in finally keeps that guarantee
                // even when the call throws.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (domainProvider);
                global::System.GC.KeepAlive (deviceInfo);
                global::System.GC.KeepAlive (eventTrackingBridge);
                global::System.GC.KeepAlive (authenticationProvider);
                global::System.GC.KeepAlive (userProvider);
                global::System.GC.KeepAlive (webViewLauncher);
                global::System.GC.KeepAlive (ppwDailyRewardsProvider);
                global::System.GC.KeepAlive (casinoCreditsProvider);
                global::System.GC.KeepAlive (gamesCarouselProvider);
                global::System.GC.KeepAlive (ppwRefreshEventProvider);
                global::System.GC.KeepAlive (siteExperienceProvider);
                global::System.GC.KeepAlive (featureFlagProvider);
                global::System.GC.KeepAlive (navigationProvider);
                global::System.GC.KeepAlive (brandConfigProvider);
                global::System.GC.KeepAlive (productConfigProvider);
                global::System.GC.KeepAlive (firebaseEventsProvider);
                global::System.GC.KeepAlive (firebaseEventHandler);
                global::System.GC.KeepAlive (gameDetailsProvider);
            }
        }

    }
}

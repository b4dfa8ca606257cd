/*
 * Lets managed code reach a Java singleton through JNI and call its initialize method. The
 * Instance getter reads the Java static field INSTANCE and wraps the returned reference as a
 * managed peer. Initialize turns 28 managed arguments into raw JNI handles in a stack buffer and
 * calls the Java method on this peer. Every field read, class lookup and method call goes through
 * the one static _members object, which is built from the Java class name and the managed type.
 * The class is sealed and its only constructor is internal, so callers get an instance through
 * Instance rather than by construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Casino.Init {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.casino.init']/class[@name='XitCasinoSdk']"
	[global::Android.Runtime.Register ("com/mirilor/casino/init/XitCasinoSdk", DoNotGenerateAcw=true)]
	public sealed class XitCasinoSdk : global::Java.Lang.Object {

		/// <summary>
		/// Each get does a fresh JNI static field read and a fresh wrap, with no caching on the
		/// managed side. The lookup key is the field name, a dot, then its JNI type signature, so
		/// the field must be of exactly this class type.
		/// </summary>
		[Register ("INSTANCE")]
		public static unsafe global::Com.Mirilor.Casino.Init.XitCasinoSdk? Instance {
			get {
				// Despite its name, __id holds the object reference read from the field, not an
				// identifier. TransferLocalRef on the next line hands this local reference to
				// GetObject, which takes ownership of it, so it is not deleted here.
				var __id = _members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/casino/init/XitCasinoSdk;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Casino.Init.XitCasinoSdk> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives other code the raw JNI class handle of this type, read from the same _members data
		/// as ThresholdClass. The new modifier hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Built once, when the type is initialized, and shared by every instance. The Java class
		/// name here matches the name in the Register attribute on the class, and typeof gives the
		/// managed peer type that ThresholdType returns.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/casino/init/XitCasinoSdk", typeof (XitCasinoSdk));

		/// <summary>
		/// Used to wrap an existing Java reference, for example by GetObject in the Instance
		/// getter. transfer tells the base constructor whether to take ownership of javaReference
		/// or to work with a reference that stays owned by the caller.
		/// </summary>
		internal XitCasinoSdk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.casino.init']/class[@name='XitCasinoSdk']/method[@name='initialize' and count(parameter)=28 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.xit.gaming.casino.init.CasinoDomainProvider'] and parameter[3][@type='com.mirilor.xit.gaming.core.init.DeviceInfo'] and parameter[4][@type='com.mirilor.xit.gaming.core.tracking.EventTrackingBridge'] and parameter[5][@type='com.mirilor.xit.gaming.casino.pubsub.XamarinPusherClient'] and parameter[6][@type='com.mirilor.xit.gaming.core.init.AuthenticationProvider'] and parameter[7][@type='com.mirilor.xit.gaming.casino.init.UserProvider'] and parameter[8][@type='com.mirilor.xit.gaming.casino.init.WebViewLauncher'] and parameter[9][@type='com.mirilor.xit.gaming.casino.init.PPWDailyRewardsProvider'] and parameter[10][@type='com.mirilor.xit.gaming.casino.init.CasinoCreditsProvider'] and parameter[11][@type='com.mirilor.xit.gaming.casino.init.GamesProvider'] and parameter[12][@type='com.mirilor.xit.gaming.casino.init.PPWRefreshEventProvider'] and parameter[13][@type='com.mirilor.xit.gaming.core.init.SiteExperienceProvider'] and parameter[14][@type='com.mirilor.xit.gaming.core.featureflag.FeatureFlagProvider'] and parameter[15][@type='com.mirilor.xit.gaming.casino.init.XitNavigationProvider'] and parameter[16][@type='com.mirilor.xit.gaming.casino.init.BrandConfigProvider'] and parameter[17][@type='com.mirilor.xit.gaming.casino.init.ProductConfigProvider'] and parameter[18][@type='com.mirilor.xit.gaming.casino.init.GameDetailsProvider'] and parameter[19][@type='com.mirilor.xit.gaming.casino.init.GameLaunchProvider'] and parameter[20][@type='com.mirilor.xit.gaming.casino.init.FirebaseEventsProvider'] and parameter[21][@type='com.mirilor.xit.gaming.casino.init.FirebaseEventHandler'] and parameter[22][@type='com.mirilor.xit.gaming.casino.init.JackpotActionsProvider'] and parameter[23][@type='com.mirilor.xit.gaming.casino.init.RolloverBonusNavigationProvider'] and parameter[24][@type='com.mirilor.xit.gaming.casino.init.CasinoLobbyProvider'] and parameter[25][@type='com.mirilor.xit.gaming.casino.init.CasinoConfigProvider'] and parameter[26][@type='com.mirilor.xit.gaming.casino.init.CasinoLobbyEventsProvider'] and parameter[27][@type='com.mirilor.xit.gaming.casino.init.CasinoLobbyEventHandler'] and parameter[28][@type='com.mirilor.xit.gaming.casino.init.FirebaseSetupProvider']]"
		[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;Lcom/mirilor/xit/gaming/casino/init/CasinoDomainProvider;Lcom/mirilor/xit/gaming/core/init/DeviceInfo;Lcom/mirilor/xit/gaming/core/tracking/EventTrackingBridge;Lcom/mirilor/xit/gaming/casino/pubsub/XamarinPusherClient;Lcom/mirilor/xit/gaming/core/init/AuthenticationProvider;Lcom/mirilor/xit/gaming/casino/init/UserProvider;Lcom/mirilor/xit/gaming/casino/init/WebViewLauncher;Lcom/mirilor/xit/gaming/casino/init/PPWDailyRewardsProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoCreditsProvider;Lcom/mirilor/xit/gaming/casino/init/GamesProvider;Lcom/mirilor/xit/gaming/casino/init/PPWRefreshEventProvider;Lcom/mirilor/xit/gaming/core/init/SiteExperienceProvider;Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider;Lcom/mirilor/xit/gaming/casino/init/XitNavigationProvider;Lcom/mirilor/xit/gaming/casino/init/BrandConfigProvider;Lcom/mirilor/xit/gaming/casino/init/ProductConfigProvider;Lcom/mirilor/xit/gaming/casino/init/GameDetailsProvider;Lcom/mirilor/xit/gaming/casino/init/GameLaunchProvider;Lcom/mirilor/xit/gaming/casino/init/FirebaseEventsProvider;Lcom/mirilor/xit/gaming/casino/init/FirebaseEventHandler;Lcom/mirilor/xit/gaming/casino/init/JackpotActionsProvider;Lcom/mirilor/xit/gaming/casino/init/RolloverBonusNavigationProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoLobbyProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoConfigProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoLobbyEventsProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoLobbyEventHandler;Lcom/mirilor/xit/gaming/casino/init/FirebaseSetupProvider;)V", "")]
		public unsafe void Initialize (global::Android.Content.Context? context, global::Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoDomainProvider? domainProvider, global::Com.Mirilor.Xit.Gaming.Core.Init.DeviceInfo? deviceInfo, global::Com.Mirilor.Xit.Gaming.Core.Tracking.IEventTrackingBridge? eventTrackingBridge, global::Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClient? pusherClient, global::Com.Mirilor.Xit.Gaming.Core.Init.IAuthenticationProvider? authenticationProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IUserProvider? userProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IWebViewLauncher? webViewLauncher, global::Com.Mirilor.Xit.Gaming.Casino.Init.IPPWDailyRewardsProvider? ppwDailyRewardsProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoCreditsProvider? casinoCreditsProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IGamesProvider? gamesProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IPPWRefreshEventProvider? ppwRefreshEventProvider, global::Com.Mirilor.Xit.Gaming.Core.Init.ISiteExperienceProvider? siteExperienceProvider, global::Com.Mirilor.Xit.Gaming.Core.Featureflag.IFeatureFlagProvider? featureFlagProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IXitNavigationProvider? navigationProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IBrandConfigProvider? brandConfigProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IProductConfigProvider? productConfigProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProvider? gameDetailsProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProvider? gameLaunchProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseEventsProvider? firebaseEventsProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.FirebaseEventHandler? firebaseEventHandler, global::Com.Mirilor.Xit.Gaming.Casino.Init.IJackpotActionsProvider? jackpotActionsProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IRolloverBonusNavigationProvider? rolloverBonusNavigationProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyProvider? casinoLobbyProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoConfigProvider? casinoConfigProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyEventsProvider? casinoLobbyEventsProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.CasinoLobbyEventHandler? casinoLobbyEventHandler, global::Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProvider? firebaseSetupProvider)
		{
			// Key for the method lookup: the Java name, a dot, then the JNI signature. The
			// signature lists the 28 parameter types in the order of __args indices 0 to 27 and
			// ends in V for void, so adding, removing or reordering a parameter means changing
			// this string, the Register attribute and the argument array together. Managed
			// interface types map to Java names without the leading I, so ICasinoDomainProvider
			// becomes CasinoDomainProvider.
			const string __id = "initialize.(Landroid/content/Context;Lcom/mirilor/xit/gaming/casino/init/CasinoDomainProvider;Lcom/mirilor/xit/gaming/core/init/DeviceInfo;Lcom/mirilor/xit/gaming/core/tracking/EventTrackingBridge;Lcom/mirilor/xit/gaming/casino/pubsub/XamarinPusherClient;Lcom/mirilor/xit/gaming/core/init/AuthenticationProvider;Lcom/mirilor/xit/gaming/casino/init/UserProvider;Lcom/mirilor/xit/gaming/casino/init/WebViewLauncher;Lcom/mirilor/xit/gaming/casino/init/PPWDailyRewardsProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoCreditsProvider;Lcom/mirilor/xit/gaming/casino/init/GamesProvider;Lcom/mirilor/xit/gaming/casino/init/PPWRefreshEventProvider;Lcom/mirilor/xit/gaming/core/init/SiteExperienceProvider;Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider;Lcom/mirilor/xit/gaming/casino/init/XitNavigationProvider;Lcom/mirilor/xit/gaming/casino/init/BrandConfigProvider;Lcom/mirilor/xit/gaming/casino/init/ProductConfigProvider;Lcom/mirilor/xit/gaming/casino/init/GameDetailsProvider;Lcom/mirilor/xit/gaming/casino/init/GameLaunchProvider;Lcom/mirilor/xit/gaming/casino/init/FirebaseEventsProvider;Lcom/mirilor/xit/gaming/casino/init/FirebaseEventHandler;Lcom/mirilor/xit/gaming/casino/init/JackpotActionsProvider;Lcom/mirilor/xit/gaming/casino/init/RolloverBonusNavigationProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoLobbyProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoConfigProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoLobbyEventsProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoLobbyEventHandler;Lcom/mirilor/xit/gaming/casino/init/FirebaseSetupProvider;)V";
			try {
				// The buffer has exactly one slot per Java parameter, 28 in all. It lives on the
				// stack and is released when the method returns, so nothing here is allocated on
				// the heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [28];
				// A null argument is passed as IntPtr.Zero, which Java receives as null. A
				// non-null argument is cast to Java.Lang.Object to read its JNI handle, so any
				// object passed must derive from Java.Lang.Object or the cast throws
				// InvalidCastException before the Java call is made.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				__args [1] = new JniArgumentValue ((domainProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)domainProvider).Handle);
				__args [2] = new JniArgumentValue ((deviceInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)deviceInfo).Handle);
				__args [3] = new JniArgumentValue ((eventTrackingBridge == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventTrackingBridge).Handle);
				__args [4] = new JniArgumentValue ((pusherClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object)pusherClient).Handle);
				__args [5] = new JniArgumentValue ((authenticationProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)authenticationProvider).Handle);
				__args [6] = new JniArgumentValue ((userProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)userProvider).Handle);
				__args [7] = new JniArgumentValue ((webViewLauncher == null) ? IntPtr.Zero : ((global::Java.Lang.Object)webViewLauncher).Handle);
				__args [8] = new JniArgumentValue ((ppwDailyRewardsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)ppwDailyRewardsProvider).Handle);
				__args [9] = new JniArgumentValue ((casinoCreditsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)casinoCreditsProvider).Handle);
				__args [10] = new JniArgumentValue ((gamesProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)gamesProvider).Handle);
				__args [11] = new JniArgumentValue ((ppwRefreshEventProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)ppwRefreshEventProvider).Handle);
				__args [12] = new JniArgumentValue ((siteExperienceProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)siteExperienceProvider).Handle);
				__args [13] = new JniArgumentValue ((featureFlagProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)featureFlagProvider).Handle);
				__args [14] = new JniArgumentValue ((navigationProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)navigationProvider).Handle);
				__args [15] = new JniArgumentValue ((brandConfigProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)brandConfigProvider).Handle);
				__args [16] = new JniArgumentValue ((productConfigProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)productConfigProvider).Handle);
				__args [17] = new JniArgumentValue ((gameDetailsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)gameDetailsProvider).Handle);
				__args [18] = new JniArgumentValue ((gameLaunchProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)gameLaunchProvider).Handle);
				__args [19] = new JniArgumentValue ((firebaseEventsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)firebaseEventsProvider).Handle);
				// FirebaseEventHandler is a class type rather than an interface, but it is turned
				// into a handle the same way as the interface arguments. The same holds for
				// casinoLobbyEventHandler at index 26.
				__args [20] = new JniArgumentValue ((firebaseEventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object)firebaseEventHandler).Handle);
				__args [21] = new JniArgumentValue ((jackpotActionsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)jackpotActionsProvider).Handle);
				__args [22] = new JniArgumentValue ((rolloverBonusNavigationProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)rolloverBonusNavigationProvider).Handle);
				__args [23] = new JniArgumentValue ((casinoLobbyProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)casinoLobbyProvider).Handle);
				__args [24] = new JniArgumentValue ((casinoConfigProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)casinoConfigProvider).Handle);
				__args [25] = new JniArgumentValue ((casinoLobbyEventsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)casinoLobbyEventsProvider).Handle);
				__args [26] = new JniArgumentValue ((casinoLobbyEventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object)casinoLobbyEventHandler).Handle);
				__args [27] = new JniArgumentValue ((firebaseSetupProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)firebaseSetupProvider).Handle);
				// The nonvirtual call runs this Java class's own initialize on this object, even
				// if a Java subclass overrides it. An exception thrown by the Java method comes
				// back as a managed exception, and the finally block still runs.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The argument buffer holds only raw handles, and these do not keep the managed
				// peers alive. Without these calls the garbage collector could collect a peer and
				// release its Java reference while Java is still running initialize. Because they
				// sit in finally, the arguments stay reachable on the exception path too.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (domainProvider);
				global::System.GC.KeepAlive (deviceInfo);
				global::System.GC.KeepAlive (eventTrackingBridge);
				global::System.GC.KeepAlive (pusherClient);
				global::System.GC.KeepAlive (authenticationProvider);
				global::System.GC.KeepAlive (userProvider);
				global::System.GC.KeepAlive (webViewLauncher);
				global::System.GC.KeepAlive (ppwDailyRewardsProvider);
				global::System.GC.KeepAlive (casinoCreditsProvider);
				global::System.GC.KeepAlive (gamesProvider);
				global::System.GC.KeepAlive (ppwRefreshEventProvider);
				global::System.GC.KeepAlive (siteExperienceProvider);
				global::System.GC.KeepAlive (featureFlagProvider);
				global::System.GC.KeepAlive (navigationProvider);
				global::System.GC.KeepAlive (brandConfigProvider);
				global::System.GC.KeepAlive (productConfigProvider);
				global::System.GC.KeepAlive (gameDetailsProvider);
				global::System.GC.KeepAlive (gameLaunchProvider);
				global::System.GC.KeepAlive (firebaseEventsProvider);
				global::System.GC.KeepAlive (firebaseEventHandler);
				global::System.GC.KeepAlive (jackpotActionsProvider);
				global::System.GC.KeepAlive (rolloverBonusNavigationProvider);
				global::System.GC.KeepAlive (casinoLobbyProvider);
				global::System.GC.KeepAlive (casinoConfigProvider);
				global::System.GC.KeepAlive (casinoLobbyEventsProvider);
				global::System.GC.KeepAlive (casinoLobbyEventHandler);
				global::System.GC.KeepAlive (firebaseSetupProvider);
			}
		}

	}
}

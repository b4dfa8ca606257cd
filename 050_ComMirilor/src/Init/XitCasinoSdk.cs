/*
 * Exposes a Java class whose static INSTANCE field holds the object managed code works with, and
 * forwards a 24-argument initialize call to it over JNI. Managed code cannot construct it, because
 * the only constructor is internal and wraps a Java object that already exists. The expected order
 * is therefore to read Instance and then call Initialize on it with the context and the providers.
 * Initialize turns each argument into a raw JNI handle in a stack buffer, makes one nonvirtual
 * call, and keeps every argument reachable until that call returns. The static member table caches
 * the Java class, the field ID and the method ID for all of these steps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Init {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.init']/class[@name='XitCasinoSdk']"
	[global::Android.Runtime.Register ("com/mirilor/init/XitCasinoSdk", DoNotGenerateAcw=true)]
	public sealed partial class XitCasinoSdk : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.init']/class[@name='XitCasinoSdk']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Mirilor.Init.XitCasinoSdk? Instance {
			// Each read goes back to the Java static field and nothing is cached on the managed
			// side, so a change made to the field in Java is seen on the next read.
			get {
				// The field name, a dot, then its JNI type descriptor; the field ID is looked up
				// once and kept in the member table.
				const string __id = "INSTANCE.Lcom/mirilor/init/XitCasinoSdk;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObjectValue returns a local reference, and TransferLocalRef hands it to
				// GetObject, which takes it over, so it must not be used again here. The result
				// may be null, as the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Init.XitCasinoSdk> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, resolved once through the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides tie the runtime's member lookups, class handle and managed type to this
		/// binding's own table.
		/// </summary>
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
		/// Only the runtime reaches this, to wrap the Java object read from INSTANCE; transfer says
		/// whether that reference is owned here.
		/// </summary>
		internal XitCasinoSdk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.init']/class[@name='XitCasinoSdk']/method[@name='initialize' and count(parameter)=24 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.xit.gaming.casino.init.CasinoDomainProvider'] and parameter[3][@type='com.mirilor.xit.gaming.core.init.DeviceInfo'] and parameter[4][@type='com.mirilor.xit.gaming.core.tracking.EventTrackingBridge'] and parameter[5][@type='com.mirilor.xit.gaming.core.init.AuthenticationProvider'] and parameter[6][@type='com.mirilor.xit.gaming.casino.init.UserProvider'] and parameter[7][@type='com.mirilor.xit.gaming.casino.init.WebViewLauncher'] and parameter[8][@type='com.mirilor.xit.gaming.casino.init.PPWDailyRewardsProvider'] and parameter[9][@type='com.mirilor.xit.gaming.casino.init.CasinoCreditsProvider'] and parameter[10][@type='com.mirilor.xit.gaming.casino.init.GamesCarouselProvider'] and parameter[11][@type='com.mirilor.xit.gaming.casino.init.PPWRefreshEventProvider'] and parameter[12][@type='com.mirilor.xit.gaming.casino.init.SiteExperienceProvider'] and parameter[13][@type='com.mirilor.xit.gaming.core.featureflag.FeatureFlagProvider'] and parameter[14][@type='com.mirilor.xit.gaming.casino.init.XitNavigationProvider'] and parameter[15][@type='com.mirilor.xit.gaming.casino.init.BrandConfigProvider'] and parameter[16][@type='com.mirilor.xit.gaming.casino.init.ProductConfigProvider'] and parameter[17][@type='com.mirilor.xit.gaming.casino.init.GameDetailsProvider'] and parameter[18][@type='com.mirilor.xit.gaming.casino.init.GameLaunchProvider'] and parameter[19][@type='com.mirilor.xit.gaming.casino.init.FirebaseEventsProvider'] and parameter[20][@type='com.mirilor.xit.gaming.casino.init.FirebaseEventHandler'] and parameter[21][@type='com.mirilor.xit.gaming.casino.init.JackpotActionsProvider'] and parameter[22][@type='com.mirilor.xit.gaming.casino.init.RolloverBonusNavigationProvider'] and parameter[23][@type='com.mirilor.xit.gaming.casino.init.CasinoLobbyProvider'] and parameter[24][@type='com.mirilor.xit.gaming.casino.init.CasinoConfigProvider']]"
		[Register ("initialize", "(Landroid/content/Context;Lcom/mirilor/xit/gaming/casino/init/CasinoDomainProvider;Lcom/mirilor/xit/gaming/core/init/DeviceInfo;Lcom/mirilor/xit/gaming/core/tracking/EventTrackingBridge;Lcom/mirilor/xit/gaming/core/init/AuthenticationProvider;Lcom/mirilor/xit/gaming/casino/init/UserProvider;Lcom/mirilor/xit/gaming/casino/init/WebViewLauncher;Lcom/mirilor/xit/gaming/casino/init/PPWDailyRewardsProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoCreditsProvider;Lcom/mirilor/xit/gaming/casino/init/GamesCarouselProvider;Lcom/mirilor/xit/gaming/casino/init/PPWRefreshEventProvider;Lcom/mirilor/xit/gaming/casino/init/SiteExperienceProvider;Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider;Lcom/mirilor/xit/gaming/casino/init/XitNavigationProvider;Lcom/mirilor/xit/gaming/casino/init/BrandConfigProvider;Lcom/mirilor/xit/gaming/casino/init/ProductConfigProvider;Lcom/mirilor/xit/gaming/casino/init/GameDetailsProvider;Lcom/mirilor/xit/gaming/casino/init/GameLaunchProvider;Lcom/mirilor/xit/gaming/casino/init/FirebaseEventsProvider;Lcom/mirilor/xit/gaming/casino/init/FirebaseEventHandler;Lcom/mirilor/xit/gaming/casino/init/JackpotActionsProvider;Lcom/mirilor/xit/gaming/casino/init/RolloverBonusNavigationProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoLobbyProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoConfigProvider;)V", "")]
		public unsafe void Initialize (global::Android.Content.Context? context, global::Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoDomainProvider? domainProvider, global::Com.Mirilor.Xit.Gaming.Core.Init.DeviceInfo? deviceInfo, global::Com.Mirilor.Xit.Gaming.Core.Tracking.IEventTrackingBridge? eventTrackingBridge, global::Com.Mirilor.Xit.Gaming.Core.Init.IAuthenticationProvider? authenticationProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IUserProvider? userProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IWebViewLauncher? webViewLauncher, global::Com.Mirilor.Xit.Gaming.Casino.Init.IPPWDailyRewardsProvider? ppwDailyRewardsProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoCreditsProvider? casinoCreditsProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IGamesCarouselProvider? gamesCarouselProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IPPWRefreshEventProvider? ppwRefreshEventProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.ISiteExperienceProvider? siteExperienceProvider, global::Com.Mirilor.Xit.Gaming.Core.Featureflag.IFeatureFlagProvider? featureFlagProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IXitNavigationProvider? navigationProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IBrandConfigProvider? brandConfigProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IProductConfigProvider? productConfigProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProvider? gameDetailsProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProvider? gameLaunchProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseEventsProvider? firebaseEventsProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.FirebaseEventHandler? firebaseEventHandler, global::Com.Mirilor.Xit.Gaming.Casino.Init.IJackpotActionsProvider? jackpotActionsProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.IRolloverBonusNavigationProvider? rolloverBonusNavigationProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoLobbyProvider? casinoLobbyProvider, global::Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoConfigProvider? casinoConfigProvider)
		{
			// The descriptor lists the 24 parameter types in order between the parentheses, with V
			// for a void return. It must match the Java method exactly or the lookup fails, and it
			// must stay in step with the slot order below.
			const string __id = "initialize.(Landroid/content/Context;Lcom/mirilor/xit/gaming/casino/init/CasinoDomainProvider;Lcom/mirilor/xit/gaming/core/init/DeviceInfo;Lcom/mirilor/xit/gaming/core/tracking/EventTrackingBridge;Lcom/mirilor/xit/gaming/core/init/AuthenticationProvider;Lcom/mirilor/xit/gaming/casino/init/UserProvider;Lcom/mirilor/xit/gaming/casino/init/WebViewLauncher;Lcom/mirilor/xit/gaming/casino/init/PPWDailyRewardsProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoCreditsProvider;Lcom/mirilor/xit/gaming/casino/init/GamesCarouselProvider;Lcom/mirilor/xit/gaming/casino/init/PPWRefreshEventProvider;Lcom/mirilor/xit/gaming/casino/init/SiteExperienceProvider;Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider;Lcom/mirilor/xit/gaming/casino/init/XitNavigationProvider;Lcom/mirilor/xit/gaming/casino/init/BrandConfigProvider;Lcom/mirilor/xit/gaming/casino/init/ProductConfigProvider;Lcom/mirilor/xit/gaming/casino/init/GameDetailsProvider;Lcom/mirilor/xit/gaming/casino/init/GameLaunchProvider;Lcom/mirilor/xit/gaming/casino/init/FirebaseEventsProvider;Lcom/mirilor/xit/gaming/casino/init/FirebaseEventHandler;Lcom/mirilor/xit/gaming/casino/init/JackpotActionsProvider;Lcom/mirilor/xit/gaming/casino/init/RolloverBonusNavigationProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoLobbyProvider;Lcom/mirilor/xit/gaming/casino/init/CasinoConfigProvider;)V";
			// The try begins before any handle is read, so the KeepAlive calls in finally cover
			// every argument wherever an exception escapes.
			try {
				// One slot per Java parameter, on the stack, so no heap buffer is allocated and
				// the buffer lives only until this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [24];
				// A null argument becomes a zero handle, which JNI passes as Java null. A non-null
				// argument is cast to Java.Lang.Object to read its handle, so an object
				// implementing an interface parameter that does not derive from Java.Lang.Object
				// throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((domainProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) domainProvider).Handle);
				// deviceInfo is a bound class rather than an interface, so its cast is an upcast
				// and cannot fail.
				__args [2] = new JniArgumentValue ((deviceInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceInfo).Handle);
				__args [3] = new JniArgumentValue ((eventTrackingBridge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventTrackingBridge).Handle);
				__args [4] = new JniArgumentValue ((authenticationProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationProvider).Handle);
				__args [5] = new JniArgumentValue ((userProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userProvider).Handle);
				__args [6] = new JniArgumentValue ((webViewLauncher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webViewLauncher).Handle);
				__args [7] = new JniArgumentValue ((ppwDailyRewardsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ppwDailyRewardsProvider).Handle);
				__args [8] = new JniArgumentValue ((casinoCreditsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) casinoCreditsProvider).Handle);
				__args [9] = new JniArgumentValue ((gamesCarouselProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gamesCarouselProvider).Handle);
				__args [10] = new JniArgumentValue ((ppwRefreshEventProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ppwRefreshEventProvider).Handle);
				__args [11] = new JniArgumentValue ((siteExperienceProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) siteExperienceProvider).Handle);
				// Slot i holds parameter i+1 of the descriptor. For example, slot 12 is
				// featureFlagProvider, matching the thirteenth entry, FeatureFlagProvider. JNI
				// does not check argument types, so swapping two lines here would hand Java
				// objects of the wrong type.
				__args [12] = new JniArgumentValue ((featureFlagProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) featureFlagProvider).Handle);
				__args [13] = new JniArgumentValue ((navigationProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigationProvider).Handle);
				__args [14] = new JniArgumentValue ((brandConfigProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brandConfigProvider).Handle);
				__args [15] = new JniArgumentValue ((productConfigProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) productConfigProvider).Handle);
				__args [16] = new JniArgumentValue ((gameDetailsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gameDetailsProvider).Handle);
				__args [17] = new JniArgumentValue ((gameLaunchProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gameLaunchProvider).Handle);
				__args [18] = new JniArgumentValue ((firebaseEventsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) firebaseEventsProvider).Handle);
				// firebaseEventHandler is also a bound class rather than an interface, so this
				// cast cannot fail either.
				__args [19] = new JniArgumentValue ((firebaseEventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) firebaseEventHandler).Handle);
				__args [20] = new JniArgumentValue ((jackpotActionsProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jackpotActionsProvider).Handle);
				__args [21] = new JniArgumentValue ((rolloverBonusNavigationProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rolloverBonusNavigationProvider).Handle);
				__args [22] = new JniArgumentValue ((casinoLobbyProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) casinoLobbyProvider).Handle);
				// Slot 23 is the last of the 24, matching CasinoConfigProvider at the end of the
				// descriptor.
				__args [23] = new JniArgumentValue ((casinoConfigProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) casinoConfigProvider).Handle);
				// Nonvirtual because the class is sealed. The call is synchronous, and a Java
				// exception it raises surfaces as a managed exception after the finally block has
				// run.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// __args holds only raw handles, which do not keep the managed wrappers alive.
				// Without these calls, a wrapper could be collected and its Java reference
				// released while the Java method is still using it. Placing them in finally keeps
				// that guarantee when the call throws.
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
				global::System.GC.KeepAlive (gameDetailsProvider);
				global::System.GC.KeepAlive (gameLaunchProvider);
				global::System.GC.KeepAlive (firebaseEventsProvider);
				global::System.GC.KeepAlive (firebaseEventHandler);
				global::System.GC.KeepAlive (jackpotActionsProvider);
				global::System.GC.KeepAlive (rolloverBonusNavigationProvider);
				global::System.GC.KeepAlive (casinoLobbyProvider);
				global::System.GC.KeepAlive (casinoConfigProvider);
			}
		}

		/// <summary>
		/// The shared static table for this class; Instance and Initialize resolve their field and
		/// method IDs through it, and each ID is cached on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/init/XitCasinoSdk", typeof (XitCasinoSdk));
	}
}

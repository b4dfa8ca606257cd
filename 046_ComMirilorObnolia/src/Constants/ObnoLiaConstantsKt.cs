#pragma warning disable 1591

using System;

namespace Com.Mirilor.Obnolia.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.constants']/class[@name='ObnoLiaConstantsKt']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/constants/ObnoLiaConstantsKt", DoNotGenerateAcw=true)]
	public sealed partial class ObnoLiaConstantsKt : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.constants']/class[@name='ObnoLiaConstantsKt']/field[@name='ANDROID']"
		[global::Android.Runtime.Register ("ANDROID")]
		public const string Android = (string) "android";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.constants']/class[@name='ObnoLiaConstantsKt']/field[@name='CHANNEL_CHANGER_BASE_URL']"
		[global::Android.Runtime.Register ("CHANNEL_CHANGER_BASE_URL")]
		public const string ChannelChangerBaseUrl = (string) "/onedkweb/channelchanger/";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.constants']/class[@name='ObnoLiaConstantsKt']/field[@name='OBNOLIA_WEB_LOCAL']"
		[global::Android.Runtime.Register ("OBNOLIA_WEB_LOCAL")]
		public const string ObnoliaWebLocal = (string) "https://webapp.sportsapp-test.example:5173/";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.constants']/class[@name='ObnoLiaConstantsKt']/field[@name='OBNOLIA_WEB_PREPROD']"
		[global::Android.Runtime.Register ("OBNOLIA_WEB_PREPROD")]
		public const string ObnoliaWebPreprod = (string) "https://www.sportsapp-preprod.example";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.constants']/class[@name='ObnoLiaConstantsKt']/field[@name='OBNOLIA_WEB_PROD']"
		[global::Android.Runtime.Register ("OBNOLIA_WEB_PROD")]
		public const string ObnoliaWebProd = (string) "https://www.sportsapp.example";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.constants']/class[@name='ObnoLiaConstantsKt']/field[@name='OBNOLIA_WEB_TEST']"
		[global::Android.Runtime.Register ("OBNOLIA_WEB_TEST")]
		public const string ObnoliaWebTest = (string) "https://www.sportsapp-test.example";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.constants']/class[@name='ObnoLiaConstantsKt']/field[@name='THEME_NAME_DARK']"
		[global::Android.Runtime.Register ("THEME_NAME_DARK")]
		public const string ThemeNameDark = (string) "dark";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.constants']/class[@name='ObnoLiaConstantsKt']/field[@name='THEME_NAME_LIGHT']"
		[global::Android.Runtime.Register ("THEME_NAME_LIGHT")]
		public const string ThemeNameLight = (string) "light";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.constants']/class[@name='ObnoLiaConstantsKt']/field[@name='WEB_VIEW_PARAM_PLATFORM']"
		[global::Android.Runtime.Register ("WEB_VIEW_PARAM_PLATFORM")]
		public const string WebViewParamPlatform = (string) "platform";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.constants']/class[@name='ObnoLiaConstantsKt']/field[@name='WEB_VIEW_PARAM_THEME']"
		[global::Android.Runtime.Register ("WEB_VIEW_PARAM_THEME")]
		public const string WebViewParamTheme = (string) "theme";
		/// <summary>
		/// These are Kotlin top-level constants. As C# const values they are copied into each
		/// assembly that reads them, so changing one requires rebuilding those callers.
		/// ChannelChangerBaseUrl is only a path, with a leading and a trailing slash. Of the web
		/// addresses, only ObnoliaWebLocal names a port and ends in a slash. ThemeNameDark and
		/// ThemeNameLight are lower-case and must be compared exactly as written.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The peer members associated with this instance.</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static _members, so all JNI access for this class uses one cache.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the runtime which bound Java class and managed
			// type this wrapper represents. The runtime uses them when choosing between a virtual
			// and a non-virtual Java call.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is non-public as it will be used by the runtime.
		internal ObnoLiaConstantsKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once for the type. The Java name must match exactly, including the package path,
		/// or lookups fail when first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/obnolia/constants/ObnoLiaConstantsKt", typeof (ObnoLiaConstantsKt));
	}
}
#pragma warning restore 1591

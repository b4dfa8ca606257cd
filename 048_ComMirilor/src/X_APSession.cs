/*
 * Wraps a Java session object so managed code can ask it for login or registration Intents, or
 * start a login that hands two Kotlin Function1 callbacks to Java; it also tells the runtime how
 * Java class names in four packages map to managed types. Each X_APSession call builds a JNI
 * argument block on the stack and copies any .NET string into a Java local reference. It then
 * invokes the exact Java method named by its name-plus-descriptor id through the shared _members
 * table. Afterwards it frees the string reference and keeps argument wrappers alive until the call
 * is over. Returned Java objects are wrapped with GetObject, which takes over the returned local
 * reference. __TypeRegistrations.RegisterPackages gives TypeManager the package prefixes and their
 * lookup delegates, and each delegate fills its mapping table on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;


#region X_APSession

/// <summary>
/// Sealed managed peer that only forwards calls to Java and holds no managed state beyond the JNI
/// handle kept by Java.Lang.Object. DoNotGenerateAcw means no Java callable wrapper is emitted for
/// it, so it binds to a Java class that already exists.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("X_APSession", DoNotGenerateAcw=true)]
public sealed class X_APSession : global::Java.Lang.Object
{
	/// <summary>
	/// Hides the base class_ref and returns the JNI class reference resolved by _members, the same
	/// handle ThresholdClass reports.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base class the shared _members table, which caches the class and method IDs that
	/// every call in this type uses.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell Java.Lang.Object which Java class and managed type
	/// this wrapper binds; both come from _members.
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
	/// Wraps a Java object that already exists instead of creating one, as when GetObject wraps an
	/// instance returned from Java; transfer says whether this wrapper takes over the given
	/// reference.
	/// </summary>
	internal X_APSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='X_APSession']/constructor[@name='X_APSession' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe X_APSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means a Java object is bound to this peer, so returning
		// here avoids creating a second one.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// The next three steps must stay in this order. StartCreateInstance begins the Java object
		// for the runtime type using the no-argument "()V" descriptor. SetHandle binds this peer
		// to it and takes ownership of the local reference. FinishCreateInstance then completes
		// construction against the now-bound peer.
		const string __id = "()V";
		var __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='X_APSession']/method[@name='getLoginIntent' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.mobilebase.DKMobileBaseAppHost'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
	[Register ("getLoginIntent", "(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Ljava/lang/String;Z)Landroid/content/Intent;", "")]
	public unsafe global::Android.Content.Intent? GetLoginIntent (global::Android.Content.Context? context, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost? appHost, string? appVariant, bool enableBiometrics)
	{
		// The id joins the Java method name and its JNI descriptor with a dot, and _members uses
		// it to find and cache the method ID, so it must match the Java method exactly or the
		// lookup fails. The descriptor reads as (Context, DKMobileBaseAppHost, String, boolean)
		// returning Intent.
		const string __id = "getLoginIntent.(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Ljava/lang/String;Z)Landroid/content/Intent;";
		// Copies the .NET string into a new Java string held as a local reference that this method
		// owns. It is created before the try, so the finally only deletes a reference that exists.
		var native_appVariant = JNIEnv.NewString (appVariant);
		try {
			// One stack slot per parameter in descriptor order; the slot position, not the
			// parameter name, decides which Java parameter receives which value.
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (context);
			__args [1] = new JniArgumentValue (appHost);
			__args [2] = new JniArgumentValue (native_appVariant);
			// The bool travels as a JNI boolean, matching the Z in the descriptor.
			__args [3] = new JniArgumentValue (enableBiometrics);
			// Nonvirtual invocation runs exactly the Java method named by __id on this object,
			// skipping any override in a Java subclass.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// GetObject wraps the returned Java Intent, and TransferLocalRef hands it the local
			// reference, so it is released there and not here.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs whether the Java call returns or throws. It frees the string's local reference,
			// since JNI local references have limited room. It also keeps the wrappers reachable
			// until now, so the garbage collector cannot finalize them and drop their Java objects
			// while Java is still using them.
			JNIEnv.DeleteLocalRef (native_appVariant);
			GC.KeepAlive (context);
			GC.KeepAlive (appHost);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='X_APSession']/method[@name='getRegistrationIntent' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.mobilebase.DKMobileBaseAppHost'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
	[Register ("getRegistrationIntent", "(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Ljava/lang/String;Z)Landroid/content/Intent;", "")]
	public unsafe global::Android.Content.Intent? GetRegistrationIntent (global::Android.Content.Context? context, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost? appHost, string? appVariant, bool enableBiometrics)
	{
		// Same argument layout and cleanup as GetLoginIntent; only the Java method named in the id
		// differs, so each id must follow its own Java signature.
		const string __id = "getRegistrationIntent.(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Ljava/lang/String;Z)Landroid/content/Intent;";
		var native_appVariant = JNIEnv.NewString (appVariant);
		try {
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (context);
			__args [1] = new JniArgumentValue (appHost);
			__args [2] = new JniArgumentValue (native_appVariant);
			__args [3] = new JniArgumentValue (enableBiometrics);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_appVariant);
			GC.KeepAlive (context);
			GC.KeepAlive (appHost);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='X_APSession']/method[@name='login' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.mobilebase.DKMobileBaseAppHost'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean'] and parameter[5][@type='kotlin.jvm.functions.Function1'] and parameter[6][@type='kotlin.jvm.functions.Function1']]"
	[Register ("login", "(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Ljava/lang/String;ZLkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", "")]
	public unsafe void Login (global::Android.Content.Context? context, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost? appHost, string? appVariant, bool enableBiometrics, global::Kotlin.Jvm.Functions.IFunction1? startActivity, global::Kotlin.Jvm.Functions.IFunction1? onResult)
	{
		// The descriptor ends in V, so no value comes back from Java; the two Function1 objects
		// are passed along, and Java decides whether and when to call them.
		const string __id = "login.(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Ljava/lang/String;ZLkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V";
		var native_appVariant = JNIEnv.NewString (appVariant);
		try {
			var __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (context);
			__args [1] = new JniArgumentValue (appHost);
			__args [2] = new JniArgumentValue (native_appVariant);
			__args [3] = new JniArgumentValue (enableBiometrics);
			// The callbacks travel as raw handles, and a null callback becomes IntPtr.Zero. A
			// non-null callback must be a Java.Lang.Object, because the cast throws
			// InvalidCastException for any other IFunction1 implementation.
			__args [4] = new JniArgumentValue ((startActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startActivity).Handle);
			__args [5] = new JniArgumentValue ((onResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onResult).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_appVariant);
			// Unlike the two Intent methods, four object arguments are kept alive here, both
			// callbacks included.
			GC.KeepAlive (context);
			GC.KeepAlive (appHost);
			GC.KeepAlive (startActivity);
			GC.KeepAlive (onResult);
		}
	}

	/// <summary>
	/// Built once when the type initializes; the string is the JNI name used to find the Java
	/// class, and the cached IDs are shared by every instance.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("X_APSession", typeof (X_APSession));
}

#endregion
#pragma warning restore 1591

namespace Java.Interop {
	/// <summary>
	/// Maps Java class names from four packages to managed types, so the runtime can choose a
	/// wrapper type when a Java object of one of those classes reaches managed code.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// Each mapping array stays null until the lookup for its package first runs.
		/// </summary>
		static string[]? package_com_mirilor_accountplatform_apiclient_mappings;
		static string[]? package_com_mirilor_accountplatform_contracts_mappings;
		static string[]? package_com_mirilor_libraries_logging_mappings;
		static string[]? package_com_mirilor_mobilebase_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are matched by position, so the first prefix uses the first delegate,
			// and so on; adding a package means adding both entries at the same index.
			global::Java.Interop.TypeManager.RegisterPackages (
				new[] { "com/mirilor/accountplatform/apiclient", "com/mirilor/accountplatform/contracts", "com/mirilor/libraries/logging", "com/mirilor/mobilebase" },
				new global::System.Converter<string, global::System.Type> [] {
					lookup_com_mirilor_accountplatform_apiclient_package,
					lookup_com_mirilor_accountplatform_contracts_package,
					lookup_com_mirilor_libraries_logging_package,
					lookup_com_mirilor_mobilebase_package,
				});
		}

		/// <summary>
		/// Returns null when the Java name has no entry, or when Type.GetType cannot load the
		/// managed name it maps to.
		/// </summary>
		static global::System.Type? Lookup (string[]? mappings, string javaType)
		{
			// Each entry has the form javaName:managedName, with a Java nested class written after
			// a $.
			var managedType = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			return managedType is null ? null : global::System.Type.GetType (managedType);
		}

		static global::System.Type? lookup_com_mirilor_accountplatform_apiclient_package (string klass)
		{
			// The ??= operator builds the table on the first call and reuses it on later calls.
			package_com_mirilor_accountplatform_apiclient_mappings ??= new[] {
				"com/mirilor/accountplatform/apiclient/AccountPlatformApiInterface$DefaultImpls:Com.Mirilor.Accountplatform.Apiclient.AccountPlatformApiInterfaceDefaultImpls",
			};

			return Lookup (package_com_mirilor_accountplatform_apiclient_mappings, klass);
		}

		static global::System.Type? lookup_com_mirilor_accountplatform_contracts_package (string klass)
		{
			// For example, a Java class LoginResult$Status from the contracts package matches the
			// third entry and maps to X_LoginResult/Status under the managed contracts namespace,
			// while a name with no entry, such as LoginResult$Other, yields null.
			package_com_mirilor_accountplatform_contracts_mappings ??= new[] {
				"com/mirilor/accountplatform/contracts/LoginResult:Com.Mirilor.Accountplatform.Contracts.X_LoginResult",
				"com/mirilor/accountplatform/contracts/LoginResult$Companion:Com.Mirilor.Accountplatform.Contracts.X_LoginResult/Companion",
				"com/mirilor/accountplatform/contracts/LoginResult$Status:Com.Mirilor.Accountplatform.Contracts.X_LoginResult/Status",
				"com/mirilor/accountplatform/contracts/LoginResult$Status$Companion:Com.Mirilor.Accountplatform.Contracts.X_LoginResult/Status/Companion",
				"com/mirilor/accountplatform/contracts/RegistrationResult:Com.Mirilor.Accountplatform.Contracts.X_RegistrationResult",
				"com/mirilor/accountplatform/contracts/RegistrationResult$Companion:Com.Mirilor.Accountplatform.Contracts.X_RegistrationResult/Companion",
				"com/mirilor/accountplatform/contracts/RegistrationResult$Status:Com.Mirilor.Accountplatform.Contracts.X_RegistrationResult/Status",
				"com/mirilor/accountplatform/contracts/RegistrationResult$Status$Companion:Com.Mirilor.Accountplatform.Contracts.X_RegistrationResult/Status/Companion",
			};

			return Lookup (package_com_mirilor_accountplatform_contracts_mappings, klass);
		}

		static global::System.Type? lookup_com_mirilor_libraries_logging_package (string klass)
		{
			// Same lazy pattern as the other lookups, with a single DefaultImpls entry for the
			// logging package.
			package_com_mirilor_libraries_logging_mappings ??= new[] {
				"com/mirilor/libraries/logging/Logger$DefaultImpls:Com.Mirilor.Libraries.Logging.LoggerDefaultImpls",
			};

			return Lookup (package_com_mirilor_libraries_logging_mappings, klass);
		}

		static global::System.Type? lookup_com_mirilor_mobilebase_package (string klass)
		{
			// Same lazy pattern again, with one DefaultImpls entry for the mobilebase package.
			package_com_mirilor_mobilebase_mappings ??= new[] {
				"com/mirilor/mobilebase/CookSynchronizerInterface$DefaultImpls:Com.Mirilor.Mobilebase.CookSynchronizerInterfaceDefaultImpls",
			};

			return Lookup (package_com_mirilor_mobilebase_mappings, klass);
		}
	}
}

/*
 * Exposes a Java class to managed code as a sealed wrapper in which each public member forwards
 * one call over JNI to the Java method named in its member string. All calls go through the shared
 * `_members` table. Arguments are packed into a stack-allocated `JniArgumentValue` array in the
 * exact order of the JNI signature. Strings become temporary Java local references that are
 * deleted in `finally` blocks. Object arguments pass their handles, and `GC.KeepAlive` holds their
 * managed wrappers until the call returns. The public constructor must create the Java instance,
 * or an existing handle must be wrapped, before any instance member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Biometrics;

// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricAuthenticator']"
[global::Android.Runtime.Register ("com/mirilor/accountplatform/biometrics/BiometricAuthenticator", DoNotGenerateAcw=true)]
public sealed partial class BiometricAuthenticator : global::Java.Lang.Object {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricAuthenticator.Companion']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/biometrics/BiometricAuthenticator$Companion", DoNotGenerateAcw=true)]
	public sealed partial class Companion : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI member table for the nested class, created once and keyed by its JNI class
		/// name; every lookup in this class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/biometrics/BiometricAuthenticator$Companion", typeof (global::Com.Mirilor.Accountplatform.Biometrics.BiometricAuthenticator.Companion));
		/// <summary>
		/// JNI class handle for the nested class, read from the member table on each access rather
		/// than cached in a field.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Hands the base class this type's own member table, so inherited JNI calls resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		/// <summary>
		/// `ThresholdClass` and `ThresholdType` tell the base class which Java class and managed
		/// type this binding stops at.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		/// <summary>
		/// Wraps an existing Java object handle; `transfer` says whether the wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricAuthenticator.Companion']/constructor[@name='BiometricAuthenticator.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves `Handle` at zero, so a nonzero handle means a Java object is
			// already bound to this peer and creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null marker is passed to Java as a null reference (`IntPtr.Zero`); otherwise
				// its existing handle is passed.
				__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// `StartCreateInstance` allocates the Java object for this runtime type without
				// yet running its constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
				// Binds this managed peer to the new object and takes ownership of the local
				// reference before the Java constructor runs, so the peer is already registered
				// during construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor whose signature matches the one used in
				// `StartCreateInstance`; the two strings must stay identical.
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker's managed wrapper alive until JNI is done with its handle, even
				// if the constructor throws.
				GC.KeepAlive (_constructor_marker);
			}
		}

	}
	/// <summary>
	/// Member table for the outer class, shared by every instance and used by every call below.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/biometrics/BiometricAuthenticator", typeof (global::Com.Mirilor.Accountplatform.Biometrics.BiometricAuthenticator));
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}
	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}
	/// <summary>
	/// Wraps an existing Java handle, for example when a getter elsewhere returns one of these
	/// objects.
	/// </summary>
	internal BiometricAuthenticator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricAuthenticator']/method[@name='attemptBiometricLogin' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.jvm.functions.Function1'] and parameter[3][@type='kotlin.jvm.functions.Function1']]"
	[global::Android.Runtime.Register ("attemptBiometricLogin", "(Ljava/lang/String;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", "")]
	public unsafe void AttemptBiometricLogin (string? sensorData, global::Kotlin.Jvm.Functions.IFunction1? onSuccessfulLogin, global::Kotlin.Jvm.Functions.IFunction1? onFailedLogin)
	{
		// Creates a Java string local reference; it is created before the `try` so the `finally`
		// can delete it.
		IntPtr native_sensorData = JNIEnv.NewString (sensorData);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_sensorData);
			// Casting to `Java.Lang.Object` exposes the callback's JNI handle; a null callback
			// reaches Java as null.
			__args [1] = new JniArgumentValue (onSuccessfulLogin == null ? IntPtr.Zero : ((global::Java.Lang.Object) onSuccessfulLogin).Handle);
			__args [2] = new JniArgumentValue (onFailedLogin == null ? IntPtr.Zero : ((global::Java.Lang.Object) onFailedLogin).Handle);
			// The key is the method name, a dot, then the JNI signature. It is invoked
			// nonvirtually on this exact class. If the name or signature does not match the Java
			// method, the call fails when the method is looked up.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("attemptBiometricLogin.(Ljava/lang/String;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", this, __args);
		} finally {
			// Deletes the local reference for the string so repeated calls do not fill the JNI
			// local reference table.
			JNIEnv.DeleteLocalRef (native_sensorData);
			// Both callbacks are kept alive until the Java call returns; only their handles were
			// passed.
			GC.KeepAlive (onSuccessfulLogin);
			GC.KeepAlive (onFailedLogin);
		}
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricAuthenticator']/method[@name='complianceCheck' and count(parameter)=2 and parameter[1][@type='kotlin.jvm.functions.Function1'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
	[global::Android.Runtime.Register ("complianceCheck", "(Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", "")]
	public unsafe void ComplianceCheck (global::Kotlin.Jvm.Functions.IFunction1? onError, global::Kotlin.Jvm.Functions.IFunction1? onResult)
	{
		// Takes no strings, so no local references need deleting; the `finally` only keeps the
		// callbacks alive.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (onError == null ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
			__args [1] = new JniArgumentValue (onResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) onResult).Handle);
			// Slot 0 is `onError` and slot 1 is `onResult`, matching the parameter order in the
			// JNI signature.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("complianceCheck.(Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", this, __args);
		} finally {
			GC.KeepAlive (onError);
			GC.KeepAlive (onResult);
		}
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricAuthenticator']/method[@name='executeLoginV4Request' and count(parameter)=3 and parameter[1][@type='com.mirilor.accountplatform.biometrics.UserCredentials'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("executeLoginV4Request", "(Lcom/mirilor/accountplatform/biometrics/UserCredentials;Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe void ExecuteLoginV4Request (global::Com.Mirilor.Accountplatform.Biometrics.UserCredentials? user, string? strongAuthToken, string? strongAuthInitKey)
	{
		// Two strings are converted up front; both local references are released together in the
		// `finally`.
		IntPtr native_strongAuthToken = JNIEnv.NewString (strongAuthToken);
		IntPtr native_strongAuthInitKey = JNIEnv.NewString (strongAuthInitKey);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// `UserCredentials` is passed by its handle directly, with null mapped to a Java null.
			__args [0] = new JniArgumentValue (user == null ? IntPtr.Zero : user.Handle);
			__args [1] = new JniArgumentValue (native_strongAuthToken);
			__args [2] = new JniArgumentValue (native_strongAuthInitKey);
			// Three arguments fill slots 0 to 2 in the order user, token, init key. Swapping the
			// two string slots would still match the signature but deliver the values to the wrong
			// parameters.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("executeLoginV4Request.(Lcom/mirilor/accountplatform/biometrics/UserCredentials;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			// The local references are deleted in the `finally`, so they are freed even when the
			// Java method throws.
			JNIEnv.DeleteLocalRef (native_strongAuthToken);
			JNIEnv.DeleteLocalRef (native_strongAuthInitKey);
			GC.KeepAlive (user);
		}
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricAuthenticator']/method[@name='executeStrongAuthLoginV4Request' and count(parameter)=5 and parameter[1][@type='com.mirilor.accountplatform.biometrics.UserCredentials'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='kotlin.jvm.functions.Function1']]"
	[global::Android.Runtime.Register ("executeStrongAuthLoginV4Request", "(Lcom/mirilor/accountplatform/biometrics/UserCredentials;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;)V", "")]
	public unsafe void ExecuteStrongAuthLoginV4Request (global::Com.Mirilor.Accountplatform.Biometrics.UserCredentials? user, string? strongAuthToken, string? strongAuthInitKey, string? sensorData, global::Kotlin.Jvm.Functions.IFunction1? onLogin)
	{
		// Three string local references are created here and must each be deleted below.
		IntPtr native_strongAuthToken = JNIEnv.NewString (strongAuthToken);
		IntPtr native_strongAuthInitKey = JNIEnv.NewString (strongAuthInitKey);
		IntPtr native_sensorData = JNIEnv.NewString (sensorData);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (user == null ? IntPtr.Zero : user.Handle);
			__args [1] = new JniArgumentValue (native_strongAuthToken);
			__args [2] = new JniArgumentValue (native_strongAuthInitKey);
			__args [3] = new JniArgumentValue (native_sensorData);
			// Slot 4 carries the callback. With, say, `user` null and `onLogin` set, slot 0 is
			// `IntPtr.Zero` and slot 4 is the callback's handle.
			__args [4] = new JniArgumentValue (onLogin == null ? IntPtr.Zero : ((global::Java.Lang.Object) onLogin).Handle);
			// The slot count of five must equal the parameter count in this signature; a
			// mismatched array would hand Java wrong or missing arguments.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("executeStrongAuthLoginV4Request.(Lcom/mirilor/accountplatform/biometrics/UserCredentials;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;)V", this, __args);
		} finally {
			// One delete per string created above; adding a string argument needs a matching
			// delete here.
			JNIEnv.DeleteLocalRef (native_strongAuthToken);
			JNIEnv.DeleteLocalRef (native_strongAuthInitKey);
			JNIEnv.DeleteLocalRef (native_sensorData);
			GC.KeepAlive (user);
			GC.KeepAlive (onLogin);
		}
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricAuthenticator']/method[@name='saveUserCredentials' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='kotlin.jvm.functions.Function1'] and parameter[4][@type='kotlin.jvm.functions.Function1']]"
	[global::Android.Runtime.Register ("saveUserCredentials", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", "")]
	public unsafe void SaveUserCredentials (string? userName, string? password, global::Kotlin.Jvm.Functions.IFunction1? onSuccessfulLogin, global::Kotlin.Jvm.Functions.IFunction1? onFailedLogin)
	{
		// The user name and password are copied into Java strings that exist only for the length
		// of this call.
		IntPtr native_userName = JNIEnv.NewString (userName);
		IntPtr native_password = JNIEnv.NewString (password);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_userName);
			__args [1] = new JniArgumentValue (native_password);
			__args [2] = new JniArgumentValue (onSuccessfulLogin == null ? IntPtr.Zero : ((global::Java.Lang.Object) onSuccessfulLogin).Handle);
			__args [3] = new JniArgumentValue (onFailedLogin == null ? IntPtr.Zero : ((global::Java.Lang.Object) onFailedLogin).Handle);
			// Argument order is user name, password, success callback, failure callback, as the
			// signature lists them.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("saveUserCredentials.(Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", this, __args);
		} finally {
			// Deleting the references drops this method's hold on the Java string copies once the
			// call finishes.
			JNIEnv.DeleteLocalRef (native_userName);
			JNIEnv.DeleteLocalRef (native_password);
			GC.KeepAlive (onSuccessfulLogin);
			GC.KeepAlive (onFailedLogin);
		}
	}
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricAuthenticator']/constructor[@name='BiometricAuthenticator' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.mobilebase.DKMobileBaseAppHost']]"
	[Register (".ctor", "(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;)V", "")]
	public unsafe BiometricAuthenticator (global::Android.Content.Context? context, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost? appHost) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same guard as the nested constructor: when a Java object is already bound, the
		// constructor does nothing more.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null context or app host is sent to the Java constructor as a null reference.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (appHost == null ? IntPtr.Zero : ((global::Java.Lang.Object) appHost).Handle);
			// Allocation and constructor invocation are split so `SetHandle` can run between them.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;)V", this.GetType (), __args);
			// From here on this peer owns the reference to the new Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;)V", this, __args);
		} finally {
			// Keeps both arguments' wrappers alive until the Java constructor has finished with
			// their handles.
			GC.KeepAlive (context);
			GC.KeepAlive (appHost);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricAuthenticator']/method[@name='getAppHost' and count(parameter)=0]"
	public unsafe global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost? AppHost {
		[Register ("getAppHost", "()Lcom/mirilor/mobilebase/DKMobileBaseAppHost;", "")]
		get {
			// Wraps the returned local reference and takes ownership of it; a null Java result
			// gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAppHost.()Lcom/mirilor/mobilebase/DKMobileBaseAppHost;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricAuthenticator']/method[@name='getContext' and count(parameter)=0]"
	public unsafe global::Android.Content.Context? Context {
		[Register ("getContext", "()Landroid/content/Context;", "")]
		get {
			// Returns a managed wrapper for the Java context; a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricAuthenticator']/method[@name='getPreviousBiometricAttempt' and count(parameter)=0]"
	public unsafe global::Com.Mirilor.Accountplatform.Biometrics.IPreviousBiometricAttempt? PreviousBiometricAttempt {
		[Register ("getPreviousBiometricAttempt", "()Lcom/mirilor/accountplatform/biometrics/PreviousBiometricAttempt;", "")]
		get {
			// The Java return type is `PreviousBiometricAttempt`, so the result is exposed through
			// the `IPreviousBiometricAttempt` wrapper interface.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.IPreviousBiometricAttempt> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPreviousBiometricAttempt.()Lcom/mirilor/accountplatform/biometrics/PreviousBiometricAttempt;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Setting null passes a Java null to the setter.
		[Register ("setPreviousBiometricAttempt", "(Lcom/mirilor/accountplatform/biometrics/PreviousBiometricAttempt;)V", "")] set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface value is cast to `Java.Lang.Object` to reach its JNI handle.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPreviousBiometricAttempt.(Lcom/mirilor/accountplatform/biometrics/PreviousBiometricAttempt;)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricAuthenticator']/method[@name='getRetrofit' and count(parameter)=0]"
	public unsafe global::Square.Retrofit2.Retrofit? Retrofit {
		[Register ("getRetrofit", "()Lretrofit2/Retrofit;", "")]
		get {
			// Returns the Retrofit instance held by the Java object, wrapped as a managed peer.
			return global::Java.Lang.Object.GetObject<global::Square.Retrofit2.Retrofit> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRetrofit.()Lretrofit2/Retrofit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setRetrofit", "(Lretrofit2/Retrofit;)V", "")] set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Assigning null passes a Java null to `setRetrofit`.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRetrofit.(Lretrofit2/Retrofit;)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='BiometricAuthenticator']/method[@name='getStrongAuthInitializationKey' and count(parameter)=0]"
	public unsafe string? StrongAuthInitializationKey {
		[Register ("getStrongAuthInitializationKey", "()Ljava/lang/String;", "")]
		get {
			// `JNIEnv.GetString` copies the Java string into a managed string and frees the
			// returned local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStrongAuthInitializationKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setStrongAuthInitializationKey", "(Ljava/lang/String;)V", "")] set {
			// The setter converts the value to a Java string local reference before the call.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setStrongAuthInitializationKey.(Ljava/lang/String;)V", this, __args);
			} finally {
				// The reference is freed after the call, whether or not
				// `setStrongAuthInitializationKey` threw.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

}

/*
 * Wraps a Java session class registered under the bare name X_APSession and forwards three
 * login-flow calls to it. These build a login Intent, build a registration Intent with optional
 * query parameters, and start a login that takes Kotlin callbacks. Each call turns C# strings and
 * the dictionary into new Java local references and passes other objects by their existing
 * handles. It then invokes the Java method non-virtually and, in finally, deletes the references
 * it created while keeping borrowed wrappers alive. Instances are set up with the same no-argument
 * constructor steps as the other wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

[Register ("X_APSession", DoNotGenerateAcw=true)]
public sealed class X_APSession : global::Java.Lang.Object {



	/// <summary>
	/// The JNI name has no package prefix, so it names a Java class in the default package; it must
	/// match the Register attribute.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("X_APSession", typeof (X_APSession));

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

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
	/// Wraps an existing Java reference; transfer sets who owns it afterwards.
	/// </summary>
	internal X_APSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe X_APSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// An already attached Java object means there is nothing more to create.
		if (Handle != IntPtr.Zero)
			return;

		// Create through the no-argument "()V" constructor; the handle is attached before
		// FinishCreateInstance so construction completes on this wrapper.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Returns an Intent from Java getLoginIntent. The two booleans follow the ZZ in the signature,
	/// enableBiometrics before hideDismissalButton, and operatorId comes after them.
	/// </summary>
	[global::Android.Runtime.Register ("getLoginIntent", "(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Ljava/lang/String;ZZLcom/mirilor/accountplatform/apiclient/configuration/DKOperator;)Landroid/content/Intent;", "")]
	public unsafe global::Android.Content.Intent GetLoginIntent (global::Android.Content.Context context, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost appHost, string appVariant, bool enableBiometrics, bool hideDismissalButton, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.DKOperator operatorId)
	{
		// appVariant becomes a new Java string local reference owned by this method and deleted in
		// finally.
		IntPtr native_appVariant = JNIEnv.NewString (appVariant);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((appHost == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appHost).Handle);
			__args [2] = new JniArgumentValue (native_appVariant);
			__args [3] = new JniArgumentValue (enableBiometrics);
			__args [4] = new JniArgumentValue (hideDismissalButton);
			__args [5] = new JniArgumentValue ((operatorId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operatorId).Handle);
			// The id string repeats the Register signature, so both must change together if the
			// Java method's signature changes.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLoginIntent.(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Ljava/lang/String;ZZLcom/mirilor/accountplatform/apiclient/configuration/DKOperator;)Landroid/content/Intent;", this, __args);
			// Takes over the returned Intent reference; a Java null gives a C# null.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Only native_appVariant is deleted, because it was created here; the other handles
			// belong to their wrappers and are only kept alive.
			JNIEnv.DeleteLocalRef (native_appVariant);
			GC.KeepAlive (context);
			GC.KeepAlive (appHost);
			GC.KeepAlive (operatorId);
		}
	}

	/// <summary>
	/// Like GetLoginIntent, plus a trailing java.util.Map of query parameters built from the C#
	/// dictionary.
	/// </summary>
	[global::Android.Runtime.Register ("getRegistrationIntent", "(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Ljava/lang/String;ZZLcom/mirilor/accountplatform/apiclient/configuration/DKOperator;Ljava/util/Map;)Landroid/content/Intent;", "")]
	public unsafe global::Android.Content.Intent GetRegistrationIntent (global::Android.Content.Context context, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost appHost, string appVariant, bool enableBiometrics, bool hideDismissalButton, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.DKOperator operatorId, global::System.Collections.Generic.IDictionary<string, string>? queryParams)
	{
		IntPtr native_appVariant = JNIEnv.NewString (appVariant);
		// Converts the dictionary, which is declared nullable, into a Java Map local reference
		// created for this call.
		IntPtr native_queryParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (queryParams);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((appHost == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appHost).Handle);
			__args [2] = new JniArgumentValue (native_appVariant);
			__args [3] = new JniArgumentValue (enableBiometrics);
			__args [4] = new JniArgumentValue (hideDismissalButton);
			__args [5] = new JniArgumentValue ((operatorId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operatorId).Handle);
			// The Map goes last, matching the Ljava/util/Map; entry at the end of the signature.
			__args [6] = new JniArgumentValue (native_queryParams);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getRegistrationIntent.(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Ljava/lang/String;ZZLcom/mirilor/accountplatform/apiclient/configuration/DKOperator;Ljava/util/Map;)Landroid/content/Intent;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_appVariant);
			// The Map reference was created at the top of this method, so it is released here
			// along with the string.
			JNIEnv.DeleteLocalRef (native_queryParams);
			GC.KeepAlive (context);
			GC.KeepAlive (appHost);
			GC.KeepAlive (operatorId);
			GC.KeepAlive (queryParams);
		}
	}

	/// <summary>
	/// Starts a login through Java login(...), which returns nothing; startActivity and onResult
	/// are Kotlin Function1 callbacks passed to Java. The argument order differs from
	/// GetLoginIntent: sensorData comes before appVariant, and operatorId sits between the two
	/// booleans.
	/// </summary>
	[global::Android.Runtime.Register ("login", "(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Ljava/lang/String;Ljava/lang/String;ZLcom/mirilor/accountplatform/apiclient/configuration/DKOperator;ZLkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", "")]
	public unsafe void Login (global::Android.Content.Context context, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost appHost, string sensorData, string appVariant, bool enableBiometrics, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.DKOperator operatorId, bool hideDismissalButton, global::Kotlin.Jvm.Functions.IFunction1 startActivity, global::Kotlin.Jvm.Functions.IFunction1 onResult)
	{
		// Each string becomes a Java local reference owned here and gets its own DeleteLocalRef in
		// finally.
		IntPtr native_sensorData = JNIEnv.NewString (sensorData);
		IntPtr native_appVariant = JNIEnv.NewString (appVariant);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [9];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((appHost == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appHost).Handle);
			__args [2] = new JniArgumentValue (native_sensorData);
			__args [3] = new JniArgumentValue (native_appVariant);
			__args [4] = new JniArgumentValue (enableBiometrics);
			__args [5] = new JniArgumentValue ((operatorId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operatorId).Handle);
			__args [6] = new JniArgumentValue (hideDismissalButton);
			// The two callbacks are passed by handle, startActivity then onResult, as in the
			// signature.
			__args [7] = new JniArgumentValue ((startActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startActivity).Handle);
			__args [8] = new JniArgumentValue ((onResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onResult).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("login.(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Ljava/lang/String;Ljava/lang/String;ZLcom/mirilor/accountplatform/apiclient/configuration/DKOperator;ZLkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_sensorData);
			JNIEnv.DeleteLocalRef (native_appVariant);
			GC.KeepAlive (context);
			GC.KeepAlive (appHost);
			GC.KeepAlive (operatorId);
			GC.KeepAlive (startActivity);
			// Both callbacks stay reachable until the Java call returns.
			GC.KeepAlive (onResult);
		}
	}

}

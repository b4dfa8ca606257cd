/*
 * Wraps a Java configuration object so C# code can read and store login, biometric, endpoint and
 * domain settings. Each member packs its arguments into a stack-allocated JNI argument array and
 * calls the Java method of the same name non-virtually through the shared static peer-members
 * table. It then turns any returned reference into a managed wrapper, string or double, and keeps
 * its managed arguments reachable until the call returns. Most methods take an Android Context
 * first; the two properties and SetDKOperatorId do not, and no settings are held on the C# side
 * beyond the Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xamarin_integration {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']"
	[global::Android.Runtime.Register ("com/mirilor/xamarin_integration/X_APEnvironmentConfiguration", DoNotGenerateAcw=true)]
	public sealed class X_APEnvironmentConfiguration : global::Java.Lang.Object {



		/// <summary>
		/// Caches JNI lookups for this Java class; each __id string below is resolved against it,
		/// so the class name must match the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xamarin_integration/X_APEnvironmentConfiguration", typeof (X_APEnvironmentConfiguration));

		/// <summary>
		/// Raw JNI class handle; new hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class calls use this table, so they resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, tells Java.Lang.Object which Java class and managed
		/// type this wrapper stands for.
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
		/// Wraps an existing Java reference, as when a Java method hands one of these objects back;
		/// transfer decides who owns the reference afterwards.
		/// </summary>
		internal X_APEnvironmentConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/constructor[@name='X_APEnvironmentConfiguration' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe X_APEnvironmentConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation if a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Create the Java object through its no-argument constructor "()V" and attach the
			// returned local reference as this wrapper's owned handle. SetHandle must come before
			// FinishCreateInstance so that step sees the attached handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='getDkTopLevelDomain' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain DkTopLevelDomain {
			// The getter maps to Java getDkTopLevelDomain(), which takes no arguments and returns
			// an X_APSDK_DKTopLevelDomain.
			[global::Android.Runtime.Register ("getDkTopLevelDomain", "()Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;", "")]
			get {
				// __id is the method name, a dot, then its JNI signature; the peer table resolves
				// and caches the method ID from it.
				const string __id = "getDkTopLevelDomain.()Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;";
				// A non-virtual invoke runs this class's own Java method; the args pointer is null
				// because the method takes none.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes ownership of the returned local reference and yields the managed
				// wrapper, or null when Java returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter maps to setDkTopLevelDomain, a separate Java method from
			// setTopLevelDomain below, which also takes a Context; nothing here links the two.
			[global::Android.Runtime.Register ("setDkTopLevelDomain", "(Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;)V", "")]
			set {
				const string __id = "setDkTopLevelDomain.(Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a null reference; otherwise the wrapper's
					// existing handle is lent, neither copied nor released.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive keeps value reachable until the call has returned, so the
					// collector cannot reclaim it and free its handle while Java is still using
					// it.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='getOdiEndpoint' and count(parameter)=0]"
		public unsafe global::Java.Net.URL OdiEndpoint {
			// Same getter pattern as DkTopLevelDomain, returning a java.net.URL wrapper or null.
			[global::Android.Runtime.Register ("getOdiEndpoint", "()Ljava/net/URL;", "")]
			get {
				const string __id = "getOdiEndpoint.()Ljava/net/URL;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Net.URL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Calls setOdiEndpoint with just the URL; SetODIEndpoint below calls setODIEndpoint, a
			// different Java method that also takes a Context and differs in name only by letter
			// case.
			[global::Android.Runtime.Register ("setOdiEndpoint", "(Ljava/net/URL;)V", "")]
			set {
				const string __id = "setOdiEndpoint.(Ljava/net/URL;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='clearEmail' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("clearEmail", "(Landroid/content/Context;)V", "")]
		public unsafe void ClearEmail (global::Android.Content.Context context)
		{
			// Single slot for the Context argument; the stack array lives only for this call.
			const string __id = "clearEmail.(Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Only the handle is lent, and the Context wrapper keeps ownership, so nothing is
				// deleted in finally.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Without KeepAlive, context could be collected after its handle is read but
				// before Java finishes with it.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='getBiometricComplianceEnablement' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getBiometricComplianceEnablement", "(Landroid/content/Context;)Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;", "")]
		public unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState GetBiometricComplianceEnablement (global::Android.Content.Context context)
		{
			// Reads the compliance setting as an X_APSDK_BiometricEnablementState from its own
			// Java method; GetBiometricUserEnablement has the same signature but calls a different
			// one.
			const string __id = "getBiometricComplianceEnablement.(Landroid/content/Context;)Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the wrapper, which takes ownership of
				// it; a Java null gives a C# null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='getBiometricUserEnablement' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getBiometricUserEnablement", "(Landroid/content/Context;)Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;", "")]
		public unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState GetBiometricUserEnablement (global::Android.Content.Context context)
		{
			// Reads the user-level enablement, the value SetBiometricUserEnablement writes through
			// its own Java call.
			const string __id = "getBiometricUserEnablement.(Landroid/content/Context;)Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='getEmail' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getEmail", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe string GetEmail (global::Android.Content.Context context)
		{
			// Java getEmail(Context) returns a java.lang.String.
			const string __id = "getEmail.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetString copies the Java string into a C# string and, because of
				// TransferLocalRef, frees the local reference; a Java null becomes a C# null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='getJurisdictionalCompliance' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.mobilebase.DKMobileBaseAppHost'] and parameter[3][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("getJurisdictionalCompliance", "(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe void GetJurisdictionalCompliance (global::Android.Content.Context context, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost appHost, global::Kotlin.Jvm.Functions.IFunction1 onResult)
		{
			// The Java method returns void, so any result comes back through onResult, a Kotlin
			// Function1; when it is called is decided by the Java side.
			const string __id = "getJurisdictionalCompliance.(Landroid/content/Context;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;Lkotlin/jvm/functions/Function1;)V";
			try {
				// Three slots in the order of the JNI signature: Context, app host, then the
				// callback.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((appHost == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appHost).Handle);
				// The callback goes across by the handle of its Java-side object, like the other
				// reference arguments.
				__args [2] = new JniArgumentValue ((onResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onResult).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (appHost);
				// All three wrappers, including the callback, stay reachable until the Java call
				// returns.
				GC.KeepAlive (onResult);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='getLastFullLoginDateTime' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getLastFullLoginDateTime", "(Landroid/content/Context;)D", "")]
		public unsafe double GetLastFullLoginDateTime (global::Android.Content.Context context)
		{
			// Signature "D" means Java returns a primitive double, which is handed back as is and
			// not converted to a DateTime.
			const string __id = "getLastFullLoginDateTime.(Landroid/content/Context;)D";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='getLastLoginDateTime' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getLastLoginDateTime", "(Landroid/content/Context;)D", "")]
		public unsafe double GetLastLoginDateTime (global::Android.Content.Context context)
		{
			// Same as GetLastFullLoginDateTime but calls getLastLoginDateTime, a distinct Java
			// method.
			const string __id = "getLastLoginDateTime.(Landroid/content/Context;)D";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='nativeEasyLoginEnablement' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("nativeEasyLoginEnablement", "(Landroid/content/Context;)Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;", "")]
		public unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState NativeEasyLoginEnablement (global::Android.Content.Context context)
		{
			// Returns the same X_APSDK_BiometricEnablementState type as the biometric getters,
			// read from Java nativeEasyLoginEnablement.
			const string __id = "nativeEasyLoginEnablement.(Landroid/content/Context;)Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='recordSoftLogoutReason' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.xamarin_integration.X_APSDK_SoftLogoutReason']]"
		[global::Android.Runtime.Register ("recordSoftLogoutReason", "(Landroid/content/Context;Lcom/mirilor/xamarin_integration/X_APSDK_SoftLogoutReason;)V", "")]
		public unsafe void RecordSoftLogoutReason (global::Android.Content.Context context, global::Com.Mirilor.Xamarin_integration.X_APSDK_SoftLogoutReason softLogout)
		{
			// Both the Context and the reason object are lent to Java by handle and kept alive
			// until the call ends.
			const string __id = "recordSoftLogoutReason.(Landroid/content/Context;Lcom/mirilor/xamarin_integration/X_APSDK_SoftLogoutReason;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null reason is sent to Java as a null reference.
				__args [1] = new JniArgumentValue ((softLogout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) softLogout).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (softLogout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='setBiometricUserEnablement' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.xamarin_integration.X_APSDK_BiometricEnablementState']]"
		[global::Android.Runtime.Register ("setBiometricUserEnablement", "(Landroid/content/Context;Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;)V", "")]
		public unsafe void SetBiometricUserEnablement (global::Android.Content.Context context, global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState enablement)
		{
			// Writes the user-level enablement that GetBiometricUserEnablement reads through its
			// own Java call.
			const string __id = "setBiometricUserEnablement.(Landroid/content/Context;Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((enablement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enablement).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (enablement);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='setDKOperatorId' and count(parameter)=1 and parameter[1][@type='com.mirilor.xamarin_integration.X_APSDK_DKOperatorId']]"
		[global::Android.Runtime.Register ("setDKOperatorId", "(Lcom/mirilor/xamarin_integration/X_APSDK_DKOperatorId;)V", "")]
		public unsafe void SetDKOperatorId (global::Com.Mirilor.Xamarin_integration.X_APSDK_DKOperatorId operatorId)
		{
			// Unlike most methods here it takes no Context, so only the operator ID wrapper is
			// passed and kept alive.
			const string __id = "setDKOperatorId.(Lcom/mirilor/xamarin_integration/X_APSDK_DKOperatorId;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((operatorId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operatorId).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (operatorId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='setODIEndpoint' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.net.URL']]"
		[global::Android.Runtime.Register ("setODIEndpoint", "(Landroid/content/Context;Ljava/net/URL;)V", "")]
		public unsafe void SetODIEndpoint (global::Android.Content.Context context, global::Java.Net.URL url)
		{
			// Takes a Context plus the URL and calls setODIEndpoint, which is not the same Java
			// method as the OdiEndpoint property setter's setOdiEndpoint.
			const string __id = "setODIEndpoint.(Landroid/content/Context;Ljava/net/URL;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((url == null) ? IntPtr.Zero : ((global::Java.Lang.Object) url).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='setTopLevelDomain' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.xamarin_integration.X_APSDK_DKTopLevelDomain']]"
		[global::Android.Runtime.Register ("setTopLevelDomain", "(Landroid/content/Context;Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;)V", "")]
		public unsafe void SetTopLevelDomain (global::Android.Content.Context context, global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain domain)
		{
			// Calls setTopLevelDomain with a Context; the DkTopLevelDomain property setter calls
			// setDkTopLevelDomain instead.
			const string __id = "setTopLevelDomain.(Landroid/content/Context;Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((domain == null) ? IntPtr.Zero : ((global::Java.Lang.Object) domain).Handle);
				// Arguments go in signature order, Context first and domain second.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (domain);
			}
		}

	}
}

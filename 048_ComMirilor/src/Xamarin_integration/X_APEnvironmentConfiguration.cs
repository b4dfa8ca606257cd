/*
 * Wraps a Java configuration object whose settings are read and written through Java getter and
 * setter methods, and through methods taking a Context that clear, read or record values. Each
 * call looks up its Java method by a name-plus-JNI-descriptor id in the static _members table and
 * passes arguments in a stack-allocated block. It invokes that method nonvirtually on the Java
 * instance. Object results are wrapped with GetObject or copied to a .NET string with
 * JNIEnv.GetString, both taking over the returned local reference, while double results come back
 * as plain values. Managed wrappers passed in are kept alive with GC.KeepAlive until the Java call
 * returns, and nothing is cached on the managed side, so every read goes to Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Com.Mirilor.Xamarin_integration {
	#region X_APEnvironmentConfiguration

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']"
	[global::Android.Runtime.Register("com/mirilor/xamarin_integration/X_APEnvironmentConfiguration", DoNotGenerateAcw = true)]
	public sealed class X_APEnvironmentConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref and returns the JNI class reference cached in _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared member table that caches the Java method IDs used by every call
		/// below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell Java.Lang.Object which Java class and managed type
		/// this wrapper binds, both taken from _members.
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
		/// Used when a Java object already exists, for instance when GetObject wraps one returned
		/// from Java; transfer says whether this wrapper takes over the reference.
		/// </summary>
		internal X_APEnvironmentConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/constructor[@name='X_APEnvironmentConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe X_APEnvironmentConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java object is bound to this peer, so no second one
			// is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Order matters. StartCreateInstance begins the Java object using the no-argument
			// descriptor, SetHandle binds the peer and takes the local reference, and
			// FinishCreateInstance completes construction once the peer is bound.
			const string __id = "()V";
			var __result = _members.InstanceMethods.StartCreateInstance(__id, ((object) this).GetType(), null);
			SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/field[@name='dkTopLevelDomain']"
		public unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain DkTopLevelDomain {
			// Each read calls the Java getter, and the result is not cached here, so two reads can
			// differ if Java changes the value in between.
			[Register ("getDkTopLevelDomain", "()Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;", "")] get {
				const string __id = "getDkTopLevelDomain.()Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				// GetObject takes over the returned local reference and wraps it as
				// X_APSDK_DKTopLevelDomain.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter calls setDkTopLevelDomain with the raw handle of value.
			[Register ("setDkTopLevelDomain", "(Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;)V", "")] set {
				const string __id = "setDkTopLevelDomain.(Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as a null reference (IntPtr.Zero); otherwise the
					// cast to Java.Lang.Object supplies the handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until Java has received it, so its finalizer cannot
					// release the Java object mid-call.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/field[@name='jurisdictionalCompliance']"
		public unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_JurisdictionalComplianceType JurisdictionalCompliance {
			// Same get and set pattern as DkTopLevelDomain, calling getJurisdictionalCompliance
			// and setJurisdictionalCompliance.
			[Register ("getJurisdictionalCompliance", "()Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;", "")] get {
				const string __id = "getJurisdictionalCompliance.()Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_JurisdictionalComplianceType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// SetGamingCompliance further down takes the same type but calls a different Java
			// method and also passes a Context.
			[Register ("setJurisdictionalCompliance", "(Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;)V", "")] set {
				const string __id = "setJurisdictionalCompliance.(Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/field[@name='odiEndpoint']"
		public unsafe global::Java.Net.URL? OdiEndpoint {
			// Nullable, unlike the two properties above; the Java result is wrapped as
			// Java.Net.URL.
			[Register ("getOdiEndpoint", "()Ljava/net/URL;", "")] get {
				const string __id = "getOdiEndpoint.()Ljava/net/URL;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Net.URL>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes through setOdiEndpoint with no Context. SetODIEndpoint further down is a
			// separate Java method that also takes a Context, so swapping one call for the other
			// changes which Java method runs.
			[Register ("setOdiEndpoint", "(Ljava/net/URL;)V", "")] set {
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
		[Register ("clearEmail", "(Landroid/content/Context;)V", "")]
		public unsafe void ClearEmail (global::Android.Content.Context? context)
		{
			// The descriptor (Context)V takes one Context and returns nothing.
			const string __id = "clearEmail.(Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The Context wrapper's Java reference is what reaches Java, and the finally keeps
				// the wrapper alive until the call completes.
				__args [0] = new JniArgumentValue (context);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='getBiometricComplianceEnablement' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getBiometricComplianceEnablement", "(Landroid/content/Context;)Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;", "")]
		public unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState? GetBiometricComplianceEnablement (global::Android.Content.Context? context)
		{
			// Takes a Context and returns an X_APSDK_BiometricEnablementState object, which
			// GetObject wraps after taking over the local reference.
			const string __id = "getBiometricComplianceEnablement.(Landroid/content/Context;)Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='getBiometricUserEnablement' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getBiometricUserEnablement", "(Landroid/content/Context;)Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;", "")]
		public unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState? GetBiometricUserEnablement (global::Android.Content.Context? context)
		{
			// Same shape as GetBiometricComplianceEnablement, but it reads through a different
			// Java method, getBiometricUserEnablement.
			const string __id = "getBiometricUserEnablement.(Landroid/content/Context;)Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='getEmail' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getEmail", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe string? GetEmail (global::Android.Content.Context? context)
		{
			// The descriptor returns a java.lang.String, so the result needs converting before
			// managed code can use it.
			const string __id = "getEmail.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// JNIEnv.GetString copies the Java string into a .NET string, and with
				// TransferLocalRef it also deletes the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='getLastFullLoginDateTime' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getLastFullLoginDateTime", "(Landroid/content/Context;)D", "")]
		public unsafe double GetLastFullLoginDateTime (global::Android.Content.Context? context)
		{
			// The D in the descriptor is a Java double, so InvokeNonvirtualDoubleMethod returns a
			// primitive and there is no reference to free.
			const string __id = "getLastFullLoginDateTime.(Landroid/content/Context;)D";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				// The raw double is returned as is; no conversion to DateTime happens here, so its
				// meaning is whatever the Java method defines.
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='getLastLoginDateTime' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getLastLoginDateTime", "(Landroid/content/Context;)D", "")]
		public unsafe double GetLastLoginDateTime (global::Android.Content.Context? context)
		{
			// Same as GetLastFullLoginDateTime but reads a different Java value through
			// getLastLoginDateTime.
			const string __id = "getLastLoginDateTime.(Landroid/content/Context;)D";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='recordSoftLogoutReason' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.xamarin_integration.X_APSDK_SoftLogoutReason']]"
		[Register ("recordSoftLogoutReason", "(Landroid/content/Context;Lcom/mirilor/xamarin_integration/X_APSDK_SoftLogoutReason;)V", "")]
		public unsafe void RecordSoftLogoutReason (global::Android.Content.Context? context, global::Com.Mirilor.Xamarin_integration.X_APSDK_SoftLogoutReason softLogout)
		{
			// Two arguments in descriptor order: the Context, then the X_APSDK_SoftLogoutReason.
			const string __id = "recordSoftLogoutReason.(Landroid/content/Context;Lcom/mirilor/xamarin_integration/X_APSDK_SoftLogoutReason;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				// softLogout is passed as a peer, unlike the property setters, which pass a raw
				// handle after an explicit null check.
				__args [1] = new JniArgumentValue (softLogout);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (softLogout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='setBiometricUserEnablement' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.xamarin_integration.X_APSDK_BiometricEnablementState']]"
		[Register ("setBiometricUserEnablement", "(Landroid/content/Context;Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;)V", "")]
		public unsafe void SetBiometricUserEnablement (global::Android.Content.Context? context, global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState? enablement)
		{
			// Two arguments in descriptor order, the Context and then the nullable enablement,
			// both passed as peers and kept alive until the call returns.
			const string __id = "setBiometricUserEnablement.(Landroid/content/Context;Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (enablement);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (enablement);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='setGamingCompliance' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.xamarin_integration.X_APSDK_JurisdictionalComplianceType']]"
		[Register ("setGamingCompliance", "(Landroid/content/Context;Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;)V", "")]
		public unsafe void SetGamingCompliance (global::Android.Content.Context? context, global::Com.Mirilor.Xamarin_integration.X_APSDK_JurisdictionalComplianceType? compliance)
		{
			// Takes the same type as the JurisdictionalCompliance property but calls
			// setGamingCompliance, and it also passes a Context.
			const string __id = "setGamingCompliance.(Landroid/content/Context;Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (compliance);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (compliance);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='setODIEndpoint' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.net.URL']]"
		[Register ("setODIEndpoint", "(Landroid/content/Context;Ljava/net/URL;)V", "")]
		public unsafe void SetODIEndpoint (global::Android.Content.Context? context, global::Java.Net.URL? url)
		{
			// Calls setODIEndpoint, a separate Java method from the setOdiEndpoint used by the
			// OdiEndpoint property; the Context is the extra argument.
			const string __id = "setODIEndpoint.(Landroid/content/Context;Ljava/net/URL;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (url);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfiguration']/method[@name='setTopLevelDomain' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("setTopLevelDomain", "(Landroid/content/Context;)V", "")]
		public unsafe void SetTopLevelDomain (global::Android.Content.Context? context)
		{
			// Passes only a Context and no domain value, so whatever this sets is chosen on the
			// Java side.
			const string __id = "setTopLevelDomain.(Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Created once when the type initializes; the slash-separated string is the JNI class name
		/// used to find the Java class, and it must match the Register name on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xamarin_integration/X_APEnvironmentConfiguration", typeof (X_APEnvironmentConfiguration));
	}

	#endregion
}
#pragma warning restore 1591

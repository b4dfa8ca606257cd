/*
 * Exposes eight static Java functions that convert in both directions between the X_APSDK_ enum
 * wrappers in this namespace and the BiometricsEnablementState, DKTopLevelDomain,
 * JurisdictionalCompliance and SoftLogoutReason types; the mapping itself runs in Java, and the C#
 * side only marshals arguments and results. Every converter takes the same path. It turns its
 * argument into a JNI handle, with null becoming IntPtr.Zero. It then invokes the static Java
 * method named by a method-plus-signature key through the shared _members table, and wraps the
 * returned local reference as a managed peer. C# code cannot create the class, because its only
 * constructor is internal and wraps an existing handle. A nested WhenMappings binding carries only
 * peer plumbing.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xamarin_integration {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfigurationKt']"
	[global::Android.Runtime.Register ("com/mirilor/xamarin_integration/X_APEnvironmentConfigurationKt", DoNotGenerateAcw=true)]
	public sealed class X_APEnvironmentConfigurationKt : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI lookup table, built from the Java class name in slash form. It resolves
		/// that class and finds the static methods named by the __id keys below, so every converter
		/// and property in this class depends on it. Being a static readonly field, it is
		/// initialized before any static member here first runs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xamarin_integration/X_APEnvironmentConfigurationKt", typeof (X_APEnvironmentConfigurationKt));

		/// <summary>
		/// Hides the inherited class_ref with this Java class's own JNI handle, read from _members
		/// instead of being looked up again.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static _members, so instance-level JNI work on an object of this type uses
		/// the same lookup table as the static converters.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for; the runtime compares them with an instance's
		/// actual type when it chooses how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass: the managed type registered in _members, here
		/// X_APEnvironmentConfigurationKt itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether the peer takes over the JNI
		/// reference (as with TransferLocalRef) or makes its own. Because it is internal, it is
		/// reached only when the binding layer wraps handles, never from outside callers.
		/// </summary>
		internal X_APEnvironmentConfigurationKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfigurationKt']/method[@name='biometricEnablementStateToResultType' and count(parameter)=1 and parameter[1][@type='com.mirilor.xamarin_integration.X_APSDK_BiometricEnablementState']]"
		[global::Android.Runtime.Register ("biometricEnablementStateToResultType", "(Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;)Lcom/mirilor/accountplatform/BiometricsEnablementState;", "")]
		public static unsafe global::Com.Mirilor.Accountplatform.BiometricsEnablementState BiometricEnablementStateToResultType (global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState? enablement)
		{
			// Key in the form name.(parameter descriptors)return descriptor. _members uses it to
			// find the static Java method, so it must match the Java signature character for
			// character, or the lookup fails when the method is called.
			const string __id = "biometricEnablementStateToResultType.(Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;)Lcom/mirilor/accountplatform/BiometricsEnablementState;";
			try {
				// A single JNI argument slot allocated on the stack, which is why the method is
				// unsafe; the slot lives only for this call.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null enablement reaches Java as a null reference (IntPtr.Zero); otherwise the
				// peer's JNI handle is passed, which is why the argument is cast to
				// Java.Lang.Object.
				__args [0] = new global::Java.Interop.JniArgumentValue ((enablement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enablement).Handle);
				// Runs the Java conversion. A Java exception thrown there surfaces here as a
				// managed exception and skips the wrapping below, but the finally block still
				// runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the peer that GetObject
				// finds or creates, so the reference is released rather than kept; a zero handle
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.BiometricsEnablementState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's managed peer reachable until the JNI call has returned, so
				// the garbage collector cannot finalize it and release the handle while Java is
				// still reading it.
				global::System.GC.KeepAlive (enablement);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfigurationKt']/method[@name='biometricEnablementStateToXResultType' and count(parameter)=1 and parameter[1][@type='com.mirilor.accountplatform.BiometricsEnablementState']]"
		[global::Android.Runtime.Register ("biometricEnablementStateToXResultType", "(Lcom/mirilor/accountplatform/BiometricsEnablementState;)Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;", "")]
		public static unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState? BiometricEnablementStateToXResultType (global::Com.Mirilor.Accountplatform.BiometricsEnablementState? enablement)
		{
			// Reverse direction of BiometricEnablementStateToResultType, with the same
			// marshalling: a BiometricsEnablementState goes in and an
			// X_APSDK_BiometricEnablementState peer comes out. Chaining the two, for example
			// starting from X_APSDK_BiometricEnablementState.Enabled, makes two Java calls, and
			// what comes back is decided entirely by the Java code.
			const string __id = "biometricEnablementStateToXResultType.(Lcom/mirilor/accountplatform/BiometricsEnablementState;)Lcom/mirilor/xamarin_integration/X_APSDK_BiometricEnablementState;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Same null rule as the forward converter: a null enablement is sent to Java as
				// IntPtr.Zero.
				__args [0] = new global::Java.Interop.JniArgumentValue ((enablement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enablement).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result type is declared nullable here, matching GetObject's null for a zero
				// handle.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_BiometricEnablementState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Needed even though the value was only read: without it the peer could be
				// collected during InvokeObjectMethod.
				global::System.GC.KeepAlive (enablement);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfigurationKt']/method[@name='dkTopLevelDomainToResultType' and count(parameter)=1 and parameter[1][@type='com.mirilor.xamarin_integration.X_APSDK_DKTopLevelDomain']]"
		[global::Android.Runtime.Register ("dkTopLevelDomainToResultType", "(Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;)Lcom/mirilor/accountplatform/DKTopLevelDomain;", "")]
		public static unsafe global::Com.Mirilor.Accountplatform.DKTopLevelDomain DkTopLevelDomainToResultType (global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain? domain)
		{
			// DKTopLevelDomain pair, forward direction: the X_APSDK_DKTopLevelDomain handle is
			// sent to Java, and the result is wrapped as a DKTopLevelDomain peer.
			const string __id = "dkTopLevelDomainToResultType.(Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;)Lcom/mirilor/accountplatform/DKTopLevelDomain;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((domain == null) ? IntPtr.Zero : ((global::Java.Lang.Object) domain).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.DKTopLevelDomain> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (domain);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfigurationKt']/method[@name='dkTopLevelDomainToXResultType' and count(parameter)=1 and parameter[1][@type='com.mirilor.accountplatform.DKTopLevelDomain']]"
		[global::Android.Runtime.Register ("dkTopLevelDomainToXResultType", "(Lcom/mirilor/accountplatform/DKTopLevelDomain;)Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;", "")]
		public static unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain? DkTopLevelDomainToXResultType (global::Com.Mirilor.Accountplatform.DKTopLevelDomain? domain)
		{
			// DKTopLevelDomain pair, reverse direction: a DKTopLevelDomain goes in and an
			// X_APSDK_DKTopLevelDomain peer, possibly null, comes out.
			const string __id = "dkTopLevelDomainToXResultType.(Lcom/mirilor/accountplatform/DKTopLevelDomain;)Lcom/mirilor/xamarin_integration/X_APSDK_DKTopLevelDomain;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((domain == null) ? IntPtr.Zero : ((global::Java.Lang.Object) domain).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_DKTopLevelDomain> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (domain);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfigurationKt']/method[@name='jurisdictionalComplianceTypeToResultType' and count(parameter)=1 and parameter[1][@type='com.mirilor.xamarin_integration.X_APSDK_JurisdictionalComplianceType']]"
		[global::Android.Runtime.Register ("jurisdictionalComplianceTypeToResultType", "(Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;)Lcom/mirilor/accountplatform/JurisdictionalCompliance;", "")]
		public static unsafe global::Com.Mirilor.Accountplatform.JurisdictionalCompliance JurisdictionalComplianceTypeToResultType (global::Com.Mirilor.Xamarin_integration.X_APSDK_JurisdictionalComplianceType? domain)
		{
			// The parameter is named domain but holds an X_APSDK_JurisdictionalComplianceType; it
			// is marshalled exactly like the other converters' arguments.
			const string __id = "jurisdictionalComplianceTypeToResultType.(Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;)Lcom/mirilor/accountplatform/JurisdictionalCompliance;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((domain == null) ? IntPtr.Zero : ((global::Java.Lang.Object) domain).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.JurisdictionalCompliance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (domain);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfigurationKt']/method[@name='jurisdictionalComplianceTypeToXResultType' and count(parameter)=1 and parameter[1][@type='com.mirilor.accountplatform.JurisdictionalCompliance']]"
		[global::Android.Runtime.Register ("jurisdictionalComplianceTypeToXResultType", "(Lcom/mirilor/accountplatform/JurisdictionalCompliance;)Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;", "")]
		public static unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_JurisdictionalComplianceType? JurisdictionalComplianceTypeToXResultType (global::Com.Mirilor.Accountplatform.JurisdictionalCompliance compliance)
		{
			// compliance is declared without ?, yet the marshalling below still maps null to
			// IntPtr.Zero, as in the sibling converters.
			const string __id = "jurisdictionalComplianceTypeToXResultType.(Lcom/mirilor/accountplatform/JurisdictionalCompliance;)Lcom/mirilor/xamarin_integration/X_APSDK_JurisdictionalComplianceType;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Same handle selection as the other converters; only the parameter name differs.
				__args [0] = new global::Java.Interop.JniArgumentValue ((compliance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) compliance).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_JurisdictionalComplianceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (compliance);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfigurationKt']/method[@name='softLogoutReasonToResultType' and count(parameter)=1 and parameter[1][@type='com.mirilor.xamarin_integration.X_APSDK_SoftLogoutReason']]"
		[global::Android.Runtime.Register ("softLogoutReasonToResultType", "(Lcom/mirilor/xamarin_integration/X_APSDK_SoftLogoutReason;)Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;", "")]
		public static unsafe global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason SoftLogoutReasonToResultType (global::Com.Mirilor.Xamarin_integration.X_APSDK_SoftLogoutReason? softLogout)
		{
			// SoftLogoutReason pair, forward direction: the result is the SoftLogoutReason type
			// from the biometrics subpackage, so the descriptor key includes that subpackage path.
			const string __id = "softLogoutReasonToResultType.(Lcom/mirilor/xamarin_integration/X_APSDK_SoftLogoutReason;)Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((softLogout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) softLogout).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (softLogout);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfigurationKt']/method[@name='softLogoutReasonToXResultType' and count(parameter)=1 and parameter[1][@type='com.mirilor.accountplatform.biometrics.SoftLogoutReason']]"
		[global::Android.Runtime.Register ("softLogoutReasonToXResultType", "(Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;)Lcom/mirilor/xamarin_integration/X_APSDK_SoftLogoutReason;", "")]
		public static unsafe global::Com.Mirilor.Xamarin_integration.X_APSDK_SoftLogoutReason? SoftLogoutReasonToXResultType (global::Com.Mirilor.Accountplatform.Biometrics.SoftLogoutReason softLogout)
		{
			// SoftLogoutReason pair, reverse direction: it takes the biometrics SoftLogoutReason
			// and returns an X_APSDK_SoftLogoutReason peer.
			const string __id = "softLogoutReasonToXResultType.(Lcom/mirilor/accountplatform/biometrics/SoftLogoutReason;)Lcom/mirilor/xamarin_integration/X_APSDK_SoftLogoutReason;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((softLogout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) softLogout).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xamarin_integration.X_APSDK_SoftLogoutReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (softLogout);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xamarin_integration']/class[@name='X_APEnvironmentConfigurationKt']/class[@name='WhenMappings']"
		[global::Android.Runtime.Register ("com/mirilor/xamarin_integration/X_APEnvironmentConfigurationKt$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Own lookup table, keyed by the nested Java class name with its $ separator; the
			/// binding declares no methods or fields on WhenMappings, so this plumbing is all it
			/// offers.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xamarin_integration/X_APEnvironmentConfigurationKt$WhenMappings", typeof (WhenMappings));

			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Handle-wrapping constructor, as for the outer class; it is internal, so instances
			/// appear only when a Java reference is wrapped.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		
	}
}

/*
 * Wraps a Java enum so managed code can read its three constants, LOADING, SUCCESS and WARNING,
 * and call its static valueOf and values methods. Each constant property reads the Java static
 * field on every access and hands the returned local reference to GetObject, which yields the
 * managed wrapper for that Java object. The nested Companion class wraps a separate Java class,
 * GeoLocationStatus$Companion, with its own _members. Its From method turns a string into a status
 * through a Java instance call. Each method that creates a Java string deletes that local
 * reference in a finally block, even when the Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Profile {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='GeoLocationStatus']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/profile/GeoLocationStatus", DoNotGenerateAcw=true)]
	public sealed partial class GeoLocationStatus : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='GeoLocationStatus']/field[@name='LOADING']"
		[Register ("LOADING")]
		public static Com.Mirilor.Obnolia.Profile.GeoLocationStatus Loading {
			get {
				// The field key joins the Java field name and its JNI type descriptor with a dot.
				// TransferLocalRef gives the fetched local reference to GetObject, so this getter
				// has nothing left to release.
				return global::Java.Lang.Object.GetObject<Com.Mirilor.Obnolia.Profile.GeoLocationStatus> (_members.StaticFields.GetObjectValue ("LOADING.Lcom/mirilor/obnolia/profile/GeoLocationStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='GeoLocationStatus']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static Com.Mirilor.Obnolia.Profile.GeoLocationStatus Success {
			get {
				// Same pattern as Loading; only the field name in the key differs, and a
				// mismatched name or descriptor fails at run time, not at compile time.
				return global::Java.Lang.Object.GetObject<Com.Mirilor.Obnolia.Profile.GeoLocationStatus> (_members.StaticFields.GetObjectValue ("SUCCESS.Lcom/mirilor/obnolia/profile/GeoLocationStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='GeoLocationStatus']/field[@name='WARNING']"
		[Register ("WARNING")]
		public static Com.Mirilor.Obnolia.Profile.GeoLocationStatus Warning {
			get {
				return global::Java.Lang.Object.GetObject<Com.Mirilor.Obnolia.Profile.GeoLocationStatus> (_members.StaticFields.GetObjectValue ("WARNING.Lcom/mirilor/obnolia/profile/GeoLocationStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr class_ref {
			get {
				// Handle of the Java enum class resolved by _members, for other code in this
				// assembly that needs the class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.InstanceMethods.InvokeVirtualObjectMethod is not marked with RequiresUnreferencedCodeAttribute as it calls the virtual method \"get_JniPeerMembers\" which does not have a RequiresUnreferencedCode attribute")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3051:'RequiresUnreferencedCode' annotations must match across all interface implementations or overrides.", Justification = "_members.InstanceMethods.InvokeVirtualObjectMethod is not marked with RequiresUnreferencedCodeAttribute as it calls the virtual method \"get_JniPeerMembers\" which does not have a RequiresUnreferencedCode attribute")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every JNI lookup for this type goes through the returned _members, including the
			// constant fields and the static methods below.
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
		/// Only the runtime builds instances, by wrapping a Java reference; managed code gets
		/// constants through the static properties or ValueOf.
		/// </summary>
		internal GeoLocationStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every member of GeoLocationStatus and initialised once with the type; the
		/// nested Companion has its own instance for its own Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/profile/GeoLocationStatus", typeof (GeoLocationStatus));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='GeoLocationStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/obnolia/profile/GeoLocationStatus;", "")]
		public static unsafe Com.Mirilor.Obnolia.Profile.GeoLocationStatus ValueOf (string? value)
		{
			// Converts the managed name to a new Java string local reference, which this method
			// owns until the finally block deletes it.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// One argument slot on the stack; it lives only for this call, so no heap
				// allocation or pinning is needed.
				var __parameters = stackalloc JniArgumentValue [1];
				__parameters [0] = new JniArgumentValue (native_value);
				// Calls the static Java valueOf, which matches the exact constant name: "SUCCESS"
				// yields the Success constant, while "success" or an unknown name makes the Java
				// method throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/obnolia/profile/GeoLocationStatus;", __parameters);
				return global::Java.Lang.Object.GetObject<Com.Mirilor.Obnolia.Profile.GeoLocationStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returned or threw, so the string reference made above is
				// released in both cases.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='GeoLocationStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/obnolia/profile/GeoLocationStatus;", "")]
		public static unsafe Com.Mirilor.Obnolia.Profile.GeoLocationStatus?[]? Values ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/obnolia/profile/GeoLocationStatus;", null);
			// GetArray builds a managed array of GeoLocationStatus wrappers and takes over the
			// local array reference; the cast is needed because it returns an untyped Array.
			return (Com.Mirilor.Obnolia.Profile.GeoLocationStatus?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Mirilor.Obnolia.Profile.GeoLocationStatus));
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.InstanceMethods.InvokeVirtualObjectMethod is not marked with RequiresUnreferencedCodeAttribute as it calls the virtual method \"get_JniPeerMembers\" which does not have a RequiresUnreferencedCode attribute")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3051:'RequiresUnreferencedCode' annotations must match across all interface implementations or overrides.", Justification = "_members.InstanceMethods.InvokeVirtualObjectMethod is not marked with RequiresUnreferencedCodeAttribute as it calls the virtual method \"get_JniPeerMembers\" which does not have a RequiresUnreferencedCode attribute")]
		[global::Android.Runtime.Register ("com/mirilor/obnolia/profile/GeoLocationStatus$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get {
					// Handle of the $Companion Java class, which is distinct from the enum class
					// handle of the outer type.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.InstanceMethods.InvokeVirtualObjectMethod is not marked with RequiresUnreferencedCodeAttribute as it calls the virtual method \"get_JniPeerMembers\" which does not have a RequiresUnreferencedCode attribute")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3051:'RequiresUnreferencedCode' annotations must match across all interface implementations or overrides.", Justification = "_members.InstanceMethods.InvokeVirtualObjectMethod is not marked with RequiresUnreferencedCodeAttribute as it calls the virtual method \"get_JniPeerMembers\" which does not have a RequiresUnreferencedCode attribute")]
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='GeoLocationStatus']/constructor[@name='GeoLocationStatus.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes IntPtr.Zero, so Handle is normally zero here and the Java
				// object is created below; a non-zero handle means a Java object is already bound,
				// and the constructor returns without creating another.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __parameters = stackalloc JniArgumentValue [1];
					// A null marker is sent as a null JNI reference; otherwise the marker's own
					// handle is passed, so the marker must stay reachable until the calls finish.
					__parameters [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Creation happens in two steps, keyed by the JNI constructor signature.
					// StartCreateInstance yields a reference to the new Java object, and SetHandle
					// binds it to this wrapper and takes ownership. FinishCreateInstance, passed
					// this and the same arguments, then completes construction, so the three calls
					// must stay in this order.
					var __rm = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __parameters);
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __parameters);
				} finally {
					// Keeps the marker wrapper reachable until the JNI calls above have finished,
					// so its Java object cannot be collected while its raw handle is in use.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='GeoLocationStatus']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("from", "(Ljava/lang/String;)Lcom/mirilor/obnolia/profile/GeoLocationStatus;", "")]
			public unsafe Com.Mirilor.Obnolia.Profile.GeoLocationStatus From (string? value)
			{
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __parameters = stackalloc JniArgumentValue [1];
					__parameters [0] = new JniArgumentValue (native_value);
					// Invoked on this companion instance without virtual dispatch, so the from
					// method declared on $Companion is the one that runs.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("from.(Ljava/lang/String;)Lcom/mirilor/obnolia/profile/GeoLocationStatus;", this, __parameters);
					// GetObject takes over the returned local reference and gives back the managed
					// wrapper for the resulting constant.
					return global::Java.Lang.Object.GetObject<Com.Mirilor.Obnolia.Profile.GeoLocationStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/profile/GeoLocationStatus$Companion", typeof (Companion));
		}
	}
}

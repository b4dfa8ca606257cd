/*
 * Exposes a Java enum and its Kotlin companion object to C# as managed wrapper types. Each
 * constant property reads a Java static field by name and signature and wraps the returned
 * reference in a managed peer. ValueOf and Values call the enum's static Java methods in the same
 * way. Every call goes through the static _members table, which ties this managed type to its Java
 * class name. The internal constructors let the runtime wrap Java references it already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.Versioning;
using Kotlin.Jvm.Internal;

namespace Com.Mirilor.Accountplatform {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='AccountPlatformEntry']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/AccountPlatformEntry", DoNotGenerateAcw=true)]
	public sealed class AccountPlatformEntry : global::Java.Lang.Enum, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='AccountPlatformEntry']/field[@name='ATTESTATION']"
		[global::Android.Runtime.Register ("ATTESTATION")]
		public static global::Com.Mirilor.Accountplatform.AccountPlatformEntry Attestation {
			get {
				// The id is the field name followed by its JNI type signature, so it must match
				// the Java field exactly or the lookup fails at run time.
				const string __id = "ATTESTATION.Lcom/mirilor/accountplatform/AccountPlatformEntry;";
				// TransferLocalRef hands the local reference from GetObjectValue to the wrapper,
				// which releases it after wrapping; the trailing ! only silences the nullable
				// warning and does no check at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.AccountPlatformEntry> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='AccountPlatformEntry']/field[@name='LOGIN']"
		[global::Android.Runtime.Register ("LOGIN")]
		public static global::Com.Mirilor.Accountplatform.AccountPlatformEntry Login {
			// Same lookup as Attestation; only the field name in the id differs.
			get {
				const string __id = "LOGIN.Lcom/mirilor/accountplatform/AccountPlatformEntry;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.AccountPlatformEntry> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='AccountPlatformEntry']/field[@name='REGISTRATION']"
		[global::Android.Runtime.Register ("REGISTRATION")]
		public static global::Com.Mirilor.Accountplatform.AccountPlatformEntry Registration {
			// Same lookup again, for the REGISTRATION field.
			get {
				const string __id = "REGISTRATION.Lcom/mirilor/accountplatform/AccountPlatformEntry;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.AccountPlatformEntry> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='AccountPlatformEntry']/field[@name='serialVersionUID']"
		[global::Android.Runtime.Register ("serialVersionUID")]
		public const long SerialVersionUID = (long) 1L;

		/// <summary>
		/// Raw JNI class handle taken from _members; new hides the class_ref of the base wrapper so
		/// this one names this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this type's member table, so calls made through the
			// base resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both threshold members are read from _members, so they report this Java class and
			// this managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists; transfer says whether the wrapper takes over
		/// that reference or only borrows it.
		/// </summary>
		internal AccountPlatformEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once per type; the class name must match the one in the Register attribute, or
		/// field and method lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/AccountPlatformEntry", typeof (AccountPlatformEntry));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='AccountPlatformEntry.Companion']"
		[global::Android.Runtime.Register ("com/mirilor/accountplatform/AccountPlatformEntry$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The $ in the name selects the nested Java class, which keeps a table of its own,
			/// separate from the enum's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/AccountPlatformEntry$Companion", typeof (global::Com.Mirilor.Accountplatform.AccountPlatformEntry.Companion));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='AccountPlatformEntry.Companion']/constructor[@name='AccountPlatformEntry.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When a Java reference is already attached to this peer, no second Java object is
				// made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is passed to Java as a null reference.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Start obtains the Java object, SetHandle attaches it to this peer, then
					// Finish runs the Java constructor; Finish needs the handle to be set first.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker alive until the JNI call that uses its raw handle has
					// returned.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='AccountPlatformEntry']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/AccountPlatformEntry;", "")]
		public static unsafe global::Com.Mirilor.Accountplatform.AccountPlatformEntry? ValueOf (string? value)
		{
			// The C# string becomes a local Java string reference, which has to be deleted by
			// hand.
			var native_value = Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((native_value == IntPtr.Zero) ? IntPtr.Zero : native_value);
				// Java enum valueOf matches the exact constant name, so ValueOf("LOGIN") gives the
				// LOGIN constant, while a name that matches no constant makes Java throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/accountplatform/AccountPlatformEntry;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.AccountPlatformEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the call throws, so each call frees the string reference it made.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='AccountPlatformEntry']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/accountplatform/AccountPlatformEntry;", "")]
		public static unsafe global::Com.Mirilor.Accountplatform.AccountPlatformEntry?[]? Values ()
		{
			const string __id = "values.()[Lcom/mirilor/accountplatform/AccountPlatformEntry;";
			
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java values() returns a fresh array on each call, and GetArray copies it into a
				// managed array of wrappers and takes over the array's local reference.
				return (global::Com.Mirilor.Accountplatform.AccountPlatformEntry?[]?) Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Accountplatform.AccountPlatformEntry));
			} finally {
			}
		}

	}
}

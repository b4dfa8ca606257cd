/*
 * Wraps a Java object that holds a username and a password and is also serializable. The
 * constructor turns both managed strings into JNI local references, creates the Java object, binds
 * it to this wrapper, runs the two-argument Java constructor and then releases both references.
 * Username and Password read the values back by calling the Java getters on every access. The
 * nested Companion wraps the Java companion class, whose only shown public constructor takes a
 * marker argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Biometrics {



	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='UserCredentials']"
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/accountplatform/biometrics/UserCredentials", DoNotGenerateAcw=true)]
	public sealed partial class UserCredentials : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='UserCredentials']/field[@name='serialVersionUID']"
		[Register ("serialVersionUID")]
		public const long SerialVersionUID = (long) 1;

		/// <summary>
		/// JNI class handle of UserCredentials, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static table so that base-class calls dispatch against UserCredentials.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1808:Avoid unnecessary allocations or stack spills", Justification="ACW activation shouldn't occur on hot paths")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1808:Avoid unnecessary allocations or stack spills", Justification="ACW activation shouldn't occur on hot paths")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Used together with ThresholdClass by the base class when it decides how to dispatch
		/// calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1808:Avoid unnecessary allocations or stack spills", Justification="ACW activation shouldn't occur on hot paths")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance without running its constructor, taking over the
		/// reference or not as transfer says.
		/// </summary>
		internal UserCredentials (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='UserCredentials']/constructor[@name='UserCredentials' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe UserCredentials (string? username, string? password) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references that this method owns until the finally block.
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				// Slot order must match the descriptor: slot 0 is the username and slot 1 the
				// password, so swapping them would swap the two values in the Java object without
				// any error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_username);
				__args [1] = new JniArgumentValue (native_password);
				// As elsewhere, the object is allocated and bound to this wrapper before
				// FinishCreateInstance runs the Java constructor with both strings.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both references are released even if construction throws; deleting them does not
				// affect the Java object.
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

		/// <summary>
		/// Read from Java on every access instead of being kept in a managed field.
		/// </summary>
		public unsafe string? Password {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='UserCredentials']/method[@name='getPassword' and count(parameter)=0]"
			[Register ("getPassword", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPassword.()Ljava/lang/String;";
				// A non-virtual call that runs UserCredentials' own getPassword, with no override
				// lookup.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString takes over and frees the local reference; a null Java string comes
				// back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Username {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='UserCredentials']/method[@name='getUsername' and count(parameter)=0]"
			[Register ("getUsername", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUsername.()Ljava/lang/String;";
				// Same non-virtual pattern as Password, this time for getUsername.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Static table for UserCredentials; it is separate from the one that serves the nested
		/// Companion.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/biometrics/UserCredentials", typeof (UserCredentials));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='UserCredentials']/class[@name='Companion']"
		[global::Android.Runtime.RegisterAttribute ("com/mirilor/accountplatform/biometrics/UserCredentials$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the Java UserCredentials$Companion class, resolved from Companion's own
			/// table and not from the outer class's table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1808:Avoid unnecessary allocations or stack spills", Justification="ACW activation shouldn't occur on hot paths")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1808:Avoid unnecessary allocations or stack spills", Justification="ACW activation shouldn't occur on hot paths")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1808:Avoid unnecessary allocations or stack spills", Justification="ACW activation shouldn't occur on hot paths")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Runtime entry point that wraps an existing Java companion instance.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='UserCredentials']/class[@name='Companion']/constructor[@name='Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Construction is skipped when a Java peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is passed to Java as a null reference; otherwise the marker
					// wrapper's existing handle is passed, and no new reference is made for it.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The companion object is allocated and bound first; FinishCreateInstance then
					// runs its Java constructor with the marker.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper reachable until the Java call has returned, so the
					// handle in the argument slot stays valid throughout construction.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
			/// <summary>
			/// Static table keyed on the nested Java class name UserCredentials$Companion.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/biometrics/UserCredentials$Companion", typeof (UserCredentials.Companion));
		}
	}
}

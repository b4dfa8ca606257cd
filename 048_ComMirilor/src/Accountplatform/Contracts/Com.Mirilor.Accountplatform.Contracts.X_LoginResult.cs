/*
 * Exposes the Java LoginResult class to managed code: a serializable payload holding one Status,
 * plus a Status enum and two Companion classes. Each type keeps its own static peer-members table
 * keyed by its JNI class name, and routes every constructor, getter and static field read through
 * that table. A caller obtains a Status from a static property, ValueOf or Values, passes it to
 * the constructor, and reads it back with GetStatus. Constructors skip work if already bound, then
 * start the Java allocation, bind the handle and finish construction.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Contracts {
	/// <summary>
	/// <para>Represents the response to a login request.</para>
	/// </summary>
	/// <java-name>com/mirilor/accountplatform/contracts/LoginResult</java-name>
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/contracts/LoginResult", DoNotGenerateAcw=true)]
	public sealed class X_LoginResult : global::Java.Lang.Object, global::Com.Mirilor.Mobilebase.Contracts.IJsMessagePayload, global::Java.IO.ISerializable {

		/// <summary>
		/// Peer table for LoginResult only; the nested Status and Companion classes declare their
		/// own _members, which shadow this one inside their bodies, so Status.Values resolves
		/// against the Status class and not this one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/contracts/LoginResult", typeof (X_LoginResult));

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Raw handle of the LoginResult Java class, for code in this assembly that needs to make
		/// JNI calls against it directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both threshold overrides read this class's own table, so they report LoginResult and
			// not the base Java.Lang.Object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java LoginResult, for example when one arrives from Java code;
		/// transfer decides whether this peer takes ownership of the reference.
		/// </summary>
		internal X_LoginResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginResult']/constructor[@name='LoginResult' and count(parameter)=1 and parameter[1][@type='com.mirilor.accountplatform.contracts.LoginResult.Status']]"
		[Register (".ctor", "(Lcom/mirilor/accountplatform/contracts/LoginResult$Status;)V", "")]
		public unsafe X_LoginResult (global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status status) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/mirilor/accountplatform/contracts/LoginResult$Status;)V";

			// If a Java object is already bound, the constructor returns at once instead of
			// creating a second one.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null status is sent as a null Java reference rather than rejected here; what
				// happens next depends on the Java constructor.
				__args [0] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the status wrapper reachable until the JNI call has used its raw handle;
				// without it the wrapper could be collected while that handle is still held in
				// __args.
				GC.KeepAlive (status);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginResult']/method[@name='getStatus' and count(parameter)=0]"
		[Register ("getStatus", "()Lcom/mirilor/accountplatform/contracts/LoginResult$Status;", "")]
		public unsafe global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status GetStatus ()
		{
			const string __id = "getStatus.()Lcom/mirilor/accountplatform/contracts/LoginResult$Status;";
			try {
				// Nonvirtual call to getStatus; GetObject maps the returned reference to a Status
				// wrapper and takes ownership of the local reference. The ! only silences the
				// nullable warning.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// The following are fields from: com.mirilor.accountplatform.contracts.LoginResult

		/// <summary>
		/// <para>The type string used for <see cref="T:Com.Mirilor.Accountplatform.Contracts.X_LoginResult" /> objects in communication with the native platform. </para>
		/// </summary>
		/// <java-name>LOGIN_RESULT</java-name>
		[Register ("LOGIN_RESULT")]
		public const string LoginResult = (string) "LOGIN_RESULT";

		/// <summary>
		/// <para>Represents a status for the outcome of a login request.</para>
		/// </summary>
		/// <java-name>com/mirilor/accountplatform/contracts/LoginResult$Status</java-name>
		[global::Android.Runtime.Register ("com/mirilor/accountplatform/contracts/LoginResult$Status", DoNotGenerateAcw=true)]
		public sealed class Status : global::Java.Lang.Enum, global::Java.IO.ISerializable {

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Handle of the LoginResult$Status Java class, read from Status's own peer table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Status has no public constructor; wrappers come only from this constructor, used
			/// when the static properties, ValueOf or Values wrap Java enum constants.
			/// </summary>
			internal Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginResult.Status']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginResult$Status;", "")]
			public static unsafe global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status? ValueOf (string? value)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginResult$Status;";
				// The name is copied into a Java string that the finally block deletes. Example:
				// ValueOf("LOGIN_SUCCESS") returns the same Java constant as the LoginSuccess
				// property; a name that matches no constant makes the Java side throw rather than
				// return null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Static call through Status's table, so no instance is needed.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginResult.Status']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/mirilor/accountplatform/contracts/LoginResult$Status;", "")]
			public static unsafe global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status[] Values ()
			{
				const string __id = "values.()[Lcom/mirilor/accountplatform/contracts/LoginResult$Status;";
		
				try {
					// Java's values() returns a fresh array on each call, in the enum's
					// declaration order.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array into a new managed Status[] with one wrapper
					// per element, so changing the managed array leaves the Java enum untouched.
					return (global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status));
				} finally {
				}
			}


			/// <summary>
			/// Declared after the methods that use it, but a static readonly initializer runs
			/// before any static member of Status is first used, so its position is harmless.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/contracts/LoginResult$Status", typeof (Status));

			// The following are fields from: com.mirilor.accountplatform.contracts.LoginResult.Status

			/// <java-name>serialVersionUID</java-name>
			[Register ("serialVersionUID")]
			public const long SerialVersionUID = (long) 1;

			/// <summary>
			/// <para>Login request failed.</para>
			/// </summary>
			/// <java-name>LOGIN_FAILURE</java-name>
			[Register ("LOGIN_FAILURE")]
			public static global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status LoginFailure {
				// Each read performs a JNI static-field lookup; the descriptor string names both
				// the field and its type and must match the Java declaration exactly, or the
				// lookup fails.
				get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status> (_members.StaticFields.GetObjectValue ("LOGIN_FAILURE.Lcom/mirilor/accountplatform/contracts/LoginResult$Status;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <java-name>LOGIN_NEW_ACCOUNT</java-name>
			[Register ("LOGIN_NEW_ACCOUNT")]
			public static global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status LoginNewAccount {
				// Same pattern as LoginFailure: nothing is cached on the managed side, so each
				// access makes a new JNI read.
				get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status> (_members.StaticFields.GetObjectValue ("LOGIN_NEW_ACCOUNT.Lcom/mirilor/accountplatform/contracts/LoginResult$Status;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <summary>
			/// <para>Login request received to reset password.</para>
			/// </summary>
			/// <java-name>LOGIN_RESET_PASSWORD</java-name>
			[Register ("LOGIN_RESET_PASSWORD")]
			public static global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status LoginResetPassword {
				// The descriptor here differs from its neighbours only in the field name; a
				// mistyped name surfaces as a lookup failure at first access, not at build time.
				get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status> (_members.StaticFields.GetObjectValue ("LOGIN_RESET_PASSWORD.Lcom/mirilor/accountplatform/contracts/LoginResult$Status;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <summary>
			/// <para>Login request received to proceed to signup.</para>
			/// </summary>
			/// <java-name>LOGIN_SIGNUP_REQUESTED</java-name>
			[Register ("LOGIN_SIGNUP_REQUESTED")]
			public static global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status LoginSignupRequested {
				get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status> (_members.StaticFields.GetObjectValue ("LOGIN_SIGNUP_REQUESTED.Lcom/mirilor/accountplatform/contracts/LoginResult$Status;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <summary>
			/// <para>Login request has succeeded.</para>
			/// </summary>
			/// <java-name>LOGIN_SUCCESS</java-name>
			[Register ("LOGIN_SUCCESS")]
			public static global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status LoginSuccess {
				// The ! asserts non-null because a Java enum constant field is set once the enum
				// class is initialized.
				get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.X_LoginResult.Status> (_members.StaticFields.GetObjectValue ("LOGIN_SUCCESS.Lcom/mirilor/accountplatform/contracts/LoginResult$Status;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <java-name>com/mirilor/accountplatform/contracts/LoginResult$Status$Companion</java-name>
			[global::Android.Runtime.Register ("com/mirilor/accountplatform/contracts/LoginResult$Status$Companion", DoNotGenerateAcw=true)]
			public sealed class Companion : global::Java.Lang.Object {

				/// <summary>
				/// Wrapper for the Status$Companion Java class; beyond the shared plumbing it
				/// declares only the two constructors.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/contracts/LoginResult$Status$Companion", typeof (Companion));

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Status companion reference, taking ownership as transfer
				/// directs.
				/// </summary>
				internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginResult.Status.Companion']/constructor[@name='LoginResult.Status.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
				[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
				public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

					if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null marker is sent as a null Java reference; the parameter's type
						// serves only to select this constructor's JNI signature.
						__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
						var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Keeps the marker wrapper reachable until its handle has been passed to
						// Java.
						GC.KeepAlive (_constructor_marker);
					}
				}
			}
		}

		/// <java-name>com/mirilor/accountplatform/contracts/LoginResult$Companion</java-name>
		[global::Android.Runtime.Register ("com/mirilor/accountplatform/contracts/LoginResult$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Peer table for the LoginResult$Companion class, separate from the Status companion's
			/// table even though both nested classes are named Companion.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/contracts/LoginResult$Companion", typeof (Companion));

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			/// <summary>
			/// Wraps an existing LoginResult companion reference, as the other internal
			/// constructors do.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginResult.Companion']/constructor[@name='LoginResult.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

				// Returns early when this peer already has a handle, so no second Java object is
				// made.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As in the Status companion, a null marker becomes a null Java reference and
					// only picks out the constructor signature.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the marker reachable until the create calls have finished with its raw
					// handle.
					GC.KeepAlive (_constructor_marker);
				}
			}

		}
	}
}

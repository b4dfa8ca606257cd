/*
 * Wraps the Java class com.mirilor.accountplatform.contracts.ChallengeResponse, which is built
 * from a solution string and a ChallengeResponse.Type, so managed code can create, read and copy
 * instances living in the Java VM. Every member resolves its JNI constructor, method or static
 * field through the shared _members table by name and signature. It passes arguments as JNI
 * handles and converts returned local references to strings or wrappers. Arguments go solution
 * first and type second, the reverse of Challenge. The Java getType getter is bound as a public
 * GetType that hides System.Object.GetType, so the constructors call base.GetType to obtain the
 * managed runtime type.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Contracts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse']"
	[Register ("com/mirilor/accountplatform/contracts/ChallengeResponse", DoNotGenerateAcw=true)]
	public sealed class ChallengeResponse : Java.Lang.Object, Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse']/field[@name='serialVersionUID']"
		[Register ("serialVersionUID")]
		public const long SerialVersionUID = (long) 1L;
		/// <summary>
		/// Shared lookup table for this Java class; each signature string used below must match the
		/// Java declaration exactly or the member lookup fails when first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/contracts/ChallengeResponse", typeof (ChallengeResponse));

		/// <summary>
		/// JNI handle of the Java class, read from the peer type held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for, for comparison with an instance's runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, for example when GetObject wraps
		/// the result of Copy; transfer decides whether the wrapper takes over the reference.
		/// </summary>
		internal ChallengeResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse']/constructor[@name='ChallengeResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ChallengeResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java side already created the object and only the managed
			// peer is being attached.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// base.GetType is required here: a plain GetType() call would bind to the Java getType
			// wrapper below and return a Type enum instead of the System.Type that
			// StartCreateInstance needs.
			var __jobj = _members.InstanceMethods.StartCreateInstance (__id, base.GetType (), null);
			SetHandle (__jobj.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse']/constructor[@name='ChallengeResponse' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mirilor.accountplatform.contracts.ChallengeResponse.Type']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;)V", "")]
		public unsafe ChallengeResponse (string? solution, Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type? type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewString makes a JNI local reference for the solution, or a null reference for a
			// null solution; the finally block deletes it even if construction throws.
			IntPtr native_solution = JNIEnv.NewString (solution);
			try {
				const string __id = "(Ljava/lang/String;Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;)V";
				// Slot 0 holds the solution string and slot 1 the Type handle, matching the
				// signature; swapping them would fail the Java constructor's parameter types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_solution);
				__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object)type).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, base.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_solution);
				// Keeps the Type wrapper reachable until the JNI calls using its raw handle have
				// returned.
				GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse']/method[@name='getSolution' and count(parameter)=0]"
		public unsafe string? Solution {
			[Register ("getSolution", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSolution.()Ljava/lang/String;";
				// Calls getSolution without virtual dispatch and converts the returned jstring,
				// freeing its local reference; null from Java becomes null here.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			// First positional component, returned as a string and converted the same way as
			// Solution.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;", "")]
		public unsafe Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type? Component2 ()
		{
			const string __id = "component2.()Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;";
			// Second positional component; the returned handle is wrapped as a Type, with the
			// local reference handed to GetObject, and a null Java result becomes null.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mirilor.accountplatform.contracts.ChallengeResponse.Type']]"
		[Register ("copy", "(Ljava/lang/String;Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;)Lcom/mirilor/accountplatform/contracts/ChallengeResponse;", "")]
		public unsafe Com.Mirilor.Accountplatform.Contracts.ChallengeResponse Copy (string? solution, Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type? type)
		{
			// Builds arguments in constructor order, solution then type, frees the string
			// reference and keeps the type alive in finally, and wraps the Java object that copy
			// returns.
			IntPtr native_solution = JNIEnv.NewString (solution);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_solution);
				__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object)type).Handle);
				const string __id = "copy.(Ljava/lang/String;Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;)Lcom/mirilor/accountplatform/contracts/ChallengeResponse;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Mirilor.Accountplatform.Contracts.ChallengeResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_solution);
				GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;", "")]
		public new unsafe Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type? GetType ()
		{
			// Hides System.Object.GetType, so inside this class GetType() means the Java getType
			// call; code that needs the managed runtime type must use base.GetType or cast to
			// object first.
			const string __id = "getType.()Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse.Type']"
		[Register ("com/mirilor/accountplatform/contracts/ChallengeResponse$Type", DoNotGenerateAcw=true)]
		public sealed class Type : Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse.Type']/field[@name='HashCashSha256']"
			[Register ("HashCashSha256")]
			public static global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type HashCashSha256 {
				// Each access reads the Java static field through JNI and wraps the handle;
				// nothing is cached by the property.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type> (_members.StaticFields.GetObjectValue ("HashCashSha256.Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse.Type']/field[@name='Recaptcha']"
			[Register ("Recaptcha")]
			public static global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type Recaptcha {
				// Same static-field read as HashCashSha256, keyed by the Recaptcha field name.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type> (_members.StaticFields.GetObjectValue ("Recaptcha.Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse.Type']/field[@name='RecaptchaV3']"
			[Register ("RecaptchaV3")]
			public static global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type RecaptchaV3 {
				// Same static-field read, keyed by the RecaptchaV3 field name.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type> (_members.StaticFields.GetObjectValue ("RecaptchaV3.Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse.Type']/field[@name='Unknown']"
			[Register ("Unknown")]
			public static global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type Unknown {
				// Same static-field read, keyed by the Unknown field name.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type> (_members.StaticFields.GetObjectValue ("Unknown.Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Hides the class_ref inherited from Java.Lang.Enum so it returns this enum's Java
			/// class handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Lets GetObject wrap the enum handles returned by the static fields, getType,
			/// component2, valueOf and values.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse.Type']/method[@name='getValue' and count(parameter)=0]"
			public unsafe string? Value {
				[Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getValue.()Ljava/lang/String;";
					// Calls getValue on this constant and converts the returned Java string,
					// freeing its local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;", "")]
			public static unsafe global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type? ValueOf (string? value)
			{
				// Calls the Java static valueOf, which matches the declared constant name, so
				// ValueOf("Recaptcha") yields Recaptcha; an unmatched name or null makes the Java
				// side throw, and the finally block still frees the string reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='ChallengeResponse.Type']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;", "")]
			public static unsafe global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type? [] Values ()
			{
				// GetArray copies the returned Java array into a managed Type array in Java's
				// order and frees the array's local reference.
				return (global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type?[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/accountplatform/contracts/ChallengeResponse$Type;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type));
			}

			/// <summary>
			/// Declared after its users, but as a static initializer it is set before any of them
			/// first reads it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/contracts/ChallengeResponse$Type", typeof (global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Type));
		}

		/// <summary>
		/// Wraps the Java companion class of ChallengeResponse; only construction is exposed here.
		/// </summary>
		[Register ("com/mirilor/accountplatform/contracts/ChallengeResponse$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Takes the Kotlin DefaultConstructorMarker named in the JNI signature; a null marker
			/// is sent as a null Java reference.
			/// </summary>
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object)_constructor_marker).Handle);
					// GetType() here is System.Object.GetType inherited by Companion, not the
					// outer class's hiding GetType, because Companion does not derive from
					// ChallengeResponse.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the marker wrapper alive until the constructor call that used its
					// handle has completed.
					GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Lookup table for the companion class, used by its constructor and handle properties.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/contracts/ChallengeResponse$Companion", typeof (global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse.Companion));
		}
	}
}

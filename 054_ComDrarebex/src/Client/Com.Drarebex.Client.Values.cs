/*
 * Binds a Java class so its static fields and static methods can be used from C#, through JNI.
 * Every member goes through the single static `_members` table. Each member names its Java target
 * by an id made of the member name and its JNI type descriptor. The byte-array fields become
 * wrapped Java arrays when read, and are rebuilt as temporary local references when written. Each
 * static method packs its arguments into a stack buffer in signature order and makes one static
 * invoke.
 */
namespace Com.Drarebex.Client {
	/// <java-name>
	/// com/drarebex/client/values
	/// </java-name>
	[global::Android.Runtime.Register ("com/drarebex/client/values", DoNotGenerateAcw=true)]
	public class Values : global::Java.Lang.Object {
		/// <java-name>
		/// Error
		/// </java-name>
		[global::Android.Runtime.Register ("Error")]
		public static global::System.Collections.Generic.IList<byte> Error {
			get {
				// The id is the field name plus its JNI descriptor, and "[B" means byte[]. The
				// lookup fails if the descriptor doesn't match the Java field's type.
				const string __id = "Error.[B";

				// This returns a JNI object reference to the Java array currently held by the
				// static field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes ownership of the local reference to FromJniHandle, so
				// this getter does not delete it.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Error.[B";

				// Builds a Java byte[] from the managed list and returns a fresh local reference
				// that this setter owns and must release.
				global::System.IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own hold on the array, so the local reference is
					// not needed once this call returns.
					_members.StaticFields.SetValue (__id, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so repeated writes don't pile up local
					// references in the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// DrareBexClient
		/// </java-name>
		[global::Android.Runtime.Register ("DrareBexClient")]
		public static int DrareBexClient {
			get {
				// "I" is the JNI descriptor for int. There is no setter, so this field is
				// read-only from C#.
				const string __id = "DrareBexClient.I";

				// An int comes back by value, so there is no reference to release.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
		}

		/// <java-name>
		/// remove
		/// </java-name>
		[global::Android.Runtime.Register ("remove")]
		public static global::System.Collections.Generic.IList<byte> Remove {
			get {
				// This uses the same "[B" pattern as Error, and its get and set work the same way.
				const string __id = "remove.[B";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "remove.[B";

				global::System.IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// toString
		/// </java-name>
		[global::Android.Runtime.Register ("toString")]
		public static global::System.Collections.Generic.IList<byte> ToString {
			get {
				// Only a getter is bound here, so C# cannot write this field.
				const string __id = "toString.[B";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new global::System.IntPtr class_ref {
			get {
				// This is the JNI handle of the Java class, the same one ThresholdClass returns.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java object; transfer states who owns
		/// javaReference.
		/// </summary>
		protected Values (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type and shared by every property and method here, keyed by the Java
		/// class path.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/drarebex/client/values", typeof (global::Com.Drarebex.Client.Values));

		/// <java-name>
		/// CancelReason
		/// </java-name>
		[global::Android.Runtime.Register ("CancelReason", "(CII)Ljava/lang/Object;", "")]
		public unsafe static global::Java.Lang.Object CancelReason (char p0, int p1, int p2)
		{
			// The descriptor means the method takes char, int and int, and returns an Object.
			const string __id = "CancelReason.(CII)Ljava/lang/Object;";
			try {
				// Three slots, filled in the same order as the descriptor's parameters; the buffer
				// ends when the method returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned local reference as a managed Java object, taking ownership of
				// it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// getCode
		/// </java-name>
		[global::Android.Runtime.Register ("getCode", "(I)I", "")]
		public unsafe static int GetCode (int p0)
		{
			const string __id = "getCode.(I)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// An int result is returned directly.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <java-name>
		/// getCode
		/// </java-name>
		[global::Android.Runtime.Register ("getCode", "(Ljava/lang/Object;)I", "")]
		public unsafe static int GetCode (global::Java.Lang.Object p0)
		{
			const string __id = "getCode.(Ljava/lang/Object;)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null argument becomes IntPtr.Zero, so Java receives null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Keeps p0 reachable until after the call, so its handle stays valid while Java
				// uses it.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}

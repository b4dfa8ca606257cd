/*
 * Wraps com/mirilor/mobilebase/utils/JsonUtils, a Java object with two instance methods: one turns
 * a JSON string into a Java object of a requested class, and the other turns a Java object back
 * into a string. A caller first creates an instance with the parameterless constructor, which
 * builds the Java object and binds it to this wrapper. ConvertToObject and ConvertToString then
 * call the Java methods on that bound object through the shared _members table. Any local
 * reference made for an argument or a result is released before the method returns.
 */
#pragma warning disable 1591

namespace Com.Mirilor.Mobilebase.Utils {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase.utils']/class[@name='JsonUtils']"
	[global::Android.Runtime.Register ("com/mirilor/mobilebase/utils/JsonUtils", DoNotGenerateAcw=true)]
	public sealed partial class JsonUtils : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without running any Java constructor; transfer decides
		/// whether this wrapper owns and later releases that reference.
		/// </summary>
		internal JsonUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/utils/JsonUtils", typeof (global::Com.Mirilor.Mobilebase.Utils.JsonUtils));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.mobilebase.utils']/class[@name='JsonUtils']/constructor[@name='JsonUtils' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JsonUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so the Java
			// constructor must not run again.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// The order matters. StartCreateInstance obtains the Java object, SetHandle binds it
			// to this wrapper and takes over the local reference, and FinishCreateInstance
			// completes construction with the same "()V" signature. Any call back into managed
			// code during construction therefore finds a bound peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.utils']/class[@name='JsonUtils']/method[@name='convertToObject' and count(parameter)=2 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register ("convertToObject", "(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Java.Lang.Object? ConvertToObject (string? json, global::Java.Lang.Class? classOfT)
		{
			// json becomes a new Java string local reference that the finally block deletes.
			// classOfT is passed by its existing handle, or by zero when null, and KeepAlive holds
			// it until the call ends.
			IntPtr native_json = global::Android.Runtime.JNIEnv.NewString (json);
			const string __id = "convertToObject.(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_json);
				__args [1] = new JniArgumentValue ((classOfT == null) ? IntPtr.Zero : ((global::Java.Lang.Object) classOfT).Handle);
				// The nonvirtual call runs JsonUtils's own convertToObject. Because the class is
				// sealed, no managed override could be bypassed by it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is typed only as Java.Lang.Object, and a null Java result yields
				// null. A caller that wants the class it asked for must convert the value itself,
				// for example with JavaCast.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_json);
				global::System.GC.KeepAlive (classOfT);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.utils']/class[@name='JsonUtils']/method[@name='convertToString' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register ("convertToString", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string ConvertToString (global::Java.Lang.Object? t)
		{
			const string __id = "convertToString.(Ljava/lang/Object;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null t goes to Java as a zero handle; otherwise the peer's handle is used
				// directly, so there is nothing to delete afterwards.
				__args [0] = new JniArgumentValue ((t == null) ? IntPtr.Zero : ((global::Java.Lang.Object) t).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The ! only silences the nullable warning, and a null Java result is not checked
				// here.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (t);
			}
		}

	}
}

#pragma warning restore 1591

/*
 * Binds the Java class com/drarebex/internal/setOrderedHint: two static fields and two static
 * methods, each reached through the shared _members table by a name-plus-signature id. GetCode
 * copies a managed int array into a new Java array, calls the Java method on that copy, then
 * copies the elements back, so changes made on the Java side appear in the caller's array. ValueOf
 * passes one int and returns the Java method's int result unchanged. The class is sealed and only
 * wraps existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Drarebex.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.drarebex.internal']/class[@name='setOrderedHint']"
	[global::Android.Runtime.Register ("com/drarebex/internal/setOrderedHint", DoNotGenerateAcw=true)]
	public sealed class SetOrderedHint
		: global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.drarebex.internal']/class[@name='setOrderedHint']/field[@name='BuildConfig']"
		[Register ("BuildConfig")]
		public static global::Java.Lang.Object BuildConfig {
			get {
				const string __id = "BuildConfig.Ljava/lang/Object;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the returned
				// wrapper, which then owns its release.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.drarebex.internal']/class[@name='setOrderedHint']/field[@name='values']"
		[Register ("values")]
		public static int Values {
			get {
				const string __id = "values.I";
			
				// Read from the Java static int each time; nothing is cached on the managed side.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "values.I";
			
				try {
					// Stores directly into the Java static field, so the value is shared with all
					// Java code using the class.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}
	
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for implementing interface.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for implementing interface.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for implementing interface.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	
		/// <summary>
		/// Resolves the Java class by name; all field and method ids in this class are looked up
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/drarebex/internal/setOrderedHint", typeof (SetOrderedHint));
	
		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the reference.
		/// </summary>
		internal SetOrderedHint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='setOrderedHint']/method[@name='getCode' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("getCode", "([I)V", "")]
		public static unsafe void GetCode (int[] p0)
		{
			// "([I)V" is one int[] parameter and a void return; it picks this overload of the Java
			// getCode.
			const string __id = "getCode.([I)V";
			// The Java array holds a copy of p0's elements, so the Java method works on that copy
			// rather than on p0 itself.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				// One argument slot on the stack, valid only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Copy-back and delete run only for a non-null array; for example, if the Java
				// method sets element 0 to 7, p0[0] is 7 after return. They run in finally, so the
				// local reference is freed even if the Java call throws.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the call and copy-back are done.
				GC.KeepAlive (p0);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='setOrderedHint']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)I", "")]
		public static unsafe int ValueOf (int p0)
		{
			const string __id = "valueOf.(I)I";
		
			// The int goes over JNI by value; no conversion or release is needed afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Static call of the Java valueOf(I)I; its result is returned as is.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}
	
	}
}

/*
 * Wraps a Java singleton that builds route strings. Instance reads the object from the static
 * INSTANCE field. AddOptionalParameter and AppendSheetRoute each create a Java string for every
 * .NET string argument, call the Java method on that object, and convert the Java string it
 * returns back to a .NET string. The Java strings made for the arguments are local references
 * deleted in a finally block, so they are freed even if the Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Navigation;

/// <summary>
///     <para>Kotlin singleton class (object).</para>
/// </summary>
[global::Android.Runtime.Register("com/mirilor/obnolia/navigation/RouteConstructor", DoNotGenerateAcw = true)]
public sealed class RouteConstructor : global::Java.Lang.Object {
	/// <summary>
	/// Handle of the Java class, obtained through _members.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override nint ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}
	/// <summary>
	/// Internal handle constructor; callers reach the single object through Instance.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Intentional -- required parameter for Kotlin singleton objects.")]
	internal RouteConstructor (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	[global::Android.Runtime.Register ("INSTANCE")]
	public static global::Com.Mirilor.Obnolia.Navigation.RouteConstructor Instance {
		get {
			// Each access reads INSTANCE afresh and wraps the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Navigation.RouteConstructor> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/obnolia/navigation/RouteConstructor;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Both methods below are resolved against the Java class named here, by their "name.signature"
	/// keys.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/navigation/RouteConstructor", typeof (RouteConstructor));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.navigation']/class[@name='RouteConstructor']/method[@name='addOptionalParameter' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("addOptionalParameter", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
	public unsafe string AddOptionalParameter (string _this_addOptionalParameter, string paramKey, string value)
	{
		// Each NewString makes a local JNI reference that this method owns until the finally block
		// deletes it.
		nint native__this_addOptionalParameter = global::Android.Runtime.JNIEnv.NewString (_this_addOptionalParameter);
		nint native_paramKey = global::Android.Runtime.JNIEnv.NewString (paramKey);
		nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// Arguments go to Java in the order given: the first string, then paramKey, then
			// value.
			__args [0] = new global::Java.Interop.JniArgumentValue (native__this_addOptionalParameter);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_paramKey);
			__args [2] = new global::Java.Interop.JniArgumentValue (native_value);
			// Non-virtual call on the sealed singleton, with the key string written inline instead
			// of in a constant.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("addOptionalParameter.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
			// GetString reads the result into a .NET string and, with TransferLocalRef, frees the
			// returned local reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the three argument references after the call, whether it returned or threw;
			// the result reference is not among them.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native__this_addOptionalParameter);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_paramKey);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
		}
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.navigation']/class[@name='RouteConstructor']/method[@name='appendSheetRoute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("appendSheetRoute", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
	public unsafe string AppendSheetRoute (string _this_appendSheetRoute, string sheetRoute)
	{
		// Same pattern with two strings: both local references are created before the call and
		// deleted in the finally block.
		nint native__this_appendSheetRoute = global::Android.Runtime.JNIEnv.NewString (_this_appendSheetRoute);
		nint native_sheetRoute = global::Android.Runtime.JNIEnv.NewString (sheetRoute);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (native__this_appendSheetRoute);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_sheetRoute);
			// Passes the first string and then sheetRoute, in that order, to the Java method on
			// this object.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("appendSheetRoute.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
			// The returned Java string becomes a .NET string, and its local reference is released.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees both argument references on every path out of the call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native__this_appendSheetRoute);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sheetRoute);
		}
	}
}

/*
 * Gives C# access to five static Java helpers on com/mirilor/mobilebase/utils/ExtensionsKt that
 * work on strings and java.net.HttpCookie values; managed code never constructs the class itself.
 * Each method follows one pattern. It turns the managed argument into a JNI handle and places it
 * in a one-slot stack-allocated argument array. It then calls the static Java method through
 * _members by its name-and-signature key and converts the returned reference back to a managed
 * value. A finally block releases any local reference it created. String arguments become new Java
 * strings, and ParseCookies and ExtractEmail exchange java.util.List values. What each helper
 * computes is decided by the Java class.
 */
#pragma warning disable 1591

namespace Com.Mirilor.Mobilebase.Utils {
	using System;
	using System.Collections.Generic;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase.utils']/class[@name='ExtensionsKt']"
	[global::Android.Runtime.Register ("com/mirilor/mobilebase/utils/ExtensionsKt", DoNotGenerateAcw=true)]
	public sealed partial class ExtensionsKt : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdType and ThresholdClass tell the Java.Lang.Object base which managed type and
		/// Java class this wrapper stands for. All of them, like JniPeerMembers, come from
		/// _members, so they stay consistent with the class name given there.
		/// </summary>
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

		internal ExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One lookup table serves the whole class: it resolves the Java class by name and caches
		/// each static method ID that a call asks for by its "name.(signature)" key, so every key
		/// string below must match the Java declaration exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/utils/ExtensionsKt", typeof (global::Com.Mirilor.Mobilebase.Utils.ExtensionsKt));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.utils']/class[@name='ExtensionsKt']/method[@name='asJsonString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register ("asJsonString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string AsJsonString (string? obj)
		{
			// NewString creates a JNI local reference to a new Java string built from obj. The
			// finally block deletes it whether the call returns or throws, because local
			// references are a limited resource that otherwise lives until the native frame ends.
			IntPtr native_obj = global::Android.Runtime.JNIEnv.NewString (obj);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_obj);
				// The stack-allocated array lives only for this call, which is enough because the
				// Java method receives its argument before InvokeObjectMethod returns.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("asJsonString.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString delete the returned local reference after
				// reading it. The ! only silences the nullable warning, and a null Java result is
				// not checked here.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.utils']/class[@name='ExtensionsKt']/method[@name='extractEmail' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.net.HttpCookie&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register ("extractEmail", "(Ljava/util/List;)Ljava/lang/String;", "")]
		public unsafe static string ExtractEmail (global::System.Collections.Generic.IList<global::Java.Net.HttpCookie>? obj)
		{
			// ToLocalJniHandle produces a local reference to a java.util.List standing for obj;
			// the finally block deletes it.
			IntPtr native_obj = global::Android.Runtime.JavaList<global::Java.Net.HttpCookie>.ToLocalJniHandle (obj);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_obj);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("extractEmail.(Ljava/util/List;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_obj);
				// KeepAlive keeps obj reachable until the Java call is over, so the list and its
				// HttpCookie peers cannot be collected while Java still uses handles derived from
				// them.
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.utils']/class[@name='ExtensionsKt']/method[@name='formatServerSideCookieString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register ("formatServerSideCookieString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string FormatServerSideCookieString (string? obj)
		{
			// Same string-in, string-out path as AsJsonString, against the Java method
			// formatServerSideCookieString.
			IntPtr native_obj = global::Android.Runtime.JNIEnv.NewString (obj);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_obj);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("formatServerSideCookieString.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.utils']/class[@name='ExtensionsKt']/method[@name='parseCookies' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register ("parseCookies", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public unsafe static global::System.Collections.Generic.IList<global::Java.Net.HttpCookie>? ParseCookies (string? obj)
		{
			IntPtr native_obj = global::Android.Runtime.JNIEnv.NewString (obj);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_obj);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseCookies.(Ljava/lang/String;)Ljava/util/List;", __args);
				// FromJniHandle wraps the returned java.util.List as a managed IList of HttpCookie
				// and takes over the local reference; the declared return type allows null.
				return global::Android.Runtime.JavaList<global::Java.Net.HttpCookie>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase.utils']/class[@name='ExtensionsKt']/method[@name='toSetCookieString' and count(parameter)=1 and parameter[1][@type='java.net.HttpCookie']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register ("toSetCookieString", "(Ljava/net/HttpCookie;)Ljava/lang/String;", "")]
		public unsafe static string ToSetCookieString (global::Java.Net.HttpCookie? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null cookie is passed as a zero handle, which Java receives as null. Otherwise
				// the existing peer's handle is used directly, so no local reference is created
				// and the finally block only needs KeepAlive.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toSetCookieString.(Ljava/net/HttpCookie;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

	}
}

#pragma warning restore 1591

/*
 * Exposes a Java class's static logging calls to C# by marshalling each call across JNI. Every
 * public method takes an ILogger plus one or two strings. It turns the strings into JNI local
 * references and packs them with the logger's handle into a stack-allocated argument array in Java
 * signature order. It then invokes the matching static method through the shared _members table. A
 * finally block frees the local references and keeps the logger wrapper alive until the Java call
 * returns, while the four override and class_ref properties all read from that same table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Libraries.Logging
{
	// Disabling warnings on Metadata.xml generated code that has valid reasons but can't be expressed in the Metadata
	#pragma warning disable CA1006
	[global::Android.Runtime.Register ("com/mirilor/libraries/logging/Logger$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class LoggerDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base member with new and returns the JNI handle of the Java class resolved by
		/// _members, the same value ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime the per-type table, so member lookups for this wrapper go through
			// the same Java class as the static calls below.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reads the same handle as class_ref, so both change together if the JNI name in
			// _members changes.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type registered with _members, which is
			// typeof(LoggerDefaultImpls) as passed in its initializer.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer tells the
		/// base class how to treat ownership of javaReference. None of the static methods below
		/// need an instance.
		/// </summary>
		internal LoggerDefaultImpls (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type, built from the JNI name
		/// "com/mirilor/libraries/logging/Logger$DefaultImpls"; every static call below looks up
		/// its method by signature here, so the string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/libraries/logging/Logger$DefaultImpls", typeof (LoggerDefaultImpls));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='d' and count(parameter)=2 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("d", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V", "")]
		public static unsafe void D (global::Com.Mirilor.Libraries.Logging.ILogger? this_, string? message)
		{
			// Creates a JNI local reference for the message before the try, so the finally below
			// only deletes a reference that was actually created.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// The lookup key is the Java method name, a dot, then the JNI signature; it must
				// equal the Register attribute's name and signature, or the lookup finds a
				// different overload or none.
				const string __id = "d.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V";
				// Two slots, one per Java parameter, allocated on the stack so the call needs no
				// heap array; slot order must follow the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries the logger because the Java method takes it as its first
				// parameter; a null logger is passed as IntPtr.Zero, and a non-null logger that is
				// not a Java.Lang.Object throws InvalidCastException at this cast.
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue (native_message);
				// Calls the static Java method with no receiver object; if the call throws, the
				// finally still runs before the exception leaves this method.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Frees the local reference made for the message so repeated logging calls do not
				// accumulate references in the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// Keeps the managed logger reachable until after the call, so the Handle read into
				// slot 0 stays valid while Java is using it.
				global::System.GC.KeepAlive (this_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='d' and count(parameter)=3 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("d", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void D (global::Com.Mirilor.Libraries.Logging.ILogger? this_, string? tag, string? message)
		{
			// Tag and message each get their own local reference, and both are released in the
			// finally.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				const string __id = "d.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V";
				// Three slots in signature order: logger, tag, message. For example, D(logger,
				// "net", "ok") puts the tag "net" in slot 1 and "ok" in slot 2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_message);
				// Differs from the two-argument D only in its key and arity; the key is what
				// selects the overload taking a second String.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				// Both local references are deleted, in the same order they were created.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (this_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='e' and count(parameter)=2 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("e", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V", "")]
		public static unsafe void E (global::Com.Mirilor.Libraries.Logging.ILogger? this_, string? message)
		{
			// Same marshalling as the two-argument D; only the Java method name in the key
			// differs.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// The key begins with "e." so the call resolves to e, not d; a copied method whose
				// prefix is not updated would call the wrong Java method.
				const string __id = "e.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// As in D, the logger goes first and its handle comes from the Java.Lang.Object
				// cast.
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (this_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='e' and count(parameter)=3 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("e", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void E (global::Com.Mirilor.Libraries.Logging.ILogger? this_, string? tag, string? message)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// The "e." prefix with the three-parameter signature, matching the Register
				// attribute above this method.
				const string __id = "e.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_message);
				// If the key cannot be resolved, the exception propagates only after the finally
				// runs, so both local references are still freed.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// KeepAlive stays last in the finally so the logger outlives both the call and the
				// deletes.
				global::System.GC.KeepAlive (this_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='i' and count(parameter)=2 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("i", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V", "")]
		public static unsafe void I (global::Com.Mirilor.Libraries.Logging.ILogger? this_, string? message)
		{
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// Key for i taking the logger and one String; the signature ends in V, the void
				// return type.
				const string __id = "i.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue (native_message);
				// InvokeVoidMethod matches the V return in the key; a signature with another
				// return type would need a different invoke.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (this_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='i' and count(parameter)=3 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("i", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void I (global::Com.Mirilor.Libraries.Logging.ILogger? this_, string? tag, string? message)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// The two String entries in this signature correspond to slots 1 and 2 below.
				const string __id = "i.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_message);
				// Same static invoke as the other overloads; only the key selects i with a tag.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// Releases the wrapper only after both deletes, as in every three-argument
				// overload.
				global::System.GC.KeepAlive (this_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='v' and count(parameter)=2 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("v", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V", "")]
		public static unsafe void V (global::Com.Mirilor.Libraries.Logging.ILogger? this_, string? message)
		{
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// The "v." prefix names the Java method; the trailing V after the parameter list
				// is the void return type.
				const string __id = "v.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue (native_message);
				// Passes the two-slot array; the count must match the two parameters in the key's
				// signature.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (this_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='v' and count(parameter)=3 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("v", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void V (global::Com.Mirilor.Libraries.Logging.ILogger? this_, string? tag, string? message)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// Key for v with logger, tag and message, in that order.
				const string __id = "v.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_message);
				// Slots 1 and 2 must hold tag and then message; swapping them would log the tag as
				// the message.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (this_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='w' and count(parameter)=2 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("w", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V", "")]
		public static unsafe void W (global::Com.Mirilor.Libraries.Logging.ILogger? this_, string? message)
		{
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// The "w." prefix with the two-parameter signature, matching the Register
				// attribute above.
				const string __id = "w.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue (native_message);
				// Static invoke with logger and message only; no tag is sent.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (this_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.libraries.logging']/class[@name='Logger.DefaultImpls']/method[@name='w' and count(parameter)=3 and parameter[1][@type='com.mirilor.libraries.logging.Logger'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("w", "(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void W (global::Com.Mirilor.Libraries.Logging.ILogger? this_, string? tag, string? message)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// Three-parameter key for w; it must stay identical to the Register signature
				// above.
				const string __id = "w.(Lcom/mirilor/libraries/logging/Logger;Ljava/lang/String;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_message);
				// Same invoke path as the other overloads, with three arguments.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// Ends with the same cleanup as every three-argument overload: two deletes, then
				// KeepAlive on the logger.
				global::System.GC.KeepAlive (this_);
			}
		}

	}
}

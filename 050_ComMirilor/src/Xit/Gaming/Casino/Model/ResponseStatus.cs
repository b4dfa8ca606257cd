/*
 * Wraps the Java class com/mirilor/xit/gaming/casino/model/ResponseStatus, which carries an error
 * code, a list of Error objects, a message, a Meta object and a stack-trace string, each declared
 * nullable. The constructor and Copy turn the strings and the errors list into JNI local
 * references and pass meta by its existing handle. They pack all five into an argument block in
 * Java parameter order. Their finally blocks free the local references and keep errors and meta
 * reachable until the Java call is done. Getters and ComponentN methods call Java through the
 * static _members table and convert each result back to a string, list or Meta wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model {
	/// <summary>
	/// Represents the status of the response sent back from framework to the client.
	/// </summary>
	/// <remarks>
	/// Represents the status of the response sent back from framework to the client.
	/// </remarks>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ResponseStatus']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/model/ResponseStatus", DoNotGenerateAcw=true)]
	public sealed class ResponseStatus : global::Java.Lang.Object {
		/// <summary>
		/// Static member table for this Java class; every call below finds its method in
		/// InstanceMethods by a "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/ResponseStatus", typeof (ResponseStatus));

		/// <summary>
		/// JNI class handle of com/mirilor/xit/gaming/casino/model/ResponseStatus, obtained from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides give the base Java.Lang.Object this class's member table, class handle
		/// and managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java ResponseStatus that already exists, as when Copy returns one; transfer sets
		/// who owns javaReference.
		/// </summary>
		internal ResponseStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ResponseStatus']/constructor[@name='ResponseStatus' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.mirilor.xit.gaming.casino.model.Meta'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Meta;Ljava/lang/String;)V", "")]
		public unsafe ResponseStatus (string? errorCode, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Error>? errors, string? message, global::Com.Mirilor.Xit.Gaming.Casino.Model.Meta? meta, string? stackTrace) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the wrapper already has a Java object at this point, the body exits without
			// creating another.
			if (Handle != IntPtr.Zero)
				return;

			// A null string gives a zero handle, which Java receives as null.
			IntPtr native_errorCode = JNIEnv.NewString (errorCode);
			// The managed list is turned into a Java List local reference so it can be passed as
			// Ljava/util/List;. A null list gives a zero handle.
			IntPtr native_errors = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Error>.ToLocalJniHandle (errors);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_stackTrace = JNIEnv.NewString (stackTrace);
			try {
				// Slot order follows
				// (Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Meta;Ljava/lang/String;)V:
				// errorCode, errors, message, meta, stackTrace.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_errorCode);
				__args [1] = new JniArgumentValue (native_errors);
				__args [2] = new JniArgumentValue (native_message);
				// meta already wraps a Java object, so its handle is passed directly with no new
				// local reference. A null meta becomes a zero handle, which Java sees as null.
				__args [3] = new JniArgumentValue (meta == null ? IntPtr.Zero : meta.Handle);
				__args [4] = new JniArgumentValue (native_stackTrace);
				// Creation starts, SetHandle binds the returned reference to this wrapper and
				// takes over the local reference, and only then is creation finished with the same
				// five arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Meta;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Meta;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the four local references made above: three strings and the Java list.
				// meta's handle is not freed here because this method did not create it.
				JNIEnv.DeleteLocalRef (native_errorCode);
				JNIEnv.DeleteLocalRef (native_errors);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_stackTrace);
				// errors and meta are not used after the arguments are built. KeepAlive holds them
				// reachable until this point, so the Java objects behind their handles stay valid
				// while the JNI call may still use them.
				GC.KeepAlive (errors);
				GC.KeepAlive (meta);
			}
		}

		/// <summary>
		/// Declared nullable; a null Java result converts to null.
		/// </summary>
		public unsafe string? ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ResponseStatus']/method[@name='getErrorCode' and count(parameter)=0]"
			[Register ("getErrorCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorCode.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getErrors and wraps the returned List as IList&lt;Error&gt;. With TransferLocalRef
		/// the wrapper takes over the local reference, and a Java null gives null.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Error>? Errors {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ResponseStatus']/method[@name='getErrors' and count(parameter)=0]"
			[Register ("getErrors", "()Ljava/util/List;", "")]
			get {
				const string __id = "getErrors.()Ljava/util/List;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Error>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ResponseStatus']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GetObject wraps the returned reference as Meta and takes over the local reference; a
		/// zero handle gives null.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.Meta? Meta {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ResponseStatus']/method[@name='getMeta' and count(parameter)=0]"
			[Register ("getMeta", "()Lcom/mirilor/xit/gaming/casino/model/Meta;", "")]
			get {
				const string __id = "getMeta.()Lcom/mirilor/xit/gaming/casino/model/Meta;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.Meta> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? StackTrace {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ResponseStatus']/method[@name='getStackTrace' and count(parameter)=0]"
			[Register ("getStackTrace", "()Ljava/lang/String;", "")]
			get {
				// Calls this object's Java getStackTrace, whose signature returns a String rather
				// than an array of stack frames.
				const string __id = "getStackTrace.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ResponseStatus']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// component1 through component5 return the types of the constructor parameters in
			// order (String, List, String, Meta, String); this one has the same shape as
			// getErrorCode.
			const string __id = "component1.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ResponseStatus']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Error>? Component2 ()
		{
			// Returns a List wrapped as IList<Error>, using the same conversion as the Errors
			// property.
			const string __id = "component2.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Error>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ResponseStatus']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ResponseStatus']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/mirilor/xit/gaming/casino/model/Meta;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.Meta? Component4 ()
		{
			// Returns a Meta reference, converted the same way as in the Meta property.
			const string __id = "component4.()Lcom/mirilor/xit/gaming/casino/model/Meta;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.Meta> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ResponseStatus']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			const string __id = "component5.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ResponseStatus']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.mirilor.xit.gaming.casino.model.Meta'] and parameter[5][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Meta;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/ResponseStatus;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.ResponseStatus? Copy (string? errorCode, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Error>? errors, string? message, global::Com.Mirilor.Xit.Gaming.Casino.Model.Meta? meta, string? stackTrace)
		{
			// Arguments are built exactly as in the constructor, with the same null handling, but
			// passed to Java copy on this existing instance.
			IntPtr native_errorCode = JNIEnv.NewString (errorCode);
			IntPtr native_errors = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Error>.ToLocalJniHandle (errors);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_stackTrace = JNIEnv.NewString (stackTrace);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_errorCode);
				__args [1] = new JniArgumentValue (native_errors);
				__args [2] = new JniArgumentValue (native_message);
				// As in the constructor, meta is passed by its own handle and is not freed
				// afterwards.
				__args [3] = new JniArgumentValue (meta == null ? IntPtr.Zero : meta.Handle);
				__args [4] = new JniArgumentValue (native_stackTrace);
				// The result part names ResponseStatus, so the returned reference is wrapped as
				// that type; here the result is declared nullable.
				const string __id = "copy.(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Meta;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/ResponseStatus;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// GetObject takes over the returned local reference; a zero handle yields
					// null.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.ResponseStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the result is wrapped and frees the three string references and the
				// Java list created above.
				JNIEnv.DeleteLocalRef (native_errorCode);
				JNIEnv.DeleteLocalRef (native_errors);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_stackTrace);
				// Keeps errors and meta reachable through the end of the Java copy call, as in the
				// constructor.
				GC.KeepAlive (errors);
				GC.KeepAlive (meta);
			}
		}

	}
}

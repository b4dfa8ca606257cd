/*
 * Wraps a Java message object that pairs a broadcast instance id string with a GlobalHeaderActions
 * payload. The constructor and Copy both turn the string into a temporary JNI local reference and
 * pass the payload's handle, or a Java null. They then call into Java, delete the string
 * reference, and keep the payload alive until the call has returned. The two getters, Component1
 * and Component2 call Java methods non-virtually through the shared _members table. Each converts
 * the returned local reference into a managed string or wrapper, which takes ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia {

			/// <java-name>
			/// com/mirilor/obnolia/GlobalHeaderBroadcastMessage
			/// </java-name>
	[global::Android.Runtime.Register ("com/mirilor/obnolia/GlobalHeaderBroadcastMessage", DoNotGenerateAcw=true)]
	public sealed class GlobalHeaderBroadcastMessage : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		internal GlobalHeaderBroadcastMessage (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		const string __id = "com/mirilor/obnolia/GlobalHeaderBroadcastMessage";

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/mirilor/obnolia/GlobalHeaderActions;)V", "")]
		public unsafe GlobalHeaderBroadcastMessage (string broadcastInstanceId, global::Com.Mirilor.Obnolia.IGlobalHeaderActions? payload) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java string as a local reference, which the finally block deletes once the
			// constructor call is done.
			IntPtr native_broadcastInstanceId = global::Android.Runtime.JNIEnv.NewString (broadcastInstanceId);
			try {
				// The two arguments sit on the stack in the order of the JNI signature: the string
				// first, the payload second.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_broadcastInstanceId);
				// A null payload becomes a Java null. Any other payload must be a Java.Lang.Object
				// at runtime, or the cast throws InvalidCastException.
				__args [1] = new JniArgumentValue (payload == null ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/mirilor/obnolia/GlobalHeaderActions;)V", ((object) this).GetType (), __args);
				// Takes ownership of the new object's local reference before the Java constructor
				// is finished.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/mirilor/obnolia/GlobalHeaderActions;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_broadcastInstanceId);
				// Keeps the managed payload reachable until after the Java call, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (payload);
			}
		}
		static readonly JniPeerMembers _members =  new XAPeerMembers (__id, typeof (GlobalHeaderBroadcastMessage));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia']/class[@name='GlobalHeaderBroadcastMessage']/method[@name='getBroadcastInstanceId' and count(parameter)=0]"
		public unsafe string BroadcastInstanceId {
			[global::Android.Runtime.Register ("getBroadcastInstanceId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBroadcastInstanceId.()Ljava/lang/String;";
				// Calls the Java getter declared on this exact class, not an override, with no
				// arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and frees its local
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia']/class[@name='GlobalHeaderBroadcastMessage']/method[@name='getPayload' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Obnolia.IGlobalHeaderActions Payload {
			[global::Android.Runtime.Register ("getPayload", "()Lcom/mirilor/obnolia/GlobalHeaderActions;", "")]
			get {
				const string __id = "getPayload.()Lcom/mirilor/obnolia/GlobalHeaderActions;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Looks up or creates a managed wrapper implementing IGlobalHeaderActions for the
				// returned handle. The wrapper takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.IGlobalHeaderActions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia']/class[@name='GlobalHeaderBroadcastMessage']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// Calls component1, a separate Java method with the same return signature as
			// getBroadcastInstanceId.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia']/class[@name='GlobalHeaderBroadcastMessage']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/mirilor/obnolia/GlobalHeaderActions;", "")]
		public unsafe global::Com.Mirilor.Obnolia.IGlobalHeaderActions Component2 ()
		{
			// Calls component2, a separate Java method with the same return signature as
			// getPayload.
			const string __id = "component2.()Lcom/mirilor/obnolia/GlobalHeaderActions;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.IGlobalHeaderActions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia']/class[@name='GlobalHeaderBroadcastMessage']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mirilor.obnolia.GlobalHeaderActions']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Lcom/mirilor/obnolia/GlobalHeaderActions;)Lcom/mirilor/obnolia/GlobalHeaderBroadcastMessage;", "")]
		public unsafe global::Com.Mirilor.Obnolia.GlobalHeaderBroadcastMessage Copy (string broadcastInstanceId, global::Com.Mirilor.Obnolia.IGlobalHeaderActions? payload)
		{
			const string __id = "copy.(Ljava/lang/String;Lcom/mirilor/obnolia/GlobalHeaderActions;)Lcom/mirilor/obnolia/GlobalHeaderBroadcastMessage;";
			var __args = stackalloc JniArgumentValue [2];
			// The finally block deletes this local string reference after the Java copy call,
			// whether that call returns or throws.
			var native_broadcastInstanceId = global::Android.Runtime.JNIEnv.NewString (broadcastInstanceId);
			__args [0] = new JniArgumentValue (native_broadcastInstanceId);
			__args [1] = new JniArgumentValue (payload == null ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the Java object returned by copy as a managed GlobalHeaderBroadcastMessage
				// that owns its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.GlobalHeaderBroadcastMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_broadcastInstanceId);
				// As in the constructor, this keeps the payload alive until Java has finished with
				// its handle.
				GC.KeepAlive (payload);
			}
		}

	}
}

/*
 * Exposes a Java object of class com/mirilor/xit/gaming/casino/model/GameMetadataModel, a key
 * string paired with a value string, to managed code through JNI. The static _members table
 * resolves the Java class and caches method IDs for all members. The constructor creates the Java
 * object and binds this wrapper to it. MetadataKey, MetadataValue, Component1, Component2 and Copy
 * each call one Java method non-virtually on that object and convert the returned local reference,
 * which they take over, into a managed string or wrapper.
 */
using System;

namespace Com.Mirilor.Xit.Gaming.Casino.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameMetadataModel']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/model/GameMetadataModel", DoNotGenerateAcw=true)]
	public sealed class GameMetadataModel : global::Java.Lang.Object {

		/// <summary>
		/// This Java class handle comes from _members and needs no instance, so it is valid before
		/// construction.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base which Java class and managed type back
		/// this wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to an existing Java reference instead of creating one; transfer sets who owns that
		/// reference afterwards.
		/// </summary>
		internal GameMetadataModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameMetadataModel']/constructor[@name='GameMetadataModel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GameMetadataModel (string? metadataKey, string? metadataValue)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Stops when the base constructor has already bound a Java object, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The local references are made before the try so that the finally below can release
			// both.
			IntPtr native_metadataKey = global::Android.Runtime.JNIEnv.NewString (metadataKey);
			IntPtr native_metadataValue = global::Android.Runtime.JNIEnv.NewString (metadataValue);
			try {
				// Slot 0 carries the key and slot 1 the value, the order the Java signature
				// expects.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_metadataKey);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_metadataValue);
				// SetHandle must sit between the two calls: StartCreateInstance only allocates the
				// Java object, the wrapper is then bound to it, and FinishCreateInstance runs the
				// Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes only the argument strings; the new object's reference already belongs to
				// this wrapper through SetHandle.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_metadataKey);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_metadataValue);
			}
		}

		/// <summary>
		/// Class and method lookups for every member are cached here under their __id keys.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/casino/model/GameMetadataModel", typeof (GameMetadataModel));
		public unsafe string MetadataKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameMetadataModel']/method[@name='getMetadataKey' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMetadataKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMetadataKey.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetString copies the text and frees the returned reference through
					// TransferLocalRef; the ! adds no runtime check.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe string MetadataValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameMetadataModel']/method[@name='getMetadataValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMetadataValue", "()Ljava/lang/String;", "")]
			get {
				// Same pattern as MetadataKey, for Java getMetadataValue.
				const string __id = "getMetadataValue.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameMetadataModel']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Works like the getters but against Java component1, with a nullable return type.
			const string __id = "component1.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameMetadataModel']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Counterpart of Component1 for Java component2.
			const string __id = "component2.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameMetadataModel']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/GameMetadataModel;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.GameMetadataModel? Copy (string? metadataKey, string? metadataValue)
		{
			// The key ends in the GameMetadataModel return type, which must match the Java copy
			// declaration.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/GameMetadataModel;";

			IntPtr native_metadataKey = global::Android.Runtime.JNIEnv.NewString (metadataKey);
			IntPtr native_metadataValue = global::Android.Runtime.JNIEnv.NewString (metadataValue);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_metadataKey);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_metadataValue);
				// Called non-virtually on this instance, with the new key and value as arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned object and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameMetadataModel> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument strings on every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_metadataKey);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_metadataValue);
			}
		}

	}
}

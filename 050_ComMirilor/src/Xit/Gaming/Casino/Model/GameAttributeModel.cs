/*
 * Exposes a Java object of class com/mirilor/xit/gaming/casino/model/GameAttributeModel, which
 * holds a display name and a value, to managed code through JNI. All members share the static
 * _members table, which resolves the Java class and caches method IDs keyed by name and signature.
 * The public constructor creates the Java object and binds this wrapper to it. The getters,
 * Component1, Component2 and Copy then call the matching Java method on that object and convert
 * the returned local reference into a managed string or wrapper.
 */
using System;

namespace Com.Mirilor.Xit.Gaming.Casino.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameAttributeModel']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/model/GameAttributeModel", DoNotGenerateAcw=true)]
	public sealed class GameAttributeModel : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table, so lookups made through the
		/// base use this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this Java class and this managed type to the
		/// base; both read _members, so they agree with class_ref.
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
		/// Wraps an existing Java reference without running a Java constructor; transfer says
		/// whether the wrapper takes over that reference.
		/// </summary>
		internal GameAttributeModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameAttributeModel']/constructor[@name='GameAttributeModel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GameAttributeModel (string? attributeDisplayName, string? attributeValue)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the base constructor has already bound a Java object, so no
			// second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_attributeDisplayName = global::Android.Runtime.JNIEnv.NewString (attributeDisplayName);
			IntPtr native_attributeValue = global::Android.Runtime.JNIEnv.NewString (attributeValue);
			try {
				// Slot order must match the (String, String) signature: slot 0 is the display name
				// and slot 1 the value.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_attributeDisplayName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_attributeValue);
				// Creation runs in three steps: StartCreateInstance allocates the Java object,
				// SetHandle binds this wrapper to it and takes over the local reference, and
				// FinishCreateInstance then runs the Java constructor, so the wrapper is already
				// bound while that constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The finally releases the two argument strings on success and on exception alike,
				// so repeated calls do not fill the thread's local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attributeDisplayName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attributeValue);
			}
		}

		/// <summary>
		/// One table serves all instances; class and method lookups are cached here and keyed by
		/// the __id strings below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/casino/model/GameAttributeModel", typeof (GameAttributeModel));
		public unsafe string AttributeDisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameAttributeModel']/method[@name='getAttributeDisplayName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAttributeDisplayName", "()Ljava/lang/String;", "")]
			get {
				// The key format is the Java method name, a dot, then the JNI signature; a key
				// with no matching Java method makes the lookup fail at run time.
				const string __id = "getAttributeDisplayName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetString copies the Java string and, through TransferLocalRef, frees the
					// returned reference; the trailing ! only silences the nullable warning and
					// checks nothing.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe string AttributeValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameAttributeModel']/method[@name='getAttributeValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAttributeValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAttributeValue.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameAttributeModel']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Uses the same non-virtual call and string conversion as the getters, against Java
			// component1, but the result stays typed as nullable.
			const string __id = "component1.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameAttributeModel']/method[@name='component2' and count(parameter)=0]"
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameAttributeModel']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/GameAttributeModel;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.GameAttributeModel? Copy (string? attributeDisplayName, string? attributeValue)
		{
			// The return type is part of the key, so it must match what the Java copy method
			// declares.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/GameAttributeModel;";

			IntPtr native_attributeDisplayName = global::Android.Runtime.JNIEnv.NewString (attributeDisplayName);
			IntPtr native_attributeValue = global::Android.Runtime.JNIEnv.NewString (attributeValue);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_attributeDisplayName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_attributeValue);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference as a managed GameAttributeModel and takes
				// it over, so the finally releases only the argument strings.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameAttributeModel> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attributeDisplayName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attributeValue);
			}
		}

	}
}

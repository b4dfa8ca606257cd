/*
 * Wraps a Java object of class com/mirilor/xit/gaming/casino/model/PPWCasinoCreditGame so managed
 * code can create one, read its four values and copy it. Every member goes through the shared
 * static _members, which finds each Java method by a "name.signature" key and calls it
 * non-virtually on this object's handle. The public constructor and Copy turn three strings into
 * JNI local references and pack them with the double into a four-slot argument block in Java
 * parameter order. They free those references in finally. Getters and ComponentN methods make a
 * no-argument call and convert the result back.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='PPWCasinoCreditGame']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/model/PPWCasinoCreditGame", DoNotGenerateAcw=true)]
	public sealed class PPWCasinoCreditGame : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance: binds the Java class name to this managed type, and its
		/// InstanceMethods resolves methods from the "name.signature" keys used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/PPWCasinoCreditGame", typeof (PPWCasinoCreditGame));

		/// <summary>
		/// JNI class handle of the Java class, taken from _members; ThresholdClass returns the same
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes _members to the base Java.Lang.Object, so calls the base makes use this class's
		/// member table.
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
		/// Wraps an existing Java reference instead of creating a new Java object; transfer says
		/// whether this wrapper takes over the reference. GetObject in Copy wraps its result this
		/// way.
		/// </summary>
		internal PPWCasinoCreditGame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='PPWCasinoCreditGame']/constructor[@name='PPWCasinoCreditGame' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PPWCasinoCreditGame (string guid, double freeCreditAmount, string gameImageSource, string expirationDate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle zero, so a nonzero Handle here means a Java instance is
			// already attached to this wrapper and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference, freed in the finally block whether or not
			// construction throws.
			IntPtr native_guid = JNIEnv.NewString (guid);
			IntPtr native_gameImageSource = JNIEnv.NewString (gameImageSource);
			IntPtr native_expirationDate = JNIEnv.NewString (expirationDate);
			try {
				// Four slots in the order of
				// (Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;)V: guid, the double (D)
				// freeCreditAmount, gameImageSource, expirationDate. Swapping two entries would
				// send a value to the wrong Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_guid);
				__args [1] = new JniArgumentValue (freeCreditAmount);
				__args [2] = new JniArgumentValue (native_gameImageSource);
				__args [3] = new JniArgumentValue (native_expirationDate);
				// SetHandle runs between starting and finishing creation, so this wrapper takes
				// over the new Java reference (TransferLocalRef) before FinishCreateInstance is
				// called with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting a local reference only drops this method's handle to the string; the
				// values already passed to Java are not affected.
				JNIEnv.DeleteLocalRef (native_guid);
				JNIEnv.DeleteLocalRef (native_gameImageSource);
				JNIEnv.DeleteLocalRef (native_expirationDate);
			}
		}

		/// <summary>
		/// Each property read makes a fresh JNI call; no value is cached on the managed side.
		/// </summary>
		public unsafe string ExpirationDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='PPWCasinoCreditGame']/method[@name='getExpirationDate' and count(parameter)=0]"
			[Register ("getExpirationDate", "()Ljava/lang/String;", "")]
			get {
				// The key is the Java method name joined to its JNI signature;
				// ()Ljava/lang/String; means no arguments and a String result.
				const string __id = "getExpirationDate.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetString converts the Java string and, with TransferLocalRef, releases the
					// returned local reference; a Java null becomes null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe double FreeCreditAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='PPWCasinoCreditGame']/method[@name='getFreeCreditAmount' and count(parameter)=0]"
			[Register ("getFreeCreditAmount", "()D", "")]
			get {
				// ()D: no arguments and a double result, returned directly with no conversion.
				const string __id = "getFreeCreditAmount.()D";

					var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					return __rm;
			}
		}

		public unsafe string GameImageSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='PPWCasinoCreditGame']/method[@name='getGameImageSource' and count(parameter)=0]"
			[Register ("getGameImageSource", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGameImageSource.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Guid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='PPWCasinoCreditGame']/method[@name='getGuid' and count(parameter)=0]"
			[Register ("getGuid", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGuid.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='PPWCasinoCreditGame']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// By JNI return type, component1 to component4 follow the constructor parameters in
			// order (String, double, String, String); this one matches guid.
			const string __id = "component1.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='PPWCasinoCreditGame']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()D", "")]
		public unsafe double Component2 ()
		{
			// Returns a double, like the second constructor parameter, freeCreditAmount.
			const string __id = "component2.()D";

				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='PPWCasinoCreditGame']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='PPWCasinoCreditGame']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='PPWCasinoCreditGame']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/PPWCasinoCreditGame;", "")]
		public unsafe PPWCasinoCreditGame Copy (string guid, double freeCreditAmount, string gameImageSource, string expirationDate)
		{
			// Arguments are converted exactly as in the constructor, but the call goes to Java
			// copy on this existing instance.
			IntPtr native_guid = JNIEnv.NewString (guid);
			IntPtr native_gameImageSource = JNIEnv.NewString (gameImageSource);
			IntPtr native_expirationDate = JNIEnv.NewString (expirationDate);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_guid);
				__args [1] = new JniArgumentValue (freeCreditAmount);
				__args [2] = new JniArgumentValue (native_gameImageSource);
				__args [3] = new JniArgumentValue (native_expirationDate);
				// The result part of the signature names PPWCasinoCreditGame itself, so the
				// returned reference is wrapped as that type.
				const string __id = "copy.(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/PPWCasinoCreditGame;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// GetObject takes over the returned local reference and returns a managed
					// wrapper for it; the ! only marks the result non-null and checks nothing.
					return global::Java.Lang.Object.GetObject<PPWCasinoCreditGame> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs after the result is wrapped, so the string references stay valid for the
				// whole Java call.
				JNIEnv.DeleteLocalRef (native_guid);
				JNIEnv.DeleteLocalRef (native_gameImageSource);
				JNIEnv.DeleteLocalRef (native_expirationDate);
			}
		}

	}
}

/*
 * Exposes a Java object of class com/mirilor/xit/gaming/casino/model/GameJackpotInfo to managed
 * code through JNI; the object is built from two strings, FbJWT and InGameMatchedGameFbPath, and a
 * JackpotDetails object. Every member resolves the Java class and cached method IDs through the
 * static _members table. The constructor and Copy pass the strings as temporary local references
 * and pass the JackpotDetails argument as the handle of its existing wrapper. The getters and
 * ComponentN methods call Java methods non-virtually and turn the results into managed strings or
 * JackpotDetails wrappers, taking over each returned local reference.
 */
using System;

namespace Com.Mirilor.Xit.Gaming.Casino.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameJackpotInfo']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/model/GameJackpotInfo", DoNotGenerateAcw=true)]
	public sealed class GameJackpotInfo : global::Java.Lang.Object {

		/// <summary>
		/// This is the handle of the Java class itself, read from _members, so it is available
		/// before any instance exists.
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
		/// Together with ThresholdType below, this tells the base which Java class and managed type
		/// this wrapper stands for.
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
		/// Wraps an existing Java reference without running a Java constructor; transfer decides
		/// whether the wrapper takes over that reference.
		/// </summary>
		internal GameJackpotInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameJackpotInfo']/constructor[@name='GameJackpotInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mirilor.xit.gaming.casino.model.JackpotDetails']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/JackpotDetails;)V", "")]
		public unsafe GameJackpotInfo (string? fbJWT, string? inGameMatchedGameFbPath, global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotDetails? jackpotDetails)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the base constructor has already bound this wrapper to a Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// Only the two strings need new local references; jackpotDetails is already a Java
			// object and is passed below by its existing handle.
			IntPtr native_fbJWT = global::Android.Runtime.JNIEnv.NewString (fbJWT);
			IntPtr native_inGameMatchedGameFbPath = global::Android.Runtime.JNIEnv.NewString (inGameMatchedGameFbPath);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fbJWT);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_inGameMatchedGameFbPath);
				// A null jackpotDetails becomes IntPtr.Zero, which Java receives as null;
				// otherwise its own handle is passed directly with no new reference, which is why
				// the finally keeps the wrapper alive.
				__args [2] = new global::Java.Interop.JniArgumentValue ((jackpotDetails == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jackpotDetails).Handle);
				// StartCreateInstance allocates the Java object, SetHandle binds this wrapper to
				// it, and FinishCreateInstance then runs the Java constructor with the three
				// arguments; the signature string must match that Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/JackpotDetails;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/JackpotDetails;)V", this, __args);
			} finally {
				// Releases the string references whether construction succeeded or threw;
				// jackpotDetails keeps its own reference, so it is not deleted here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fbJWT);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inGameMatchedGameFbPath);
				// GC.KeepAlive keeps the jackpotDetails wrapper reachable until after the JNI
				// call; otherwise the collector could finalize it mid-call and release the handle
				// Java is still reading.
				global::System.GC.KeepAlive (jackpotDetails);
			}
		}

		/// <summary>
		/// Shared by all instances; it caches the class and each method ID under its __id key.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/casino/model/GameJackpotInfo", typeof (GameJackpotInfo));
		public unsafe string FbJWT {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameJackpotInfo']/method[@name='getFbJWT' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFbJWT", "()Ljava/lang/String;", "")]
			get {
				// The key is the method name, a dot and the JNI signature; it must match a method
				// on the Java class or the lookup fails at run time.
				const string __id = "getFbJWT.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString free the returned reference after copying
					// the text; the ! is only a compiler hint, so a Java null would still come
					// back as null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe string InGameMatchedGameFbPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameJackpotInfo']/method[@name='getInGameMatchedGameFbPath' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInGameMatchedGameFbPath", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getInGameMatchedGameFbPath.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotDetails? JackpotDetails {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameJackpotInfo']/method[@name='getJackpotDetails' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getJackpotDetails", "()Lcom/mirilor/xit/gaming/casino/model/JackpotDetails;", "")]
			get {
				// Unlike the string getters, this getter returns a wrapper and is typed as
				// nullable.
				const string __id = "getJackpotDetails.()Lcom/mirilor/xit/gaming/casino/model/JackpotDetails;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject builds or finds the managed JackpotDetails for the returned
					// reference and takes over that local reference, so nothing is deleted here.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotDetails> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameJackpotInfo']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls Java component1 the same way as the getters but leaves the result typed as
			// nullable.
			const string __id = "component1.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameJackpotInfo']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameJackpotInfo']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lcom/mirilor/xit/gaming/casino/model/JackpotDetails;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotDetails? Component3 ()
		{
			// This is the object-returning counterpart for Java component3, wrapped the same way
			// as the JackpotDetails getter.
			const string __id = "component3.()Lcom/mirilor/xit/gaming/casino/model/JackpotDetails;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotDetails> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameJackpotInfo']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mirilor.xit.gaming.casino.model.JackpotDetails']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/JackpotDetails;)Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.GameJackpotInfo? Copy (string? fbJWT, string? inGameMatchedGameFbPath, global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotDetails? jackpotDetails)
		{
			// The return type GameJackpotInfo is part of this key and must match the Java copy
			// declaration.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/JackpotDetails;)Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;";

			IntPtr native_fbJWT = global::Android.Runtime.JNIEnv.NewString (fbJWT);
			IntPtr native_inGameMatchedGameFbPath = global::Android.Runtime.JNIEnv.NewString (inGameMatchedGameFbPath);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fbJWT);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_inGameMatchedGameFbPath);
				// Follows the same null-to-IntPtr.Zero rule as the constructor; the wrapper's
				// existing handle is passed and no new reference is made.
				__args [2] = new global::Java.Interop.JniArgumentValue ((jackpotDetails == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jackpotDetails).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned GameJackpotInfo and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameJackpotInfo> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fbJWT);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inGameMatchedGameFbPath);
				// Keeps jackpotDetails reachable until the JNI call has returned, as in the
				// constructor.
				global::System.GC.KeepAlive (jackpotDetails);
			}
		}

	}
}

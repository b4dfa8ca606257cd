/*
 * Wraps the Java OddsBoostToken class, which pairs an outcome id with a display odds string, so
 * managed code can create and read tokens through JNI. The public constructor turns both strings
 * into Java strings, builds the Java object and binds it to this wrapper. The getters and the
 * component methods each make a non-virtual call on that object and convert the returned Java
 * string to a .NET string. Copy passes two strings to the Java copy method and wraps the object it
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model {

	/// <summary>
	///  Combination of an outcome and its boosted odds value
	/// </summary>
	/// <java-name>com/mirilor/xit/gaming/sportsbook/model/OddsBoostToken</java-name>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/OddsBoostToken", DoNotGenerateAcw=true)]
	public sealed partial class OddsBoostToken : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for OddsBoostToken, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's Java class and managed type to
		/// the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference instead of creating a new Java object; transfer says
		/// who owns that reference afterwards.
		/// </summary>
		internal OddsBoostToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='OddsBoostToken']/constructor[@name='OddsBoostToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe OddsBoostToken (string outcomeId, string displayOdds)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Java construction is skipped when a handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references before the try block, and the finally block
			// frees them whether or not construction succeeds.
			IntPtr native_outcomeId = global::Android.Runtime.JNIEnv.NewString (outcomeId);
			IntPtr native_displayOdds = global::Android.Runtime.JNIEnv.NewString (displayOdds);
			try {
				// Argument order must match the signature (String outcomeId, String displayOdds),
				// with slot 0 holding the outcome id and slot 1 the display odds. Swapping them
				// still fits the signature, so each value would pass as the other parameter with
				// no error.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_outcomeId);
				__args [1] = new JniArgumentValue (native_displayOdds);
				// StartCreateInstance allocates the Java object, SetHandle registers this wrapper
				// as its peer, and FinishCreateInstance then runs the two-string Java constructor
				// on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outcomeId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_displayOdds);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='OddsBoostToken']/method[@name='getDisplayOdds' and count(parameter)=0]"
		public unsafe string DisplayOdds {
			[global::Android.Runtime.Register ("getDisplayOdds", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDisplayOdds.()Ljava/lang/String;";
				// Non-virtual call to getDisplayOdds on this object; it takes no arguments, so
				// null is passed for the argument array.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Because of TransferLocalRef, GetString converts the Java string to a .NET string
				// and frees the local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='OddsBoostToken']/method[@name='getOutcomeId' and count(parameter)=0]"
		public unsafe string OutcomeId {
			[global::Android.Runtime.Register ("getOutcomeId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOutcomeId.()Ljava/lang/String;";
				// Same pattern as DisplayOdds, but it calls getOutcomeId.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='OddsBoostToken']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			// Calls the Java component1 method, then converts the string it returns and releases
			// the local reference as the getters do.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='OddsBoostToken']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			// Calls the Java component2 method, with the same conversion as Component1.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='OddsBoostToken']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/OddsBoostToken;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsBoostToken Copy (string outcomeId, string displayOdds)
		{
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/OddsBoostToken;";

			// Copy leaves this wrapper's own handle unchanged and returns a wrapper for whatever
			// object the Java copy method returns. Its string references are freed in finally, as
			// in the constructor.
			IntPtr native_outcomeId = global::Android.Runtime.JNIEnv.NewString (outcomeId);
			IntPtr native_displayOdds = global::Android.Runtime.JNIEnv.NewString (displayOdds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_outcomeId);
				__args [1] = new JniArgumentValue (native_displayOdds);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsBoostToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outcomeId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_displayOdds);
			}
		}

		/// <summary>
		/// Shared JNI member table bound to the Java class name. It resolves the method ids named
		/// by the name.signature strings used above, such as getOutcomeId.()Ljava/lang/String;.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/OddsBoostToken", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsBoostToken));
	}
}

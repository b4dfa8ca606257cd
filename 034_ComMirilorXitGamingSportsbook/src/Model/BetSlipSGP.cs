/*
 * Wraps the Java class com/mirilor/xit/gaming/sportsbook/model/BetSlipSGP so managed code can
 * create one from an event id, a pre-pack id and a list of selection ids, read those values back,
 * and copy it with new values. Every member resolves its Java method through the static _members
 * table, looked up by name plus JNI signature. The getters and Copy call Java nonvirtually, so the
 * Java class's own method body runs. The constructor and Copy marshal their three arguments the
 * same way: they build JNI local references first, pass them in a stack array, and delete them in
 * a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model {
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/sportsbook/model/BetSlipSGP", DoNotGenerateAcw=true)]
	public sealed class BetSlipSGP : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members; `new` hides the base class's member of
		/// the same name.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's peer table, so its lookups resolve against
		/// BetSlipSGP rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java reference that already exists; transfer says whether the
		/// wrapper takes ownership of that reference or leaves it with the caller.
		/// </summary>
		internal BetSlipSGP (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Java name here must match the RegisterAttribute string above, or class_ref and every
		/// method lookup resolve the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/BetSlipSGP", typeof (BetSlipSGP));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='BetSlipSGP']/constructor[@name='BetSlipSGP' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;java.lang.String>']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe BetSlipSGP (string eventId, string prePackId, global::System.Collections.Generic.IList<string>? selectionIds)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// On the normal path the base call leaves Handle at zero. A nonzero handle means a
			// Java instance is already attached, and creating another would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// Each NewString and ToLocalJniHandle call produces a JNI local reference, and the
			// finally block below must release it.
			IntPtr native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
			IntPtr native_prePackId = global::Android.Runtime.JNIEnv.NewString (prePackId);
			IntPtr native_selectionIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (selectionIds);
			try {
				// The slot order must follow the signature (String, String, List); a swap would
				// pass the wrong value without any type check catching it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_eventId);
				__args [1] = new JniArgumentValue (native_prePackId);
				__args [2] = new JniArgumentValue (native_selectionIds);
				// StartCreateInstance yields a local reference. SetHandle adopts it with
				// TransferLocalRef, so the wrapper owns it, and it must run before
				// FinishCreateInstance, which works on this.Handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				// These deletes run even if the Java constructor throws, so the limited local
				// reference table does not fill up across many calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_prePackId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectionIds);
				// Only the list's JNI handle went to Java, so KeepAlive keeps the managed list
				// reachable until the call has finished.
				global::System.GC.KeepAlive (selectionIds);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='BetSlipSGP']/method[@name='getEventId' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unfortunate API design")]
		public unsafe string EventId {
			[global::Android.Runtime.Register ("getEventId", "()Ljava/lang/String;", "")]
			get {
				// GetString converts the returned java.lang.String, and TransferLocalRef lets it
				// release the local reference after converting.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEventId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='BetSlipSGP']/method[@name='getPrePackId' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unfortunate API design")]
		public unsafe string PrePackId {
			[global::Android.Runtime.Register ("getPrePackId", "()Ljava/lang/String;", "")]
			get {
				// Same pattern as EventId, but calls getPrePackId.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPrePackId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='BetSlipSGP']/method[@name='getSelectionIds' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unfortunate API design")]
		public unsafe global::System.Collections.Generic.IList<string>? SelectionIds {
			[global::Android.Runtime.Register ("getSelectionIds", "()Ljava/util/List;", "")]
			get {
				// FromJniHandle turns the returned java.util.List into an IList<string>, taking
				// ownership of the local reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSelectionIds.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='BetSlipSGP']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls the Java component1 method, which returns a String like getEventId; the result
			// is unmarshalled the same way.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='BetSlipSGP']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='BetSlipSGP']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string>? Component3 ()
		{
			// Calls component3, whose List return type matches getSelectionIds, and converts it
			// with FromJniHandle as that getter does.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='BetSlipSGP']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;java.lang.String>']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/BetSlipSGP;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.BetSlipSGP Copy (string eventId, string prePackId, global::System.Collections.Generic.IList<string>? selectionIds)
		{
			// Same argument marshalling as the constructor; the finally block below releases these
			// references after the call.
			IntPtr native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
			IntPtr native_prePackId = global::Android.Runtime.JNIEnv.NewString (prePackId);
			IntPtr native_selectionIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (selectionIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_eventId);
				__args [1] = new JniArgumentValue (native_prePackId);
				__args [2] = new JniArgumentValue (native_selectionIds);
				// Java's copy runs on this instance and returns a separate BetSlipSGP reference
				// built from the three arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/BetSlipSGP;", this, __args);
				// GetObject wraps the returned reference as a BetSlipSGP. The finally block runs
				// only after this return value is computed, so the arguments stay alive through
				// the Java call.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.BetSlipSGP> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_prePackId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectionIds);
				global::System.GC.KeepAlive (selectionIds);
			}
		}

	}
}

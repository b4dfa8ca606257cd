/*
 * Wraps a Java object that holds three strings: a jackpot id, a status and an inactive reason.
 * Managed code creates one through the Java constructor and reads the values back through Java
 * getters, with _members supplying every lookup. Status is a plain string here and not a
 * JackpotOptStatusUpdate, so nothing ties it to those constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotStatusChangedEvents']"
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/casino/model/JackpotStatusChangedEvents", DoNotGenerateAcw=true)]
	public sealed partial class JackpotStatusChangedEvents : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle, read from _members on each access.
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
		/// Wraps an existing Java reference without running the Java constructor; transfer says
		/// whether the base class takes over that reference.
		/// </summary>
		internal JackpotStatusChangedEvents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for this Java class, shared by all instances and used by every member
		/// below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/JackpotStatusChangedEvents", typeof (JackpotStatusChangedEvents));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotStatusChangedEvents']/constructor[@name='JackpotStatusChangedEvents' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe JackpotStatusChangedEvents (string? jackpotId, string? status, string? inactiveReason) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper, so the
			// constructor does not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Three local string references, deleted in finally even if creation fails.
			var native_jackpotId = JNIEnv.NewString (jackpotId);
			var native_status = JNIEnv.NewString (status);
			var native_inactiveReason = JNIEnv.NewString (inactiveReason);
			try {
				// Slots follow the signature order: id, status, inactive reason. All three are
				// Java Strings, so a swap here would not be caught by any type check.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_jackpotId);
				__args [1] = new JniArgumentValue (native_status);
				__args [2] = new JniArgumentValue (native_inactiveReason);
				// The Java object is allocated first, attached to this wrapper through SetHandle,
				// and only then does FinishCreateInstance run the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_jackpotId);
				JNIEnv.DeleteLocalRef (native_status);
				JNIEnv.DeleteLocalRef (native_inactiveReason);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotStatusChangedEvents']/method[@name='getInactiveReason' and count(parameter)=0]"
		public unsafe string? InactiveReason {
			[Register ("getInactiveReason", "()Ljava/lang/String;", "")]
			get {
				// Each getter makes a fresh nonvirtual Java call; GetString converts the result
				// into a managed string and releases the returned local reference.
				const string __id = "getInactiveReason.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotStatusChangedEvents']/method[@name='getJackpotId' and count(parameter)=0]"
		public unsafe string? JackpotId {
			[Register ("getJackpotId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getJackpotId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotStatusChangedEvents']/method[@name='getStatus' and count(parameter)=0]"
		public unsafe string? Status {
			[Register ("getStatus", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

/*
 * Wraps a Java ErrorResponse that holds one ErrorStatus object. Like DisplayGroupResponse, it
 * passes the ErrorStatus peer's handle straight to Java, using IntPtr.Zero for null, and reads the
 * value back with GetObject. The constructor, the ErrorStatus getter, Component1 and Copy each
 * make one JNI call through the shared _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorResponse", DoNotGenerateAcw=true)]
	public sealed class ErrorResponse : global::Java.Lang.Object {

		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", "")]
		public unsafe ErrorResponse (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus errorStatus) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when this peer is already bound to a Java object, so no second
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null errorStatus becomes a Java null; a non-null one is cast to
				// Java.Lang.Object to reach its Handle, which stays owned by that peer.
				__args [0] = new JniArgumentValue (errorStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorStatus).Handle);
				// Start allocates the object, SetHandle binds this peer, and Finish runs the
				// constructor. Changing this order would leave FinishCreateInstance without a
				// bound handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", this, __args);
			} finally {
				// GC.KeepAlive keeps errorStatus from being collected until the constructor call
				// has returned.
				global::System.GC.KeepAlive (errorStatus);
			}
		}

		/// <summary>
		/// Static and shared by all ErrorResponse instances, this holds the Java class and method
		/// lookups for the path given.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorResponse", typeof (ErrorResponse));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Along with the two overrides below, reports this type's JNI members, class handle and
		/// managed type to the base class.
		/// </summary>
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
		/// Wraps an ErrorResponse reference that already exists in Java.
		/// </summary>
		internal ErrorResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus ErrorStatus {
			[Register ("getErrorStatus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;", "")]
			get {
				const string __id = "getErrorStatus.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;";
				// Each read calls getErrorStatus again and wraps the result, with GetObject taking
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='ErrorResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus Component1 ()
		{
			const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;";
			// Same as the ErrorStatus property, but through the Java method component1.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='ErrorResponse']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ErrorStatus']]"
		[Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorResponse Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus errorStatus)
		{
			// Sends errorStatus to the Java copy method on this object, with null becoming a Java
			// null, and returns the ErrorResponse result wrapped by GetObject. Only a KeepAlive
			// follows, since no local reference was created.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (errorStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorStatus).Handle);
				const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorResponse;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (errorStatus);
			}
		}

	}
}

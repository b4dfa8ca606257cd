/*
 * Wraps a Java DisplayGroupResponse that carries one DisplayGroup, which is passed as an existing
 * peer rather than converted. The constructor and Copy hand the DisplayGroup's own handle to Java,
 * or IntPtr.Zero when it is null. Unlike the list wrappers, they create and delete no local
 * references. The getter and Component1 return the DisplayGroup through GetObject.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroupResponse", DoNotGenerateAcw=true)]
	public sealed class DisplayGroupResponse : global::Java.Lang.Object {

		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroup;)V", "")]
		public unsafe DisplayGroupResponse (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroup displayGroup) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is already bound, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// No conversion step comes before the try, because the argument is already a Java
			// peer; its handle is borrowed here, not owned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null displayGroup reaches Java as a null reference (IntPtr.Zero); otherwise
				// the peer's handle is passed directly.
				__args [0] = new JniArgumentValue (displayGroup == null ? IntPtr.Zero : ((global::Java.Lang.Object) displayGroup).Handle);
				// Allocation, SetHandle and FinishCreateInstance run in that order, so the peer is
				// bound before the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroup;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroup;)V", this, __args);
			} finally {
				// The only cleanup needed: it keeps displayGroup from being collected while Java
				// still uses its handle.
				global::System.GC.KeepAlive (displayGroup);
			}
		}

		/// <summary>
		/// Per-class JNI members, resolved through the Java class path given here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroupResponse", typeof (DisplayGroupResponse));
		internal static IntPtr class_ref {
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
		/// Called when an existing Java DisplayGroupResponse reference needs a managed wrapper.
		/// </summary>
		internal DisplayGroupResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroup DisplayGroup {
			[Register ("getDisplayGroup", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroup;", "")]
			get {
				const string __id = "getDisplayGroup.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroup;";
				// GetObject turns the returned reference into a DisplayGroup peer and takes over
				// the local reference, so nothing is deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroup> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='DisplayGroupResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroup;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroup Component1 ()
		{
			const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroup;";
			// Calls the Java method component1 and wraps the DisplayGroup result the same way as
			// the DisplayGroup property.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroup> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='DisplayGroupResponse']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.DisplayGroup']]"
		[Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroup;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroupResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroupResponse Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroup displayGroup)
		{
			// Passes displayGroup to the Java copy method on this object, with the same null rule
			// as the constructor, and returns the DisplayGroupResponse it produces, wrapped by
			// GetObject.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (displayGroup == null ? IntPtr.Zero : ((global::Java.Lang.Object) displayGroup).Handle);
				const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroup;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroupResponse;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroupResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (displayGroup);
			}
		}

	}
}

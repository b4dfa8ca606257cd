/*
 * Wraps a Java DisplayGroupInfosResponse whose content is a list of DisplayGroupInfos, so a
 * two-level structure can be reached from managed code: response, then DisplayGroupInfos, then
 * EventGroupInfo. Creation and Copy marshal the managed list to a JNI local reference, make one
 * Java call and free the reference in finally. The getter and Component1 read the list back
 * through a nonvirtual call. The state lives in the Java object, and each read goes back to it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroupInfosResponse", DoNotGenerateAcw=true)]
	public sealed class DisplayGroupInfosResponse : global::Java.Lang.Object {

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe DisplayGroupInfosResponse (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroupInfos> displayGroupInfos) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle can be set at this point only if the peer was bound before this body ran; in
			// that case the constructor returns without building another Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The list is converted before the try, so once the try starts, the finally block
			// always has a reference to delete.
			IntPtr native_displayGroupInfos = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroupInfos>.ToLocalJniHandle (displayGroupInfos);
			try {
				// One JniArgumentValue for the single List parameter of (Ljava/util/List;)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((native_displayGroupInfos));
				// These calls must run in this order: the object is allocated, then bound to this
				// peer, then constructed. If SetHandle came after FinishCreateInstance, this would
				// have no handle when the constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Deletes the list's local reference on success and on an exception alike.
				JNIEnv.DeleteLocalRef (native_displayGroupInfos);
				global::System.GC.KeepAlive (displayGroupInfos);
			}
		}

		/// <summary>
		/// Ties this wrapper to its Java class path; that string must match the Java class for any
		/// of the calls below to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroupInfosResponse", typeof (DisplayGroupInfosResponse));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType all give the Java.Lang.Object base the
		/// data held in _members.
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
		/// Wrapping constructor for an existing Java reference, with ownership given by transfer.
		/// </summary>
		internal DisplayGroupInfosResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroupInfos> DisplayGroupInfos {
			[Register ("getDisplayGroupInfos", "()Ljava/util/List;", "")]
			get {
				const string __id = "getDisplayGroupInfos.()Ljava/util/List;";
				// Converts the returned java.util.List into an IList of DisplayGroupInfos; the !
				// suppresses nullable warnings only and checks nothing at runtime.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroupInfos>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='DisplayGroupInfosResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroupInfos> Component1 ()
		{
			const string __id = "component1.()Ljava/util/List;";
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroupInfos>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='DisplayGroupInfosResponse']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.DisplayGroupInfos&gt;']]"
		[Register ("copy", "(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroupInfosResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroupInfosResponse Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroupInfos> displayGroupInfos)
		{
			// Marshals its list the same way as the constructor, calls copy on this Java object,
			// and wraps the returned reference as a DisplayGroupInfosResponse through GetObject,
			// which takes over that local reference.
			IntPtr native_displayGroupInfos = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroupInfos>.ToLocalJniHandle (displayGroupInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((native_displayGroupInfos));
				const string __id = "copy.(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroupInfosResponse;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroupInfosResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_displayGroupInfos);
				global::System.GC.KeepAlive (displayGroupInfos);
			}
		}

	}
}

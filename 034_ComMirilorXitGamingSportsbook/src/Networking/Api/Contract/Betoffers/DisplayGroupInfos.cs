/*
 * Wraps a Java DisplayGroupInfos object whose only content is a list of EventGroupInfo; it can be
 * built from a managed IList and read back as one. The constructor and Copy turn the list into a
 * JNI local reference, pass it to Java and delete it afterwards. EventGroupInfos and Component1
 * each make a single Java call and convert the returned List. DisplayGroupInfosResponse holds a
 * list of these objects.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroupInfos", DoNotGenerateAcw=true)]
	public sealed class DisplayGroupInfos : global::Java.Lang.Object {

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe DisplayGroupInfos (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo> eventGroupInfos) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this peer already has a Java object; otherwise the base
			// constructor leaves Handle at IntPtr.Zero.
			if (Handle != IntPtr.Zero)
				return;

			// A local reference to a Java list for eventGroupInfos; it lasts only until the
			// finally block below.
			IntPtr native_eventGroupInfos = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo>.ToLocalJniHandle (eventGroupInfos);
			try {
				// One slot, matching the single java.util.List parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((native_eventGroupInfos));
				// The object is allocated, then bound with SetHandle, then the Java constructor
				// runs. FinishCreateInstance takes this as its target, so the handle must already
				// be set.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventGroupInfos);
				// Keeps the managed list alive until the JNI work above is done.
				global::System.GC.KeepAlive (eventGroupInfos);
			}
		}

		/// <summary>
		/// Static lookup data for this Java class and its methods, shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroupInfos", typeof (DisplayGroupInfos));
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
		/// Wraps an existing Java reference; GetObject in Copy relies on this constructor shape.
		/// </summary>
		internal DisplayGroupInfos (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo> EventGroupInfos {
			[Register ("getEventGroupInfos", "()Ljava/util/List;", "")]
			get {
				const string __id = "getEventGroupInfos.()Ljava/util/List;";
				// Each read calls getEventGroupInfos again and converts the result, so two reads
				// cost two JNI calls and two conversions.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='DisplayGroupInfos']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo> Component1 ()
		{
			const string __id = "component1.()Ljava/util/List;";
			// Same call and conversion as EventGroupInfos, but against the Java method component1.
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='DisplayGroupInfos']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.EventGroupInfo&gt;']]"
		[Register ("copy", "(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroupInfos;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroupInfos Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo> eventGroupInfos)
		{
			// Passes a new list to the Java copy method on this object and wraps the
			// DisplayGroupInfos it returns. The list reference is deleted and the list kept alive
			// in the same way as in the constructor.
			IntPtr native_eventGroupInfos = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo>.ToLocalJniHandle (eventGroupInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((native_eventGroupInfos));
				const string __id = "copy.(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroupInfos;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroupInfos> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_eventGroupInfos);
				global::System.GC.KeepAlive (eventGroupInfos);
			}
		}

	}
}

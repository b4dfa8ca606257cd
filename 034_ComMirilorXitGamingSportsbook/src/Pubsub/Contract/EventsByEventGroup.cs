/*
 * Wraps a Java object that holds an event-group id, a list of ApiEvent items and a nullable Long
 * publish timestamp, so managed code can create, read and copy it. The public constructor builds
 * the Java object through JNI. The internal constructor wraps a reference that already exists. The
 * getters, the Component methods and Copy each call the matching Java method nonvirtually and
 * convert the returned JNI reference into a managed value. Every call is resolved through the
 * shared static _members table, which is keyed by "name.signature" strings.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Contract {
	/// <java-name>
	/// com/mirilor/xit/gaming/sportsbook/pubsub/contract/EventsByEventGroup
	/// </java-name>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/pubsub/contract/EventsByEventGroup", DoNotGenerateAcw=true)]
	public sealed class EventsByEventGroup : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolves. ThresholdClass reads
		/// the same handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when a Java reference already exists. The transfer value decides whether this
		/// wrapper takes over that reference or only borrows it.
		/// </summary>
		internal EventsByEventGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Ties the Java class name to this managed type. Every constructor, property and method
		/// below looks up its Java member through this table by "name.signature".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/pubsub/contract/EventsByEventGroup", typeof (EventsByEventGroup));

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/Long;)V", "")]
		public unsafe EventsByEventGroup (string? eventGroupId, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>? data, global::Java.Lang.Long? publishedAt)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with a zero handle, so a non-zero handle here means a Java peer
			// is already attached. Returning avoids creating a second Java object for the same
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Both conversions produce local JNI references owned by this method. They must be
			// freed in the finally block, or the local reference table fills up on repeated calls.
			IntPtr native_eventGroupId = JNIEnv.NewString (eventGroupId);
			IntPtr native_data = Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>.ToLocalJniHandle (data);
			try {
				// Three slots in the order the signature lists them: String, List, Long. Stack
				// allocation keeps the buffer out of the managed heap for the duration of the
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_eventGroupId);
				__args [1] = new JniArgumentValue (native_data);
				// A null publishedAt becomes a null Java reference. Otherwise the Long's existing
				// handle is passed. That handle is borrowed rather than newly created, so it is
				// not deleted below.
				__args [2] = new JniArgumentValue (publishedAt == null ? IntPtr.Zero : ((global::Java.Lang.Object) publishedAt).Handle);
				// Creation is split into two steps. SetHandle attaches the new Java object to this
				// wrapper, with TransferLocalRef so the wrapper takes over the returned local
				// reference, before FinishCreateInstance completes construction with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/lang/Long;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/lang/Long;)V", this, __args);
			} finally {
				// Runs even when creation throws, so the two local references made above never
				// leak.
				JNIEnv.DeleteLocalRef (native_eventGroupId);
				JNIEnv.DeleteLocalRef (native_data);
				// Keeps the managed argument objects reachable until the JNI call has returned, so
				// their Java handles stay valid while Java code may still be reading them.
				GC.KeepAlive (data);
				GC.KeepAlive (publishedAt);
			}
		}

		/// <summary>
		/// Each read calls getData on the Java object and wraps the returned list handle.
		/// TransferLocalRef hands the local reference to the wrapper instead of leaving it in this
		/// frame.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>? Data {
			[global::Android.Runtime.Register ("getData", "()Ljava/util/List;", "")]
			get {
				const string __id = "getData.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls getEventGroupId and converts the Java string to a managed string, releasing the
		/// local reference after the conversion.
		/// </summary>
		public unsafe string? EventGroupId {
			[global::Android.Runtime.Register ("getEventGroupId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEventGroupId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the Java Long object rather than a C# long. A null result therefore means no
		/// timestamp, as opposed to zero.
		/// </summary>
		public unsafe global::Java.Lang.Long? PublishedAt {
			[global::Android.Runtime.Register ("getPublishedAt", "()Ljava/lang/Long;", "")]
			get {
				const string __id = "getPublishedAt.()Ljava/lang/Long;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.contract']/class[@name='EventsByEventGroup']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Component1, Component2 and Component3 return the same types as getEventGroupId,
			// getData and getPublishedAt, in the order the constructor takes its parameters.
			const string __id = "component1.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.contract']/class[@name='EventsByEventGroup']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>? Component2 ()
		{
			const string __id = "component2.()Ljava/util/List;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.contract']/class[@name='EventsByEventGroup']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/Long;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.contract']/class[@name='EventsByEventGroup']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ApiEvent&gt;'] and parameter[3][@type='java.lang.Long']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/Long;)Lcom/mirilor/xit/gaming/sportsbook/pubsub/contract/EventsByEventGroup;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Contract.EventsByEventGroup? Copy (string? eventGroupId, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>? data, global::Java.Lang.Long? publishedAt)
		{
			// Asks the Java object for a new instance built from the three given values and wraps
			// the result. The arguments are marshalled and freed the same way as in the
			// constructor.
			const string __id = "copy.(Ljava/lang/String;Ljava/util/List;Ljava/lang/Long;)Lcom/mirilor/xit/gaming/sportsbook/pubsub/contract/EventsByEventGroup;";
			IntPtr native_eventGroupId = JNIEnv.NewString (eventGroupId);
			IntPtr native_data = Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>.ToLocalJniHandle (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_eventGroupId);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (publishedAt == null ? IntPtr.Zero : ((global::Java.Lang.Object) publishedAt).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Converts the returned reference into a managed EventsByEventGroup, taking over
				// the local reference that the Java call produced.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Contract.EventsByEventGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventGroupId);
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (data);
				GC.KeepAlive (publishedAt);
			}
		}

	}
}

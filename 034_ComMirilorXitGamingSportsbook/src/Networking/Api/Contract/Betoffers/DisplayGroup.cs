/*
 * Wraps a Java DisplayGroup object so managed code can build one and read it back over JNI; the
 * object holds three strings and a list of EventGroupDescriptors. The constructor and Copy both
 * turn their managed arguments into JNI local references, pass them to one Java call, and free
 * those references in a finally block. The getters and component methods each make one call on the
 * Java object and convert the returned reference into a managed value. Every call goes through the
 * shared static _members. Nothing is stored on the managed side; the Java object holds the state.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
	/// <summary>
	/// Binds this managed type to the Java class at the given path; DoNotGenerateAcw=true means the
	/// existing Java class is used as is, with no Android callable wrapper produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroup", DoNotGenerateAcw=true)]
	public sealed class DisplayGroup : global::Java.Lang.Object {

		/// <summary>
		/// Creates the Java object through its four-argument constructor; the JNI signature lists
		/// three java.lang.String parameters and then one java.util.List, and __args below must
		/// follow that same order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe DisplayGroup (string name, string nameIdentifier, string displayGroupId, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupDescriptors> eventGroupDescriptors) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is non-zero here only when
			// this peer is already bound to a Java object; in that case no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_nameIdentifier = JNIEnv.NewString (nameIdentifier);
			IntPtr native_displayGroupId = JNIEnv.NewString (displayGroupId);
			// Each argument is now a JNI local reference owned by this method. The finally block
			// deletes all four whether or not the Java call throws, which keeps the thread's
			// limited local reference table from filling.
			IntPtr native_eventGroupDescriptors = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupDescriptors>.ToLocalJniHandle (eventGroupDescriptors);
			try {
				// Four stack slots, one per parameter: 0 is name, 1 nameIdentifier, 2
				// displayGroupId and 3 the list. Swapping two of the strings would still compile
				// but would pass the wrong value to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_nameIdentifier);
				__args [2] = new JniArgumentValue (native_displayGroupId);
				__args [3] = new JniArgumentValue ((native_eventGroupDescriptors));
				// StartCreateInstance allocates the Java object, and SetHandle binds it to this
				// peer and takes over the returned local reference. Only after that does
				// FinishCreateInstance run the constructor with this as its target, so the three
				// calls must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_nameIdentifier);
				JNIEnv.DeleteLocalRef (native_displayGroupId);
				JNIEnv.DeleteLocalRef (native_eventGroupDescriptors);
				// Keeps the managed list reachable until the Java call has finished with the
				// reference made from it.
				global::System.GC.KeepAlive (eventGroupDescriptors);
			}
		}

		/// <summary>
		/// Shared by every instance, this holds the Java class and the method lookups that are
		/// keyed by the name-plus-signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroup", typeof (DisplayGroup));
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

		/// <summary>
		/// These three overrides hand _members, its class handle and the managed type to the
		/// Java.Lang.Object base, so base-class code works against this class; they are hidden from
		/// the debugger and the editor.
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
		/// Wraps a Java object that already exists, such as one returned by a JNI call; transfer
		/// says whether this peer takes over the given reference.
		/// </summary>
		internal DisplayGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string DisplayGroupId {
			[Register ("getDisplayGroupId", "()Ljava/lang/String;", "")]
			get {
				// The key is the Java method name, a dot and its JNI signature; it must match the
				// Java class exactly or the method lookup fails.
				const string __id = "getDisplayGroupId.()Ljava/lang/String;";
				// Every read is a fresh nonvirtual call into Java, and nothing is cached here.
				// TransferLocalRef lets GetString free the returned local reference, and the
				// trailing ! adds no runtime null check.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupDescriptors> EventGroupDescriptors {
			[Register ("getEventGroupDescriptors", "()Ljava/util/List;", "")]
			get {
				const string __id = "getEventGroupDescriptors.()Ljava/util/List;";
				// Converts the returned java.util.List reference into a managed IList of
				// EventGroupDescriptors; ownership of the local reference passes to that
				// conversion.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupDescriptors>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string NameIdentifier {
			[Register ("getNameIdentifier", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getNameIdentifier.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='DisplayGroup']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// Calls the Java method component1 and converts its string result in the same way as
			// the getters; component2 and component3 below differ only in the Java method they
			// name.
			const string __id = "component1.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='DisplayGroup']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='DisplayGroup']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='DisplayGroup']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupDescriptors> Component4 ()
		{
			const string __id = "component4.()Ljava/util/List;";
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupDescriptors>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='DisplayGroup']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.EventGroupDescriptors&gt;']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroup;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroup Copy (string name, string nameIdentifier, string displayGroupId, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupDescriptors> eventGroupDescriptors)
		{
			// Calls the Java copy method on this object with four new values and wraps the
			// DisplayGroup it returns. Marshalling, argument order and cleanup are the same as in
			// the constructor.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_nameIdentifier = JNIEnv.NewString (nameIdentifier);
			IntPtr native_displayGroupId = JNIEnv.NewString (displayGroupId);
			IntPtr native_eventGroupDescriptors = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupDescriptors>.ToLocalJniHandle (eventGroupDescriptors);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_nameIdentifier);
				__args [2] = new JniArgumentValue (native_displayGroupId);
				__args [3] = new JniArgumentValue ((native_eventGroupDescriptors));
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/DisplayGroup;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference as a DisplayGroup peer and takes over
				// that local reference, which is why the finally block does not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.DisplayGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_nameIdentifier);
				JNIEnv.DeleteLocalRef (native_displayGroupId);
				JNIEnv.DeleteLocalRef (native_eventGroupDescriptors);
				global::System.GC.KeepAlive (eventGroupDescriptors);
			}
		}

	}
}

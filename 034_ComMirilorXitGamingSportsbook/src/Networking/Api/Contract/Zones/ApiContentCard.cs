/*
 * Wraps a Java object that carries one zone key string, so managed code can create one, read the
 * key back and ask for a copy with another key, all through JNI. Every member goes through the
 * static _members table, which binds to the Java class by its JNI name and finds methods by exact
 * signature strings. The constructor and Copy both follow the same path. Each turns the managed
 * string into a JNI local reference, puts it in a one-slot argument buffer, makes the call and
 * frees the reference in a finally block. The getters pass the returned Java string to
 * JNIEnv.GetString, which takes over its local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiContentCard']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ApiContentCard", DoNotGenerateAcw=true)]
	public sealed partial class ApiContentCard : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the bound Java class, read from the shared peer-member table rather
		/// than looked up again.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			// which managed type this wrapper represents.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists, such as the one Copy returns; transfer
		/// decides whether this wrapper takes over the incoming reference.
		/// </summary>
		internal ApiContentCard (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiContentCard']/constructor[@name='ApiContentCard' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ApiContentCard (string zoneKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so creating a
			// second Java instance here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_zoneKey = JNIEnv.NewString (zoneKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_zoneKey);
				// StartCreateInstance only allocates the Java object. SetHandle then binds it to
				// this wrapper and takes ownership of the local reference. Only after that does
				// FinishCreateInstance run the Java constructor with the key, so the peer is
				// registered before the constructor body runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when construction throws, so the string's local reference never stays
				// in the JNI local table.
				JNIEnv.DeleteLocalRef (native_zoneKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiContentCard']/method[@name='getZoneKey' and count(parameter)=0]"
		public unsafe string? ZoneKey {
			[global::Android.Runtime.Register ("getZoneKey", "()Ljava/lang/String;", "")]
			get {
				// Nonvirtual call to the Java getter; TransferLocalRef makes GetString release the
				// returned local reference once it has copied the text into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getZoneKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiContentCard']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Kotlin componentN accessor for destructuring; the string comes back through the same
			// GetString ownership hand-off as ZoneKey.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiContentCard']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ApiContentCard;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiContentCard? Copy (string? zoneKey)
		{
			global::System.IntPtr native_zoneKey = JNIEnv.NewString (zoneKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_zoneKey);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ApiContentCard;", this, __args);
				// GetObject wraps the returned handle, reusing a managed peer if one exists or
				// creating one through the internal constructor, and consumes the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiContentCard> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_zoneKey);
			}
		}

		/// <summary>
		/// One table per class, keyed by the JNI class name; method IDs are resolved by signature
		/// on use, so a signature string that does not match the Java method fails only when that
		/// member is called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ApiContentCard", typeof (ApiContentCard));
	}
}

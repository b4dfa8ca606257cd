/*
 * Lets managed code build and read a Java object that carries two strings, a new offer id and a
 * bet id, by calling its Java class over JNI. The constructor turns both strings into JNI local
 * references, allocates the Java instance, binds its handle to this wrapper and then runs the Java
 * constructor. Getters, component methods and Copy each look up a Java method in the shared static
 * _members table by a name-plus-signature key. Each calls that method non-virtually and converts
 * the returned local reference back into a managed value. The wrapper keeps no instance fields, so
 * every read goes to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Wager
{
	/// <summary>
	/// The Register attribute ties this type to the named Java class, and DoNotGenerateAcw means no
	/// Java callable wrapper is produced for it, so it only fronts that existing class.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/wager/CashOutNewOfferRequest", DoNotGenerateAcw=true)]
	public sealed class CashOutNewOfferRequest : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table, so lookups made through the base class resolve against
		/// this Java class.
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
		/// Wraps a Java reference that already exists; transfer says whether the wrapper takes over
		/// that reference or leaves the caller owning it.
		/// </summary>
		internal CashOutNewOfferRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='CashOutNewOfferRequest']/constructor[@name='CashOutNewOfferRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe CashOutNewOfferRequest (string newOfferId, string betId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references owned by this constructor and released in
			// the finally block, whether or not construction succeeds.
			IntPtr native_newOfferId = JNIEnv.NewString (newOfferId);
			IntPtr native_betId = JNIEnv.NewString (betId);
			try {
				// Slot order must match the signature, with slot 0 for newOfferId and slot 1 for
				// betId; swapping them would swap the two stored values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_newOfferId);
				__args [1] = new JniArgumentValue (native_betId);
			// StartCreateInstance only allocates the Java object. SetHandle then hands its local
			// reference to this wrapper, and only after that does FinishCreateInstance run the
			// Java constructor, so the handle has to be in place first.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting these local references frees only this call's JNI handles, not the Java
				// object just created.
				JNIEnv.DeleteLocalRef (native_newOfferId);
				JNIEnv.DeleteLocalRef (native_betId);
			}
		}

		/// <summary>
		/// Shared by every instance; keys such as "getBetId.()Ljava/lang/String;" are a method name
		/// plus its JNI signature, and a key that matches no Java method makes that call fail at
		/// run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/wager/CashOutNewOfferRequest", typeof (CashOutNewOfferRequest));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='CashOutNewOfferRequest']/field[@name='betId']"
		public unsafe string? BetId {
			[Register ("getBetId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBetId.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the returned local reference after
					// reading the text; a null Java string comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='CashOutNewOfferRequest']/field[@name='newOfferId']"
		public unsafe string? NewOfferId {
			[Register ("getNewOfferId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getNewOfferId.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='CashOutNewOfferRequest']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Under the componentN convention, component1 returns the first constructor value,
			// newOfferId.
			const string __id = "component1.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='CashOutNewOfferRequest']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.wager']/class[@name='CashOutNewOfferRequest']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/wager/CashOutNewOfferRequest;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Wager.CashOutNewOfferRequest? Copy (string? newOfferId, string? betId)
		{
			// Passes the two replacement strings to the Java copy method and wraps whatever object
			// it returns.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/wager/CashOutNewOfferRequest;";
			IntPtr native_newOfferId = JNIEnv.NewString (newOfferId);
			IntPtr native_betId = JNIEnv.NewString (betId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_newOfferId);
				__args [1] = new JniArgumentValue (native_betId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference and may hand back a wrapper
				// already attached to the same Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Wager.CashOutNewOfferRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed even when the call throws, so repeated copies do not pile up local
				// references.
				JNIEnv.DeleteLocalRef (native_newOfferId);
				JNIEnv.DeleteLocalRef (native_betId);
			}
		}

	}
}

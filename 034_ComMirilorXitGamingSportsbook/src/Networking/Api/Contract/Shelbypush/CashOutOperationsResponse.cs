/*
 * Wraps a Java object that holds one map from string keys to CashOutOperationResponse values, so
 * managed code can build one, read the map back and get a copy built from another map. Every
 * member finds its Java class and method IDs through the one static _members table, which is keyed
 * by the JNI class name in the Register attribute. A managed dictionary crosses into Java as a
 * local map reference that is deleted in a finally block once the call is over. A map read back is
 * wrapped as a managed dictionary that takes over the returned local reference.
 */
using System;
using Java.Interop;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutOperationsResponse']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperationsResponse", DoNotGenerateAcw=true)]
	public sealed partial class CashOutOperationsResponse : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members and visible only inside this
		/// assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the static table makes the base class send its own JNI calls through this
			// type's cached class and method lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Class handle the base class uses when it decides how to dispatch calls on this
			// instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, such as the one Copy gets back through
		/// GetObject; transfer says whether the wrapper takes over that reference.
		/// </summary>
		internal CashOutOperationsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The per-type cache of JNI class and member IDs that every member here uses. The class
		/// path must match the Java class exactly, or the lookups fail the first time they are
		/// used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperationsResponse", typeof (CashOutOperationsResponse));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutOperationsResponse']/constructor[@name='CashOutOperationsResponse' and count(parameter)=1]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe CashOutOperationsResponse (global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperationResponse>? operations)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this wrapper, so a second
			// Java instance is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Turns the managed dictionary into a local JNI reference to a Java map, and this
			// reference is what the constructor receives.
			IntPtr native_operations = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperationResponse>.ToLocalJniHandle (operations);
			try {
				// One argument slot on the stack, matching the single Map parameter in the
				// (Ljava/util/Map;)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_operations);
				// StartCreateInstance creates the Java object. SetHandle then binds it to this
				// wrapper and takes over its local reference. Only after that does
				// FinishCreateInstance complete the sequence, so the wrapper owns the reference
				// before creation finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;)V", this, __args);
			} finally {
				// Deletes the local map reference whether or not construction throws. KeepAlive on
				// the next line stops the managed dictionary from being collected before the JNI
				// call is done with its converted form.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_operations);
				global::System.GC.KeepAlive (operations);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutOperationsResponse']/method[@name='getOperations' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperationResponse>? Operations {
			// Calls getOperations non-virtually, so the getter of this exact Java class runs. The
			// returned local reference is handed to the dictionary wrapper with TransferLocalRef.
			[Register ("getOperations", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getOperations.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperationResponse>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutOperationsResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperationResponse>? Component1 ()
		{
			// Calls Java's component1 and converts the result the same way the Operations getter
			// does.
			const string __id = "component1.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperationResponse>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutOperationsResponse']/method[@name='copy' and count(parameter)=1]"
		[Register ("copy", "(Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperationsResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperationsResponse Copy (global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperationResponse>? operations)
		{
			// Java's copy is called with the new map, and its result is a separate
			// CashOutOperationsResponse reference.
			const string __id = "copy.(Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperationsResponse;";
			IntPtr native_operations = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperationResponse>.ToLocalJniHandle (operations);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_operations);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference with TransferLocalRef, so no
				// extra delete is needed for the result.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperationsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument map reference is released here. The result reference already
				// belongs to the wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_operations);
				global::System.GC.KeepAlive (operations);
			}
		}

	}
}

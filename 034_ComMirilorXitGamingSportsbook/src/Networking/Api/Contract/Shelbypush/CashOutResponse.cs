/*
 * Wraps a Java object that holds two string-keyed maps, one of CashOutInformation values and one
 * of CashOutOperation values. Managed code can construct it, read either map back, and get a copy
 * built from two new maps. Both maps cross JNI the same way: each managed dictionary becomes a
 * local Java map reference before the call, and afterwards a finally block deletes both references
 * and keeps both dictionaries alive. A map returned from Java is wrapped as a managed dictionary
 * that takes over the returned local reference. Every Java lookup goes through the static _members
 * table, keyed by this class's JNI name.
 */
using System;
using Java.Interop;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutResponse']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutResponse", DoNotGenerateAcw=true)]
	public sealed partial class CashOutResponse : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, visible only inside this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's cached JNI lookups, so its own calls use the same
			// class.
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
			// Managed type that goes with ThresholdClass, taken from the same _members table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, such as the one Copy returns through GetObject;
		/// transfer sets who owns it.
		/// </summary>
		internal CashOutResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-type cache of JNI IDs shared by every member here. The class path must match the
		/// Java class exactly, or lookups fail at first use.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutResponse", typeof (CashOutResponse));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutResponse']/constructor[@name='CashOutResponse' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.CashOutInformation&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.CashOutOperation&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Map;Ljava/util/Map;)V", "")]
		public unsafe CashOutResponse (global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation>? informations, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation>? operations)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists for this wrapper, so creating
			// another is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts the information dictionary into a local Java map reference for the first
			// constructor argument.
			IntPtr native_informations = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation>.ToLocalJniHandle (informations);
			// Converts the operations dictionary the same way for the second argument. The
			// argument order must match the Map;Map descriptor.
			IntPtr native_operations = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation>.ToLocalJniHandle (operations);
			try {
				// Two slots, informations first and then operations. Both are declared as
				// java/util/Map, so a swap would not be caught by the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_informations);
				__args [1] = new JniArgumentValue (native_operations);
				// StartCreateInstance creates the Java object. SetHandle then binds it and takes
				// over its local reference before FinishCreateInstance completes the sequence.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;Ljava/util/Map;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;Ljava/util/Map;)V", this, __args);
			} finally {
				// Both argument references are deleted even if construction throws, so repeated
				// calls do not build up JNI local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_informations);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_operations);
				// KeepAlive holds both managed dictionaries until the JNI call has finished with
				// their converted forms.
				global::System.GC.KeepAlive (informations);
				global::System.GC.KeepAlive (operations);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutResponse']/method[@name='getInformations' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation>? Informations {
			[Register ("getInformations", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getInformations.()Ljava/util/Map;";
				// Calls getInformations non-virtually. The local reference it returns is passed
				// with TransferLocalRef, so the new dictionary wrapper owns it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutResponse']/method[@name='getOperations' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation>? Operations {
			[Register ("getOperations", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getOperations.()Ljava/util/Map;";
				// Calls getOperations non-virtually and wraps the resulting map the same way as
				// Informations.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation>? Component1 ()
		{
			// Calls Java's component1 and converts the result the same way as the Informations
			// getter, using the same value type.
			const string __id = "component1.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation>? Component2 ()
		{
			const string __id = "component2.()Ljava/util/Map;";
			// Calls Java's component2 and converts the result the same way as the Operations
			// getter, using the same value type.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='CashOutResponse']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.CashOutInformation&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.CashOutOperation&gt;']]"
		[Register ("copy", "(Ljava/util/Map;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutResponse Copy (global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation>? informations, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation>? operations)
		{
			// Both maps must be passed. To keep one unchanged, pass the current Informations or
			// Operations value back in.
			const string __id = "copy.(Ljava/util/Map;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutResponse;";
			// The two arguments are converted in the same order and way as in the constructor.
			IntPtr native_informations = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation>.ToLocalJniHandle (informations);
			IntPtr native_operations = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation>.ToLocalJniHandle (operations);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_informations);
				__args [1] = new JniArgumentValue (native_operations);
				// Calls Java's copy non-virtually with the two map references as arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference and takes it over with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two argument references are released here. The result reference already
				// belongs to its wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_informations);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_operations);
				global::System.GC.KeepAlive (informations);
				global::System.GC.KeepAlive (operations);
			}
		}

	}
}

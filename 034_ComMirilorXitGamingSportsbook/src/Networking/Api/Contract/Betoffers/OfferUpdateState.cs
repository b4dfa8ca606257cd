/*
 * Exposes the Java enum OfferUpdateState to .NET: its three constants Changed, New and Removed,
 * together with valueOf and values. Each constant property reads the matching Java static field
 * through _members on every access and wraps the returned reference. ValueOf looks up a constant
 * by its name through Java, and Values returns the full set as a managed array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferUpdateState']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferUpdateState", DoNotGenerateAcw=true)]
	public sealed class OfferUpdateState : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferUpdateState']/field[@name='Changed']"
		[Register ("Changed")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferUpdateState Changed {
			// Every get reads the static field again and wraps the result, and the wrapper takes
			// over the local reference.
			get {
				// Field name followed by its JNI type signature; New and Removed use the same
				// pattern.
				const string __id = "Changed.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferUpdateState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferUpdateState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferUpdateState']/field[@name='New']"
		[Register ("New")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferUpdateState New {
			get {
				const string __id = "New.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferUpdateState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferUpdateState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferUpdateState']/field[@name='Removed']"
		[Register ("Removed")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferUpdateState Removed {
			get {
				const string __id = "Removed.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferUpdateState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferUpdateState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of the Java enum class, held by _members.
		/// </summary>
		internal static IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			// Tells the Java.Lang.Enum base which Java class and managed type this binding stands
			// for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference to one of the constants is wrapped, as by the field getters,
		/// ValueOf and Values.
		/// </summary>
		internal OfferUpdateState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferUpdateState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferUpdateState;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferUpdateState? ValueOf (string? value)
		{
			// The name becomes a Java string whose local reference is deleted in finally, even
			// when valueOf throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferUpdateState;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Static call, so no instance is involved. A Java enum's valueOf matches the exact
				// constant name, so "Changed" works but "changed" does not, and a name that
				// matches no constant makes the Java side throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferUpdateState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferUpdateState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferUpdateState;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferUpdateState? [] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferUpdateState;";
			// Static call with no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array from the returned Java array, wrapping each element
			// as OfferUpdateState; the elements come in the Java declaration order.
			return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferUpdateState?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferUpdateState));
		}

		/// <summary>
		/// JNI member cache for the enum class; the static field reads and static method calls
		/// above all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferUpdateState", typeof (OfferUpdateState));
	}
}

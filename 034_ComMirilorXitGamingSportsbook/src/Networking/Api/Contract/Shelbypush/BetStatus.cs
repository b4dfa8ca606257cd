/*
 * Wraps a Java enum of bet states so that managed code can read its constants and look them up by
 * name through JNI. Every member goes through the one static _members table, which resolves the
 * Java class, its static fields and its static methods by name and JNI signature. Each result
 * comes back as a managed wrapper that takes over the local reference JNI returned. Nothing is
 * cached, so every property read and every method call is a fresh JNI round trip.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush
{
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus", DoNotGenerateAcw=true)]
	public sealed partial class BetStatus : global::Java.Lang.Enum {
		[global::Android.Runtime.RegisterAttribute ("Settled")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetStatus Settled {
			// Reads the static field Settled over JNI on each access. The lookup key is the field
			// name and its type signature joined by a dot. TransferLocalRef passes the returned
			// local reference to the wrapper, which then releases it.
			get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetStatus> (_members.StaticFields.GetObjectValue ("Settled.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("Unsettled")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetStatus Unsettled {
			// Uses the same lookup as Settled, but for the Unsettled field. The name before the
			// dot must match the Java field exactly, or the lookup fails at runtime.
			get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetStatus> (_members.StaticFields.GetObjectValue ("Unsettled.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Gives the JNI handle of this enum's Java class. It hides the inherited member, so code
		/// that uses this type gets this class and not the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the base Object, which uses it for field and method
		/// lookups on this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class and managed type these bindings belong to.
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
		/// Used when an existing Java reference must be wrapped. The transfer argument says whether
		/// this wrapper takes over the reference and must release it.
		/// </summary>
		internal BetStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetStatus ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus;";
			// Turns the managed string into a Java string local reference, which has to be freed
			// after the call.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Calls the static valueOf with one argument. A name that matches no constant
				// makes the Java side throw, and the finally block still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on failure alike, so the string reference never outlives the
				// call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetStatus[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus;";
			// Calls the static values() with no arguments and copies the returned Java array into
			// a new managed array of wrappers. The order is the Java declaration order, not the
			// order of the properties above.
			return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetStatus));
		}

		/// <summary>
		/// Shared by every member of this type. The class path must match the Java class name, or
		/// every field and method lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus", typeof (BetStatus));
	}
}

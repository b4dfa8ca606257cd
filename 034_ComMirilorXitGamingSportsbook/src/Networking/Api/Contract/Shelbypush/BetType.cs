/*
 * Wraps a Java enum of bet kinds so that managed code can read its six constants and look one up
 * by name over JNI. Each constant property reads a static field through the shared _members table
 * and wraps the returned reference. ValueOf and Values call the enum's static methods in the same
 * way. The wrappers hold JNI references and cache nothing, so reading the same constant twice
 * makes two JNI calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush
{
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType", DoNotGenerateAcw=true)]
	public sealed partial class BetType : global::Java.Lang.Enum {
		/// <summary>
		/// Each constant property below follows the same pattern: a static field read keyed by
		/// "Name.Signature", then a wrapper that takes over the local reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("Parlay")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType Parlay {
			// Looks up the Parlay field on every read. Callers that use a constant in a loop can
			// read it once into a local to avoid repeated JNI calls.
			get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType> (_members.StaticFields.GetObjectValue ("Parlay.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("ProgressiveParlay")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType ProgressiveParlay {
			// The field name is the full identifier ProgressiveParlay. A lookup under any shorter
			// name would fail at runtime.
			get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType> (_members.StaticFields.GetObjectValue ("ProgressiveParlay.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("RoundRobin")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType RoundRobin {
			// Reads RoundRobin the same way as the other constants. The returned local reference
			// is owned by the wrapper.
			get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType> (_members.StaticFields.GetObjectValue ("RoundRobin.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("Single")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType Single {
			// Reads the static field Single. This is the Java constant's name and has nothing to
			// do with a float type.
			get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType> (_members.StaticFields.GetObjectValue ("Single.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("Unknown")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType Unknown {
			// Unknown is read like any other constant. Nothing in this class maps an unrecognised
			// name to it, because ValueOf throws for a name with no match.
			get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType> (_members.StaticFields.GetObjectValue ("Unknown.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.RegisterAttribute ("YourBet")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType YourBet {
			// Reads YourBet, the last of the six constants exposed here.
			get { return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType> (_members.StaticFields.GetObjectValue ("YourBet.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Gives the JNI handle of this enum's Java class. It hides the inherited member so that
		/// lookups use this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Object the shared member table that every lookup in this class uses.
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
		/// Wraps an existing Java reference. The transfer argument decides whether this wrapper
		/// becomes responsible for releasing it.
		/// </summary>
		internal BetType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;";
			// Creates a Java string local reference for the name. The finally block frees it.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// Builds a one-slot JNI argument array on the stack for the single string
				// parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Calls the static valueOf. For example, "Parlay" returns the same Java constant
				// as the Parlay property, while an unmatched name makes the Java side throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on every path, so a thrown exception does not leak the string reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;";
			// Invokes the static values() and converts the Java array into a managed array. Its
			// length and order follow the Java enum, not the properties listed here.
			return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType));
		}

		/// <summary>
		/// Shared table for this enum's class. Its path must match the Java class name exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType", typeof (BetType));
	}
}

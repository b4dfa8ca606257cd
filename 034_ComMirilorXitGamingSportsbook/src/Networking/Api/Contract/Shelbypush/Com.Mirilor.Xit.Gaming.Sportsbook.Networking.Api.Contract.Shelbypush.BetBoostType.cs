/*
 * Exposes a Java enum of bet boost kinds to managed code over JNI, and holds no constant values on
 * the C# side. Every member resolves through the shared static _members table. The constant
 * properties read Java static fields, and ValueOf and Values call the enum's static methods. Each
 * returned local reference is handed to a managed wrapper, which takes it over. No setup call is
 * needed first, because the table finds the Java class by the JNI name it was built with.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush {

	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType", DoNotGenerateAcw=true)]
	public sealed partial class BetBoostType : global::Java.Lang.Enum {
		/// <summary>
		/// Lookup table for the Java class, shared by every member below. Keys such as "Fixed.L…;"
		/// join a member name to its JNI signature, and both must match the Java class exactly or
		/// the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType", typeof (BetBoostType));

		[Register ("Fixed")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType Fixed {
			get {
				// The static field is read again on every access and is not cached here. GetObject
				// takes over the returned local reference (TransferLocalRef), so the getter leaves
				// no reference behind.
				var __v = _members.StaticFields.GetObjectValue ("Fixed.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FixedExtension")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType FixedExtension {
			get {
				// The lookup key, not the C# property name, selects the Java field, so renaming
				// the property is harmless but editing the key string is not.
				var __v = _members.StaticFields.GetObjectValue ("FixedExtension.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PercentNetProfit")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType PercentNetProfit {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PercentNetProfit.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PercentOdds")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType PercentOdds {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PercentOdds.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBoostType']"
		internal BetBoostType (global::System.IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Raw JNI class handle of the bound Java class, taken from the same lookup table. The
		/// table owns this handle, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBoostType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType ValueOf (string value)
		{
			// Creates a Java string local reference from the name, and the finally block deletes
			// it whether the call returns or throws. Java's valueOf matches the whole name, case
			// included, and throws for a name with no constant; that failure reaches the caller as
			// an exception.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One-slot argument array on the stack, matching the single String parameter in
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBoostType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;";
			// Passing null for the arguments matches the empty parameter list. Java returns a
			// fresh array on each call, and GetArray turns it into a managed array of wrappers
			// while taking ownership of the local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType));
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this class to the binding runtime. Both come
			// from _members, so they stay in step with the table used by every call above.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}

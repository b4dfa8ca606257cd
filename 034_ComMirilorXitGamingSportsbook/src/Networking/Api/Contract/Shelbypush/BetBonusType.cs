/*
 * Exposes a Java enum of bonus kinds to .NET. Six static properties each read one enum constant
 * from its Java static field, and ValueOf and Values call the enum's static lookup methods. Every
 * member goes through the shared _members table, which resolves field and method IDs from the
 * name-plus-signature strings in the __id constants. Instances are never built from .NET; the only
 * constructor wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonusType']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType", DoNotGenerateAcw=true)]
	public sealed class BetBonusType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonusType']/field[@name='BetBoost']"
		[Register ("BetBoost")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType? BetBoost {
			// Each constant getter reads the Java static field on every call and wraps the
			// returned local reference. GetObject<T> takes ownership of that reference, so nothing
			// is left for the caller to free.
			get {
				// The field name before the dot must match the Java constant exactly. The part
				// after the dot is this enum's own JNI type.
				const string __id = "BetBoost.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonusType']/field[@name='ComboBonus']"
		[Register ("ComboBonus")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType? ComboBonus {
			get {
				const string __id = "ComboBonus.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;";
				// StaticFields is used here rather than InstanceMethods, because the constants
				// belong to the class and no instance is needed to read them.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonusType']/field[@name='EarlyWin']"
		[Register ("EarlyWin")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType? EarlyWin {
			get {
				const string __id = "EarlyWin.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonusType']/field[@name='FreeBet']"
		[Register ("FreeBet")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType? FreeBet {
			get {
				const string __id = "FreeBet.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonusType']/field[@name='QualifyingBet']"
		[Register ("QualifyingBet")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType? QualifyingBet {
			get {
				const string __id = "QualifyingBet.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonusType']/field[@name='RiskFreeBet']"
		[Register ("RiskFreeBet")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType? RiskFreeBet {
			// RiskFreeBet is the last of the six constant properties. Values() asks Java for the
			// whole list instead of relying on these properties.
			get {
				const string __id = "RiskFreeBet.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle for the enum, taken from _members. It is internal so that other code in
		/// the assembly can reach the class without an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table, so the runtime resolves members against this enum class rather
		/// than against Java.Lang.Enum.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ConstructorCallingVirtualMethod", Justification = "Due to generic class design.")]
		public
		override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle that marks this type's boundary for the runtime. It is the same handle that
		/// class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ConstructorCallingVirtualMethod", Justification = "Due to generic class design.")]
		protected
		override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. Both are read from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ConstructorCallingVirtualMethod", Justification = "Due to generic class design.")]
		protected
		override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once for the enum. The JNI name and the typeof must name the same class for field
		/// and method lookups to succeed.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType));

		/// <summary>
		/// Wraps a Java reference that already exists, such as a constant returned by a getter. The
		/// transfer argument says who owns that reference.
		/// </summary>
		internal BetBonusType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonusType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType ValueOf (string? value)
		{
			// The name string becomes a local reference before the try block, so the finally block
			// can delete it even if valueOf throws.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// A Java enum's valueOf throws IllegalArgumentException for a name that matches no
				// constant, so an unknown name surfaces as an exception rather than as null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonusType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;";
			// values() takes no arguments, so null is passed for the argument block.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the Java array into a managed array of BetBonusType wrappers and
			// releases the local reference. The cast is needed because GetArray returns a general
			// Array.
			return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType));
		}
	}
}

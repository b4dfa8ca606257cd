/*
 * Mirrors a Java enum of bet settlement outcomes over JNI. Each constant property reads a Java
 * static field, and ValueOf and Values call the enum's static methods. The Is… properties call
 * Java predicate methods on whichever constant they are invoked on. All classification logic stays
 * in Java, and the managed side only forwards calls through the shared _members table and wraps
 * the results. A change to how statuses are grouped therefore needs no edit here unless a Java
 * method's name or signature changes. Every access crosses JNI, so repeated tests of the same
 * status pay that cost each time.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush {

	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus", DoNotGenerateAcw=true)]
	public sealed partial class BetSettlementStatus : global::Java.Lang.Enum {
		/// <summary>
		/// Lookup table keyed by "name.signature" strings. The Java class name passed here must
		/// match the class in the Register attribute above, because both identify the same Java
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus", typeof (BetSettlementStatus));

		[Register ("Cancelled")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus Cancelled {
			get {
				// Every constant getter follows this shape: it reads the static field named by the
				// key, then GetObject wraps the value and takes over the local reference. No
				// managed copy is kept, so each access goes through JNI again.
				var __v = _members.StaticFields.GetObjectValue ("Cancelled.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CashOut")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus CashOut {
			get {
				// The type part of the key is "L", then the enum's class path, then ";". It must
				// equal the enum's own class, because each field's declared type is the enum
				// itself.
				var __v = _members.StaticFields.GetObjectValue ("CashOut.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DeadHeatReduction")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus DeadHeatReduction {
			get {
				// DeadHeatReduction, PlacedDeadHeat and WonDeadHeat are three distinct constants.
				// The IsDeadHeat predicate below, not this list, decides which constants Java
				// treats as dead heat.
				var __v = _members.StaticFields.GetObjectValue ("DeadHeatReduction.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Draw")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus Draw {
			get {
				var __v = _members.StaticFields.GetObjectValue ("Draw.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Error")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus Error {
			get {
				var __v = _members.StaticFields.GetObjectValue ("Error.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Lost")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus Lost {
			get {
				var __v = _members.StaticFields.GetObjectValue ("Lost.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Open")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus Open {
			get {
				var __v = _members.StaticFields.GetObjectValue ("Open.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PlacedDeadHeat")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus PlacedDeadHeat {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PlacedDeadHeat.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Unknown")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus Unknown {
			get {
				var __v = _members.StaticFields.GetObjectValue ("Unknown.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Void")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus Void {
			get {
				// Void is a legal C# identifier because it differs in case from the keyword. As
				// with every constant, the key string is what selects the Java field.
				var __v = _members.StaticFields.GetObjectValue ("Void.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Won")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus Won {
			get {
				var __v = _members.StaticFields.GetObjectValue ("Won.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WonDeadHeat")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus WonDeadHeat {
			get {
				var __v = _members.StaticFields.GetObjectValue ("WonDeadHeat.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetSettlementStatus']"
		internal BetSettlementStatus (global::System.IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI class handle from the shared table. The table owns it, so callers must not delete
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetSettlementStatus']/method[@name='isCashedOut' and count(parameter)=0]"
		public unsafe bool IsCashedOut {
			[Register ("isCashedOut", "()Z", "")]
			get {
				// The id names the Java method isCashedOut with signature ()Z, which means no
				// arguments and a boolean result.
				const string __id = "isCashedOut.()Z";
				// A nonvirtual call runs the implementation declared on the Java
				// BetSettlementStatus class itself, with no virtual dispatch. Java computes the
				// answer for the constant this wrapper refers to.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetSettlementStatus']/method[@name='isDeadHeat' and count(parameter)=0]"
		public unsafe bool IsDeadHeat {
			[Register ("isDeadHeat", "()Z", "")]
			get {
				const string __id = "isDeadHeat.()Z";
				// Like every Is… getter, this takes no arguments, so null is passed in place of an
				// argument array.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetSettlementStatus']/method[@name='isError' and count(parameter)=0]"
		public unsafe bool IsError {
			[Register ("isError", "()Z", "")]
			get {
				const string __id = "isError.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetSettlementStatus']/method[@name='isLost' and count(parameter)=0]"
		public unsafe bool IsLost {
			[Register ("isLost", "()Z", "")]
			get {
				const string __id = "isLost.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetSettlementStatus']/method[@name='isOpen' and count(parameter)=0]"
		public unsafe bool IsOpen {
			[Register ("isOpen", "()Z", "")]
			get {
				const string __id = "isOpen.()Z";
				// IsOpen asks Java and does not compare this wrapper with the Open property.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetSettlementStatus']/method[@name='isPush' and count(parameter)=0]"
		public unsafe bool IsPush {
			[Register ("isPush", "()Z", "")]
			get {
				const string __id = "isPush.()Z";
				// No constant named Push is exposed here, so only this Java method decides which
				// constants count as a push.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetSettlementStatus']/method[@name='isVoided' and count(parameter)=0]"
		public unsafe bool IsVoided {
			[Register ("isVoided", "()Z", "")]
			get {
				const string __id = "isVoided.()Z";
				// IsVoided is a Java predicate, not a comparison with the Void property. Replacing
				// it with such a comparison could change results unless the Java method is known
				// to match.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetSettlementStatus']/method[@name='isVoidedOrPush' and count(parameter)=0]"
		public unsafe bool IsVoidedOrPush {
			[Register ("isVoidedOrPush", "()Z", "")]
			get {
				const string __id = "isVoidedOrPush.()Z";
				// This is a separate Java call. The managed code does not combine IsVoided and
				// IsPush, so the result depends only on the Java method.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetSettlementStatus']/method[@name='isWon' and count(parameter)=0]"
		public unsafe bool IsWon {
			[Register ("isWon", "()Z", "")]
			get {
				const string __id = "isWon.()Z";
				// Whether WonDeadHeat also counts as won is decided by the Java isWon method, not
				// by anything here.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetSettlementStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus ValueOf (string value)
		{
			// "Won" or "WonDeadHeat" resolve to the matching constant. Java's valueOf compares the
			// whole name case-sensitively, so "won" throws, as does any other name with no
			// constant. The local string reference is deleted in finally even when the call
			// throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetSettlementStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;";
			// No arguments are passed. Java returns a fresh array of the constants in declaration
			// order, and GetArray converts it to managed wrappers while taking ownership of the
			// local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus));
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType describe this exact class to the binding runtime,
			// from the same _members table as every call above.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}

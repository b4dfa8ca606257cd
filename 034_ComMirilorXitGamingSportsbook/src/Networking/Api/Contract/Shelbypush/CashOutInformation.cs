/*
 * Wraps a Java object that holds cash-out data for a bet: two string ids, two enable flags, a
 * float return amount and an optional CashOutStatus. Managed code can build a new Java instance,
 * read each value through its getter or its positional component method, or ask Java for a copy
 * with new values. Every call goes through the static _members table by JNI signature, and nothing
 * is cached on the managed side. The constructor and Copy both convert strings to local references
 * and pass the status as a raw handle, so both keep the status wrapper alive until the call ends.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush
{
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation", DoNotGenerateAcw=true)]
	public sealed partial class CashOutInformation : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI handle of this Java class, hiding the inherited member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Object the shared member table for this class.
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
		/// Wraps a Java object that already exists. The transfer argument decides whether this
		/// wrapper must release the reference.
		/// </summary>
		internal CashOutInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;ZZFLcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutStatus;)V", "")]
		public unsafe CashOutInformation (string betId, string purchaseId, bool cashOutEnabled, bool partialCashOutEnabled, float fullReturn, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutStatus? cashOutStatus) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature "ZZF" stands for boolean, boolean, float, so the argument slots below
			// must keep this exact order: two strings, two bools, one float, then the status.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;ZZFLcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutStatus;)V";

			// Returns early when a handle is already set, so that no second Java object is created
			// for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The two ids become Java string local references, which the finally block frees.
			IntPtr native_betId = JNIEnv.NewString (betId);
			IntPtr native_purchaseId = JNIEnv.NewString (purchaseId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_betId);
				__args [1] = new JniArgumentValue (native_purchaseId);
				// The flags and the float are copied by value into the argument slots, so they
				// need no cleanup.
				__args [2] = new JniArgumentValue (cashOutEnabled);
				__args [3] = new JniArgumentValue (partialCashOutEnabled);
				__args [4] = new JniArgumentValue (fullReturn);
				// A null status is passed as a zero handle, which JNI treats as Java null.
				// Otherwise only the raw handle of the existing wrapper is passed.
				__args [5] = new JniArgumentValue ((cashOutStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cashOutStatus).Handle);
				// Allocates the Java object for this wrapper's type. SetHandle binds it before
				// FinishCreateInstance runs the Java constructor with all six arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_betId);
				JNIEnv.DeleteLocalRef (native_purchaseId);
				// Only the raw handle of cashOutStatus is in the argument array, so this keeps its
				// wrapper from being collected, and its handle from being released, before the JNI
				// call ends.
				global::System.GC.KeepAlive (cashOutStatus);
			}
		}

		public unsafe string BetId {
			[global::Android.Runtime.RegisterAttribute ("getBetId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBetId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe bool CashOutEnabled {
			[global::Android.Runtime.RegisterAttribute ("getCashOutEnabled", "()Z", "")]
			get {
				const string __id = "getCashOutEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutStatus CashOutStatus {
			[global::Android.Runtime.RegisterAttribute ("getCashOutStatus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutStatus;", "")]
			get {
				const string __id = "getCashOutStatus.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutStatus;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe float FullReturn {
			[global::Android.Runtime.RegisterAttribute ("getFullReturn", "()F", "")]
			get {
				const string __id = "getFullReturn.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		public unsafe bool PartialCashOutEnabled {
			[global::Android.Runtime.RegisterAttribute ("getPartialCashOutEnabled", "()Z", "")]
			get {
				const string __id = "getPartialCashOutEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe string PurchaseId {
			[global::Android.Runtime.RegisterAttribute ("getPurchaseId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPurchaseId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Each component method calls the Java method with the same position, and its return type
		/// matches that position in the constructor signature: strings for 1 and 2, booleans for 3
		/// and 4, a float for 5 and the status for 6.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[global::Android.Runtime.RegisterAttribute ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// A boolean result, read without creating any reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component3", "()Z", "")]
		public unsafe bool Component3 ()
		{
			const string __id = "component3.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("component4", "()Z", "")]
		public unsafe bool Component4 ()
		{
			const string __id = "component4.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// The fifth slot is the float. For example, if 12.5 was passed as fullReturn, this returns
		/// 12.5 as long as the Java component5 returns that field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("component5", "()F", "")]
		public unsafe float Component5 ()
		{
			const string __id = "component5.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("component6", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutStatus;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutStatus Component6 ()
		{
			const string __id = "component6.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutStatus;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.RegisterAttribute ("copy", "(Ljava/lang/String;Ljava/lang/String;ZZFLcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation Copy (string betId, string purchaseId, bool cashOutEnabled, bool partialCashOutEnabled, float fullReturn, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutStatus? cashOutStatus)
		{
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;ZZFLcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;";
			IntPtr native_betId = JNIEnv.NewString (betId);
			IntPtr native_purchaseId = JNIEnv.NewString (purchaseId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_betId);
				__args [1] = new JniArgumentValue (native_purchaseId);
				__args [2] = new JniArgumentValue (cashOutEnabled);
				__args [3] = new JniArgumentValue (partialCashOutEnabled);
				__args [4] = new JniArgumentValue (fullReturn);
				// Like the constructor, a null status is passed as a zero handle, which becomes
				// Java null.
				__args [5] = new JniArgumentValue ((cashOutStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cashOutStatus).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_betId);
				JNIEnv.DeleteLocalRef (native_purchaseId);
				// Keeps the status wrapper, and with it the handle in the argument array, alive
				// until after the JNI call has returned.
				global::System.GC.KeepAlive (cashOutStatus);
			}
		}

		/// <summary>
		/// Shared table for this class. The constructor, getters, components and copy all resolve
		/// their Java members through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation", typeof (CashOutInformation));
	}
}

/*
 * Wraps a Java object that pairs a cash-out information object with a boxed float amount. Managed
 * code can create it, read both values back and ask for a copy with new values over JNI. Every
 * member resolves the Java class and its methods through the static _members table, using
 * name-plus-signature strings as keys. Arguments travel as raw handles with null mapped to Java
 * null, and GC.KeepAlive holds the managed wrappers until each call returns. Getters and Component
 * methods call Java nonvirtually and wrap the returned local reference, giving null for a Java
 * null.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using    Android.Runtime;
using    Java.Interop;
using Android.Views;
using Android.Widget;
using System.CodeDom.Compiler;


namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush {
	/// <summary>
	/// Binds this sealed type to the Java class named here; the Java class already exists, so no
	/// Java-side wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperation", DoNotGenerateAcw=true)]
	public sealed class CashOutOperation : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members cache.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the same static _members table, so its JNI calls share this class's
		/// method-ID cache.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle and, below, managed type that the base class uses to tell this exact
		/// type from a managed subclass; both come from _members.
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
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		internal CashOutOperation (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;Ljava/lang/Float;)V", "")]
		public unsafe CashOutOperation (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation? cashOutInformation, global::Java.Lang.Float? cashOutAmount) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this peer, so no new one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// No strings are created here, so the finally block only has to keep the two wrappers
			// alive; there are no local references of its own to delete.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null and then reaches Java as null; a null cashOutAmount
				// is a Java null Float, not 0.
				__args [0] = new JniArgumentValue ((cashOutInformation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cashOutInformation).Handle);
				__args [1] = new JniArgumentValue ((cashOutAmount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cashOutAmount).Handle);
				// The order is allocate, take over the local reference, then run the Java
				// constructor; the handle must be set before FinishCreateInstance so the
				// constructor runs against an object already tied to this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;Ljava/lang/Float;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;Ljava/lang/Float;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (cashOutInformation);
				global::System.GC.KeepAlive (cashOutAmount);
			}
		}

		/// <summary>
		/// Lookup table for this Java class, created once and used by every member to find and
		/// cache Java method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperation", typeof (CashOutOperation));
		/// <summary>
		/// Boxed Float amount from the Java getter; a Java null comes back as null rather than 0.
		/// </summary>
		public unsafe global::Java.Lang.Float CashOutAmount {
			[global::Android.Runtime.Register ("getCashOutAmount", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getCashOutAmount.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps the returned CashOutInformation reference, or returns null if Java returned null.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation CashOutInformation {
			[global::Android.Runtime.Register ("getCashOutInformation", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;", "")]
			get {
				const string __id = "getCashOutInformation.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Component1 and Component2 call the Java componentN methods; their return types match
		/// constructor parameters 1 and 2.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation Component1 ()
		{
			const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component2", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float Component2 ()
		{
			const string __id = "component2.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Asks this Java object for a new instance built from the two given values and wraps the
		/// returned object.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;Ljava/lang/Float;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperation;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutInformation? cashOutInformation, global::Java.Lang.Float? cashOutAmount)
		{
			// try/finally without a catch: an exception from the Java call still propagates, but
			// only after KeepAlive has run for both arguments.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((cashOutInformation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cashOutInformation).Handle);
				__args [1] = new JniArgumentValue ((cashOutAmount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cashOutAmount).Handle);
				var __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutInformation;Ljava/lang/Float;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperation;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (cashOutInformation);
				global::System.GC.KeepAlive (cashOutAmount);
			}
		}

	}
}

/*
 * Wraps a Java request object that holds one boolean flag, initial. Managed code can build it with
 * or without that flag, read the flag back and copy the object with a new value over JNI. All
 * calls go through the static _members table. A bool crosses JNI as a primitive, so these members
 * pass no object handles and need neither GC.KeepAlive nor reference cleanup.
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
	/// Binds this sealed type to the existing Java class named here, so calls below can be
	/// nonvirtual.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperationsRequest", DoNotGenerateAcw=true)]
	public sealed class CashOutOperationsRequest : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		internal CashOutOperationsRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Runs the Java no-argument constructor; the resulting value of initial is whatever that
		/// constructor sets, which is not visible in this class.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CashOutOperationsRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists for this peer, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Same three steps as the other constructor: allocate, take over the local reference,
			// then run the Java constructor; the argument pointer is null because ()V takes no
			// arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Passes initial to the (Z)V constructor as a JNI boolean.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		public unsafe CashOutOperationsRequest (bool initial) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// One stack slot holding a primitive value; nothing needs releasing afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (initial);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		/// <summary>
		/// Lookup table for this Java class, created once and used by every member to cache Java
		/// method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperationsRequest", typeof (CashOutOperationsRequest));
		/// <summary>
		/// Reads the flag with a boolean JNI call, which returns the value itself rather than a
		/// reference, so there is nothing to wrap or release.
		/// </summary>
		public unsafe bool Initial {
			[global::Android.Runtime.Register ("getInitial", "()Z", "")]
			get {
				const string __id = "getInitial.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Returns a boolean, the type of the constructor's only parameter.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			const string __id = "component1.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Asks this Java object for a request with the given flag and wraps the returned object;
		/// this instance is only the target of the call.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(Z)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperationsRequest;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperationsRequest Copy (bool initial)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (initial);
			var __id = "copy.(Z)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperationsRequest;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperationsRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}

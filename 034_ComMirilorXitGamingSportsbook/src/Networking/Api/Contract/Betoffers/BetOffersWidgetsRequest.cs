/*
 * Wraps the Java class
 * com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetsRequest,
 * which holds one list of BetOffersWidgetRequest items. The constructor turns a managed IList into
 * a temporary JNI list reference, builds the Java object with it and deletes the reference
 * afterwards. Widgets and Component1 each call their own Java method and wrap the returned
 * java.util.List. Copy sends a new list to the Java copy method and wraps the object it returns,
 * and every call is looked up in the static _members table by a name-and-signature string.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
	/// <summary>
	/// Binds to the named Java class without producing a Java wrapper class, so that class must
	/// already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetsRequest", DoNotGenerateAcw = true)]
	public sealed class BetOffersWidgetsRequest : global::Java.Lang.Object {

		/// <summary>
		/// Gives internal access to the JNI class handle cached in _members.
		/// </summary>
		internal static new IntPtr class_ref {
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
			// The Java class handle the base class compares against when dispatching calls on this
			// instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer decides whether javaReference is taken over or
		/// only borrowed.
		/// </summary>
		internal BetOffersWidgetsRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared lookup table for this Java class, one per type. Every __id string in this class
		/// is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetsRequest", typeof (BetOffersWidgetsRequest));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='BetOffersWidgetsRequest']/constructor[@name='BetOffersWidgetsRequest' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.BetOffersWidgetRequest&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe BetOffersWidgetsRequest (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetRequest>? widgets) : base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so no new Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The list is made into a local reference before the try, so the finally block can
			// always delete it, even if creating the instance throws.
			IntPtr native_widgets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetRequest>.ToLocalJniHandle (widgets);
			try {
				// One argument slot, matching the single java.util.List parameter in the
				// constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_widgets);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
				// This wrapper takes ownership of the new Java object's reference before
				// FinishCreateInstance runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_widgets);
				// Keeps widgets reachable until the Java constructor has returned and no longer
				// needs the list handle.
				GC.KeepAlive (widgets);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='BetOffersWidgetsRequest']/method[@name='getWidgets' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetRequest>? Widgets {
			// Calls Java getWidgets without virtual dispatch and wraps the returned list. The !
			// adds no null check at run time.
			[global::Android.Runtime.Register ("getWidgets", "()Ljava/util/List;", "")]
			get {
				const string __id = "getWidgets.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetRequest>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='BetOffersWidgetsRequest']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetRequest>? Component1 ()
		{
			// Calls Java component1, a separate Java method that has the same signature as
			// getWidgets.
			const string __id = "component1.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetRequest>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='BetOffersWidgetsRequest']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.BetOffersWidgetRequest&gt;']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetsRequest;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetsRequest Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetRequest>? widgets)
		{
			// Copy builds its argument exactly as the constructor does, then calls copy on this
			// instance's Java object.
			IntPtr native_widgets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetRequest>.ToLocalJniHandle (widgets);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_widgets);
				const string __id = "copy.(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetsRequest;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// GetObject takes over the returned local reference and yields a managed
					// BetOffersWidgetsRequest.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetsRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			} finally {
				// Deletes the temporary list reference after the call, whether it succeeded or
				// threw.
				JNIEnv.DeleteLocalRef (native_widgets);
				GC.KeepAlive (widgets);
			}
		}
	}
}

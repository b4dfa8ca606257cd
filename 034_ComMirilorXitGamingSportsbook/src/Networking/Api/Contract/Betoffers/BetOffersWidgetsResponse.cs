/*
 * Wraps the Java class
 * com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetsResponse,
 * which carries a list of BetOffersWidgetResponse items and a list of strings. The constructor and
 * Copy both turn the two managed lists into temporary JNI references, pass them with widgetData
 * first and failedWidgets second, and delete the references in a finally block. The constructor
 * builds a new Java object, while Copy calls copy on the existing one and wraps the result.
 * WidgetData, FailedWidgets and the two ComponentN methods each call one Java method looked up
 * through the static _members table and wrap the returned java.util.List as an IList.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
	/// <summary>
	/// Binds to the existing Java class; DoNotGenerateAcw = true means no Java wrapper class is
	/// produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetsResponse", DoNotGenerateAcw = true)]
	public sealed class BetOffersWidgetsResponse : global::Java.Lang.Object {

		/// <summary>
		/// Gives internal access to the JNI class handle held by _members.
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
			// The class handle the base class uses as its dispatch reference for this type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members, paired with ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance, such as one returned from copy; transfer sets whether
		/// this wrapper owns javaReference.
		/// </summary>
		internal BetOffersWidgetsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static lookup table for this Java class. Methods are found through it by the
		/// name-and-signature strings below.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetsResponse", typeof (BetOffersWidgetsResponse));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='BetOffersWidgetsResponse']/constructor[@name='BetOffersWidgetsResponse' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.BetOffersWidgetResponse&gt;'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe BetOffersWidgetsResponse (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetResponse> widgetData, global::System.Collections.Generic.IList<string>? failedWidgets) : base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the constructor stops here, so no second Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			// widgetData is declared non-nullable, while failedWidgets may be null. Both are
			// turned into local references here and released in the finally block.
			IntPtr native_widgetData = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetResponse>.ToLocalJniHandle (widgetData);
			// JavaList<string> marshals the strings into a java.util.List reference.
			IntPtr native_failedWidgets = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (failedWidgets);
			try {
				// Two slots, ordered to match (Ljava/util/List;Ljava/util/List;)V: widgetData
				// first, failedWidgets second. Both have the same JNI type, so swapping them would
				// not fail at the call but would hand Java the wrong lists.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_widgetData);
				__args [1] = new JniArgumentValue (native_failedWidgets);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", ((object) this).GetType (), __args);
				// Ownership of the new object's local reference moves to this wrapper before
				// construction is finished.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_widgetData);
				JNIEnv.DeleteLocalRef (native_failedWidgets);
				// Keeps both managed lists reachable until the Java constructor has returned.
				GC.KeepAlive (widgetData);
				GC.KeepAlive (failedWidgets);
			}
		}

		/// <summary>
		/// Calls Java getFailedWidgets and wraps the returned list of strings. The ! adds no
		/// run-time check.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<string>? FailedWidgets {
			[global::Android.Runtime.Register ("getFailedWidgets", "()Ljava/util/List;", "")]
			get {
				const string __id = "getFailedWidgets.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
			}
		}

		/// <summary>
		/// Calls Java getWidgetData and wraps the result as IList&lt;BetOffersWidgetResponse&gt;.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetResponse> WidgetData {
			[global::Android.Runtime.Register ("getWidgetData", "()Ljava/util/List;", "")]
			get {
				const string __id = "getWidgetData.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetResponse>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='BetOffersWidgetsResponse']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetResponse>? Component1 ()
		{
			// Calls Java component1, which is separate from getWidgetData but has the same
			// signature; only the method name in __id distinguishes the two.
			const string __id = "component1.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetResponse>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='BetOffersWidgetsResponse']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string>? Component2 ()
		{
			// Calls Java component2 and wraps its list of strings the same way as FailedWidgets.
			const string __id = "component2.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='BetOffersWidgetsResponse']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.BetOffersWidgetResponse&gt;'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/util/List;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetsResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetsResponse Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetResponse> widgetData, global::System.Collections.Generic.IList<string>? failedWidgets)
		{
			// Copy marshals its two lists exactly as the constructor does, in the same order.
			IntPtr native_widgetData = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetResponse>.ToLocalJniHandle (widgetData);
			IntPtr native_failedWidgets = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (failedWidgets);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_widgetData);
				__args [1] = new JniArgumentValue (native_failedWidgets);
				// copy is invoked on this instance's Java object with the two new lists.
				const string __id = "copy.(Ljava/util/List;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetsResponse;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// GetObject takes over the returned reference and wraps it as a
					// BetOffersWidgetsResponse.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			} finally {
				// Releases both temporary references after the inner try has produced the result
				// or thrown.
				JNIEnv.DeleteLocalRef (native_widgetData);
				JNIEnv.DeleteLocalRef (native_failedWidgets);
				GC.KeepAlive (widgetData);
				GC.KeepAlive (failedWidgets);
			}
		}
	}
}

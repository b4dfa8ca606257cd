/*
 * Wraps a Java object of class
 * com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetResponse so
 * managed code can build and read it. The public constructor turns a string, a WidgetLeague, two
 * lists and an ApiEvent into JNI arguments and creates the Java instance. Each property and
 * ComponentN method calls one Java method and wraps its result. Every call is resolved through the
 * shared static _members table by a "name.signature" string, so those strings must match the Java
 * class exactly. Temporary local references made for arguments are deleted in finally blocks, and
 * the managed arguments are kept alive until the call returns; Copy asks the Java object for a new
 * instance built from five given values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
	/// <summary>
	/// The Register attribute ties this type to the named Java class. DoNotGenerateAcw = true means
	/// no Java wrapper class is produced for this type, so that Java class must itself exist at run
	/// time.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetResponse", DoNotGenerateAcw = true)]
	public sealed class BetOffersWidgetResponse : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle cached in _members, the same handle ThresholdClass returns,
		/// exposed for internal use; new hides the base member of that name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from debugger views and editor completion. Returns the shared _members table, so
		/// base-class calls on this object resolve methods against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class handle of this exact type, which it uses as its
		/// reference point when deciding how calls on the instance are dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type recorded in _members when it was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java instance must be wrapped, for instance one handed back from
		/// Java. transfer says whether this wrapper takes over javaReference or only borrows it.
		/// </summary>
		internal BetOffersWidgetResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and built once per type: it finds the Java class by this JNI name and resolves
		/// methods by the "name.signature" strings used below, so every such string must match the
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetResponse", typeof (BetOffersWidgetResponse));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='BetOffersWidgetResponse']/constructor[@name='BetOffersWidgetResponse' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.WidgetLeague'] and parameter[3][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.OfferSubcategoryDescriptor&gt;'] and parameter[4][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ApiEvent&gt;'] and parameter[5][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ApiEvent']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/WidgetLeague;Ljava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;)V", "")]
		public unsafe BetOffersWidgetResponse (string widgetKey, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.WidgetLeague league, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor>? offerSubcategories, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>? events, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent? e) : base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a nonzero Handle here means a Java
			// instance is already bound to this wrapper; returning keeps a second Java object from
			// being created.
			if (Handle != IntPtr.Zero)
				return;

			// The string and both lists become JNI local references before the try, and the
			// finally block deletes each one after the Java constructor has used it. JNI local
			// reference slots are limited, so skipping the deletes could exhaust them when many
			// objects are built in one native frame.
			IntPtr native_widgetKey = JNIEnv.NewString (widgetKey);
			IntPtr native_offerSubcategories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor>.ToLocalJniHandle (offerSubcategories);
			IntPtr native_events = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>.ToLocalJniHandle (events);
			try {
				// Five argument slots on the stack, filled in the order of the JNI signature
				// (String, WidgetLeague, List, List, ApiEvent). Reordering them would pass values
				// to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_widgetKey);
				// A null league is sent as IntPtr.Zero, which Java receives as null. Otherwise the
				// existing wrapper's handle is only borrowed, so league must stay alive until the
				// call ends.
				__args [1] = new JniArgumentValue (league == null ? IntPtr.Zero : ((global::Java.Lang.Object) league).Handle);
				__args [2] = new JniArgumentValue (native_offerSubcategories);
				__args [3] = new JniArgumentValue (native_events);
				// Same null rule as league, applied to the ApiEvent argument e.
				__args [4] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Creates the Java object for the runtime type of this and returns a local
				// reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/WidgetLeague;Ljava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;)V", ((object) this).GetType (), __args);
				// TransferLocalRef makes this wrapper take over the new local reference. This
				// binds the Java object to the wrapper before FinishCreateInstance completes
				// construction with the same arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/WidgetLeague;Ljava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;)V", this, __args);
			} finally {
				// Runs whether or not construction threw, so the three temporary references are
				// released on every path.
				JNIEnv.DeleteLocalRef (native_widgetKey);
				JNIEnv.DeleteLocalRef (native_offerSubcategories);
				JNIEnv.DeleteLocalRef (native_events);
				// The Java side only received raw handles. These calls keep the managed wrappers
				// reachable up to this point, so the garbage collector cannot finalize them and
				// release their Java objects while the constructor still uses those handles.
				GC.KeepAlive (league);
				GC.KeepAlive (offerSubcategories);
				GC.KeepAlive (events);
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Calls the Java getEvent method without virtual dispatch and wraps the returned
		/// reference. The trailing ! only silences the nullable warning and adds no run-time check.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent Event {
			[global::Android.Runtime.Register ("getEvent", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;", "")]
			get {
				// Lookup key for _members: the Java method name, a dot, then its JNI signature.
				// Each getter and method below builds its key the same way.
				const string __id = "getEvent.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to GetObject, so no separate
			// DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
			}
		}

		/// <summary>
		/// Same pattern as Event, but the java.util.List result is wrapped as an
		/// IList&lt;ApiEvent&gt; through JavaList.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>? Events {
			[global::Android.Runtime.Register ("getEvents", "()Ljava/util/List;", "")]
			get {
				const string __id = "getEvents.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
			}
		}

		/// <summary>
		/// Reads the WidgetLeague through Java getLeague. A null league given to the constructor
		/// was sent to Java as null.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.WidgetLeague? League {
			[global::Android.Runtime.Register ("getLeague", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/WidgetLeague;", "")]
			get {
				const string __id = "getLeague.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/WidgetLeague;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.WidgetLeague> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
			}
		}

		/// <summary>
		/// Reads the subcategory list through Java getOfferSubcategories, wrapped the same way as
		/// Events.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor>? OfferSubcategories {
			[global::Android.Runtime.Register ("getOfferSubcategories", "()Ljava/util/List;", "")]
			get {
				const string __id = "getOfferSubcategories.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
			}
		}

		/// <summary>
		/// Reads the key through Java getWidgetKey. JNIEnv.GetString turns the returned
		/// java.lang.String into a .NET string, and with TransferLocalRef it also releases the
		/// reference.
		/// </summary>
		public unsafe string WidgetKey {
			[global::Android.Runtime.Register ("getWidgetKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getWidgetKey.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='BetOffersWidgetResponse']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// Calls Java component1, a separate method from getWidgetKey that has the same return
			// signature, and converts the result the same way.
			const string __id = "component1.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='BetOffersWidgetResponse']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/WidgetLeague;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.WidgetLeague? Component2 ()
		{
			// Calls Java component2 and wraps the WidgetLeague it returns.
			const string __id = "component2.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/WidgetLeague;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.WidgetLeague> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='BetOffersWidgetResponse']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor>? Component3 ()
		{
			// Calls Java component3 and wraps the list as IList<OfferSubcategoryDescriptor>.
			const string __id = "component3.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='BetOffersWidgetResponse']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>? Component4 ()
		{
			// Calls Java component4. Its signature ()Ljava/util/List; is identical to
			// component3's, so only the method name in __id tells the two apart.
			const string __id = "component4.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='BetOffersWidgetResponse']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent? Component5 ()
		{
			// Calls Java component5 and wraps the ApiEvent it returns.
			const string __id = "component5.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='BetOffersWidgetResponse']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.WidgetLeague'] and parameter[3][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.OfferSubcategoryDescriptor&gt;'] and parameter[4][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ApiEvent&gt;'] and parameter[5][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ApiEvent']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/WidgetLeague;Ljava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetResponse Copy (string widgetKey, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.WidgetLeague? league, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor>? offerSubcategories, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>? events, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent? e)
		{
			// Copy marshals its five arguments exactly like the constructor: the same temporary
			// references, the same order, the same null handling and the same cleanup in the outer
			// finally.
			IntPtr native_widgetKey = JNIEnv.NewString (widgetKey);
			IntPtr native_offerSubcategories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor>.ToLocalJniHandle (offerSubcategories);
			IntPtr native_events = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>.ToLocalJniHandle (events);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_widgetKey);
				__args [1] = new JniArgumentValue (league == null ? IntPtr.Zero : ((global::Java.Lang.Object) league).Handle);
				__args [2] = new JniArgumentValue (native_offerSubcategories);
				__args [3] = new JniArgumentValue (native_events);
				__args [4] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// The call goes to copy on this instance's Java object. The result is a
				// BetOffersWidgetResponse reference that GetObject wraps in a managed object.
				const string __id = "copy.(Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/WidgetLeague;Ljava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/BetOffersWidgetResponse;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.BetOffersWidgetResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			} finally {
				// The temporary references are freed only after GetObject has taken the result,
				// because the outer finally runs after the inner return value has been computed.
				JNIEnv.DeleteLocalRef (native_widgetKey);
				JNIEnv.DeleteLocalRef (native_offerSubcategories);
				JNIEnv.DeleteLocalRef (native_events);
				// Keeps the argument wrappers alive until the Java copy call has finished with
				// their handles.
				GC.KeepAlive (league);
				GC.KeepAlive (offerSubcategories);
				GC.KeepAlive (events);
				GC.KeepAlive (e);
			}
		}
	}
}

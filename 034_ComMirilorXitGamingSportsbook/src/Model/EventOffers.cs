/*
 * Wraps the Java class EventOffers, which holds an event id string, a map from string keys to
 * Offer, a maintainSelections flag and an Event, plus a nested Companion that exposes only its
 * constructor. The constructor and Copy convert the string and the dictionary into temporary local
 * Java references, pass all four values in signature order through a stack array, and release
 * those references in finally blocks. Each getter property and each ComponentN method makes a
 * nonvirtual call with no arguments to the matching Java method and converts the result back.
 * Strings go through JNIEnv.GetString, the map through JavaDictionary, and objects through
 * GetObject. Every call is resolved by name and JNI signature in the single static _members table.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventOffers']"
	[Register ("com/mirilor/xit/gaming/sportsbook/model/EventOffers", DoNotGenerateAcw=true)]
	public sealed partial class EventOffers : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java EventOffers class from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the base class's member lookups use this class's table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ131:Leaking IDisposable object.", Justification = "Constructor requires handle passing.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base Java.Lang.Object compares against for this peer. It agrees
		/// with ThresholdType because both come from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds an already existing Java reference, as GetObject does for values returned by Copy
		/// or by other Java calls. transfer decides who owns that reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ132:Declare types in namespaces.", Justification = "Partial class for family and trim rooting.")]
		internal EventOffers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table for EventOffers. Its JNI name must stay equal to the name in the Register
		/// attribute above.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/EventOffers", typeof (EventOffers));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventOffers']/constructor[@name='EventOffers' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.sportsbook.model.Offer&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='com.mirilor.xit.gaming.sportsbook.model.Event']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Map;ZLcom/mirilor/xit/gaming/sportsbook/model/Event;)V", "")]
		public unsafe EventOffers (string? eventId, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Offer?>? offers, bool maintainSelections, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Event? e) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// Skips creating a Java object when the peer already holds one.
			if (Handle != IntPtr.Zero)
				return;

			// NewString creates a local Java string from eventId, owned here and deleted in the
			// finally block. The managed string holds no Java reference, so only this local
			// reference needs cleanup.
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			// The dictionary becomes a local java.util.Map reference with String keys and Offer
			// values, also owned and released by this constructor.
			IntPtr native_offers = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Offer>.ToLocalJniHandle (offers);
			try {
				// The four slots follow the order (String, Map, boolean, Event). Reordering them
				// sends values into the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_eventId);
				__args [1] = new JniArgumentValue (native_offers);
				// The bool is passed by value as a JNI boolean, so it needs neither a handle nor
				// cleanup.
				__args [2] = new JniArgumentValue (maintainSelections);
				// A null Event becomes a zero handle, which Java receives as null.
				__args [3] = new JniArgumentValue ((e == null) ? IntPtr.Zero : e.Handle);
				// StartCreateInstance, SetHandle and FinishCreateInstance must run in this order
				// with the same signature and arguments, so the Java object is created and owned
				// by this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Map;ZLcom/mirilor/xit/gaming/sportsbook/model/Event;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Map;ZLcom/mirilor/xit/gaming/sportsbook/model/Event;)V", this, __args);
			} finally {
				// Both local references are deleted even if the Java constructor throws. Deleting
				// a local reference only drops this method's handle, not the Java string or map
				// itself.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_offers);
				// offers and e are kept alive until here, so their peers are not finalised while
				// their handles are in use by the call.
				GC.KeepAlive (offers);
				GC.KeepAlive (e);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventOffers']/method[@name='getEvent' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Event? Event {
			// Each read makes a fresh JNI call, and nothing is cached on the managed side. The
			// same holds for every getter in this class.
			[Register ("getEvent", "()Lcom/mirilor/xit/gaming/sportsbook/model/Event;", "")]
			get {
				const string __id = "getEvent.()Lcom/mirilor/xit/gaming/sportsbook/model/Event;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned local reference and takes ownership of it through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Event> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventOffers']/method[@name='getEventId' and count(parameter)=0]"
		public unsafe string? EventId {
			[Register ("getEventId", "()Ljava/lang/String;", "")]
			get {
				// The lookup key is the Java method name and its JNI signature joined by a dot.
				const string __id = "getEventId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString turns the returned Java string into a managed string and, with
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventOffers']/method[@name='getMaintainSelections' and count(parameter)=0]"
		public unsafe bool MaintainSelections {
			[Register ("getMaintainSelections", "()Z", "")]
			get {
				const string __id = "getMaintainSelections.()Z";
				// Boolean calls return the value directly, so there is no handle to wrap or
				// release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventOffers']/method[@name='getOffers' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Offer?>? Offers {
			[Register ("getOffers", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getOffers.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned java.util.Map as an IDictionary with string
				// keys and Offer values, taking over the local reference.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Offer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventOffers']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Component1 through Component4 each call the Java componentN method. Their return
			// types follow the constructor parameters in order: String, Map, boolean, Event.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventOffers']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Offer?>? Component2 ()
		{
			// The map is converted the same way as in the Offers property.
			const string __id = "component2.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Offer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventOffers']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Z", "")]
		public unsafe bool Component3 ()
		{
			// Returns the JNI boolean directly, with no reference to release.
			const string __id = "component3.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventOffers']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/mirilor/xit/gaming/sportsbook/model/Event;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Event? Component4 ()
		{
			// The result is wrapped with GetObject, as in the Event property.
			const string __id = "component4.()Lcom/mirilor/xit/gaming/sportsbook/model/Event;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Event> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventOffers']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.sportsbook.model.Offer&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='com.mirilor.xit.gaming.sportsbook.model.Event']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/util/Map;ZLcom/mirilor/xit/gaming/sportsbook/model/Event;)Lcom/mirilor/xit/gaming/sportsbook/model/EventOffers;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventOffers? Copy (string? eventId, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Offer?>? offers, bool maintainSelections, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Event? e)
		{
			// Copy passes the four values exactly as the constructor does. It calls the Java copy
			// method on this instance and wraps the EventOffers it returns, without rebinding this
			// peer.
			const string __id = "copy.(Ljava/lang/String;Ljava/util/Map;ZLcom/mirilor/xit/gaming/sportsbook/model/Event;)Lcom/mirilor/xit/gaming/sportsbook/model/EventOffers;";
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			IntPtr native_offers = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Offer>.ToLocalJniHandle (offers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_eventId);
				__args [1] = new JniArgumentValue (native_offers);
				__args [2] = new JniArgumentValue (maintainSelections);
				__args [3] = new JniArgumentValue ((e == null) ? IntPtr.Zero : e.Handle);
				// Nonvirtual call keyed by name and signature, carrying the four packed arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped with ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventOffers> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local string and map references are dropped on every path, including when
				// copy throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_offers);
				// Keeps the argument peers alive until the Java call has returned.
				GC.KeepAlive (offers);
				GC.KeepAlive (e);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventOffers.Companion']"
		[Register ("com/mirilor/xit/gaming/sportsbook/model/EventOffers$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the Java EventOffers$Companion class, from Companion's own _members rather
			/// than the outer class's table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning Companion's table routes the base class's lookups to the nested Java
			/// class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ131:Leaking IDisposable object.", Justification = "Constructor requires handle passing.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for Companion, taken from its own table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type for Companion, matching ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Binds an existing Java Companion reference. transfer decides ownership of it.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ132:Declare types in namespaces.", Justification = "Partial class for family and trim rooting.")]
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate table keyed by the nested-class JNI name with a $ separator.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/EventOffers$Companion", typeof (EventOffers.Companion));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventOffers.Companion']/constructor[@name='EventOffers.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No new Java object is created when the peer is already bound.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is passed as a zero handle.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Creation, SetHandle and completion must stay in this order with the same
					// signature.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's peer alive through the constructor call.
					GC.KeepAlive (_constructor_marker);
				}
			}
		}
	}
}

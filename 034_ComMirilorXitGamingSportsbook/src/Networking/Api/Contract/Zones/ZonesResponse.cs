/*
 * Wraps a Java response object that bundles seven lists with an optional error status, so managed
 * code can construct it and read it over JNI. The lists hold zones, widgets, leagues, events,
 * markets, selections and content cards. The constructor and Copy turn each managed IList into a
 * Java list local reference and pass the error status by its existing handle. After the Java call
 * they delete those local references and keep every managed argument alive until the call has
 * finished. Property getters and Component1 through Component8 call Java accessors non-virtually
 * through the shared static _members table. They wrap each returned list as a managed IList, or
 * the error status as its managed wrapper.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones
{
	/// <summary>
	/// Maps this type to its Java class; with DoNotGenerateAcw no Java wrapper class is made for
	/// it, so only the existing Java class backs it, and the unsafe modifier covers the stackalloc
	/// argument buffers below.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ZonesResponse", DoNotGenerateAcw=true)]
	public sealed unsafe class ZonesResponse : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI class handle cached in _members for code that needs the Java class
		/// itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table, so calls made through the base class resolve against
		/// this Java class rather than a base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class this type's Java class handle, read from the same table as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the managed type recorded in the member table, paired with the Java
		/// class above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it or leaves the caller owning it.
		/// </summary>
		internal ZonesResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/constructor[@name='ZonesResponse' and count(parameter)=8 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones.ApiZone&gt;'] and parameter[2][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones.ApiWidget&gt;'] and parameter[3][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.League&gt;'] and parameter[4][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.Event&gt;'] and parameter[5][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.Selection&gt;'] and parameter[6][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.Market&gt;'] and parameter[7][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones.ApiContentCard&gt;'] and parameter[8][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ErrorStatus?']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", "")]
		public unsafe ZonesResponse (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiZone>? zones, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiWidget>? widgets, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>? leagues, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>? events, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? markets, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? selections, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiContentCard>? contentCards, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? errorStatus) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the constructor stops here instead of creating
			// another one.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed list becomes a Java list local reference, which this constructor owns
			// and must delete in the finally block; the seven conversions differ only in element
			// type.
			global::System.IntPtr local_zones = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiZone>.ToLocalJniHandle (zones);
			global::System.IntPtr local_widgets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiWidget>.ToLocalJniHandle (widgets);
			global::System.IntPtr local_leagues = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.ToLocalJniHandle (leagues);
			global::System.IntPtr local_events = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.ToLocalJniHandle (events);
			global::System.IntPtr local_markets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.ToLocalJniHandle (markets);
			global::System.IntPtr local_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.ToLocalJniHandle (selections);
			global::System.IntPtr local_contentCards = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiContentCard>.ToLocalJniHandle (contentCards);
			try {
				// Eight slots in signature order, seven lists then the error status; since all
				// seven list slots share the type java.util.List, a list placed in the wrong slot
				// is not caught by type and would surface under another accessor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (local_zones);
				__args [1] = new JniArgumentValue (local_widgets);
				__args [2] = new JniArgumentValue (local_leagues);
				__args [3] = new JniArgumentValue (local_events);
				__args [4] = new JniArgumentValue (local_markets);
				__args [5] = new JniArgumentValue (local_selections);
				__args [6] = new JniArgumentValue (local_contentCards);
				// For example, a null errorStatus puts IntPtr.Zero in slot 7, so the Java
				// constructor receives null; otherwise the object's existing handle is passed
				// directly, so no local reference is made for it and none is deleted below.
				__args [7] = new JniArgumentValue ((errorStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorStatus).Handle);
			// Allocates the Java object first. SetHandle then gives this wrapper the new local
			// reference, and FinishCreateInstance runs the Java constructor with the same argument
			// buffer, which needs that handle already set.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", this, __args);
			} finally {
				// Releases the seven list references however the call ended; the error status
				// handle is not among them because this code created no reference for it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_zones);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_widgets);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_leagues);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_events);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_markets);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_selections);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_contentCards);
				// KeepAlive keeps each managed argument reachable until this point, so none can be
				// collected while its handle is still used by the Java call. This matters most for
				// errorStatus, whose raw handle was taken without a reference of its own.
				global::System.GC.KeepAlive (zones);
				global::System.GC.KeepAlive (widgets);
				global::System.GC.KeepAlive (leagues);
				global::System.GC.KeepAlive (events);
				global::System.GC.KeepAlive (markets);
				global::System.GC.KeepAlive (selections);
				global::System.GC.KeepAlive (contentCards);
				global::System.GC.KeepAlive (errorStatus);
			}
		}

		/// <summary>
		/// Static table shared by all instances, holding the Java class and the method lookups
		/// keyed by name plus JNI signature, for example "getZones.()Ljava/util/List;".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ZonesResponse", typeof (ZonesResponse));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/field[@name='contentCards']"
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiContentCard>? ContentCards {
			[Register ("getContentCards", "()Ljava/util/List;", "")]
			get {
				// The key names the Java accessor with its signature. Every getter below follows
				// this pattern, calling non-virtually so this exact Java method runs.
				const string __id = "getContentCards.()Ljava/util/List;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// FromJniHandle takes over the returned local reference and wraps the Java
					// list as a managed IList of ApiContentCard; a null Java list gives null.
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiContentCard>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/field[@name='errorStatus']"
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? ErrorStatus {
			[Register ("getErrorStatus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;", "")]
			get {
				const string __id = "getErrorStatus.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The error status is not a list, so it is wrapped with GetObject, which may
					// return an existing wrapper for the same Java object and gives null when the
					// Java side has none.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/field[@name='events']"
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>? Events {
			[Register ("getEvents", "()Ljava/util/List;", "")]
			get {
				const string __id = "getEvents.()Ljava/util/List;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Same list conversion as the other getters, here typed to Event from the
					// markets contract rather than the zones one.
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/field[@name='leagues']"
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>? Leagues {
			[Register ("getLeagues", "()Ljava/util/List;", "")]
			get {
				const string __id = "getLeagues.()Ljava/util/List;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Same conversion, typed to League; the returned local reference is owned and
					// released by the wrapper.
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/field[@name='markets']"
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? Markets {
			[Register ("getMarkets", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMarkets.()Ljava/util/List;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Reads the market list through getMarkets and wraps it as an IList of Market.
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/field[@name='selections']"
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? Selections {
			[Register ("getSelections", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSelections.()Ljava/util/List;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Reads the selection list through getSelections and wraps it as an IList of
					// Selection.
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/field[@name='widgets']"
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiWidget>? Widgets {
			[Register ("getWidgets", "()Ljava/util/List;", "")]
			get {
				const string __id = "getWidgets.()Ljava/util/List;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Reads the widget list through getWidgets, typed to ApiWidget.
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiWidget>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/field[@name='zones']"
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiZone>? Zones {
			[Register ("getZones", "()Ljava/util/List;", "")]
			get {
				const string __id = "getZones.()Ljava/util/List;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Reads the zone list through getZones, typed to ApiZone.
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiZone>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiZone>? Component1 ()
		{
			// Component1 through Component8 read the constructor values by position under the
			// componentN convention; position 1 is the zones list.
			const string __id = "component1.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiZone>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiWidget>? Component2 ()
		{
			// Position 2, the widgets list.
			const string __id = "component2.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiWidget>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>? Component3 ()
		{
			// Position 3, the leagues list.
			const string __id = "component3.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>? Component4 ()
		{
			// Position 4, the events list.
			const string __id = "component4.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? Component5 ()
		{
			// Position 5 is typed here as a Market list, following the C# constructor order in
			// which markets come before selections.
			const string __id = "component5.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? Component6 ()
		{
			// Position 6, typed as a Selection list.
			const string __id = "component6.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiContentCard>? Component7 ()
		{
			// Position 7, the content cards list.
			const string __id = "component7.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiContentCard>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? Component8 ()
		{
			// Position 8 is the only component that is not a list, so it is wrapped with
			// GetObject, as the ErrorStatus getter does.
			const string __id = "component8.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ZonesResponse']/method[@name='copy' and count(parameter)=8 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones.ApiZone&gt;'] and parameter[2][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones.ApiWidget&gt;'] and parameter[3][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.League&gt;'] and parameter[4][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.Event&gt;'] and parameter[5][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.Selection&gt;'] and parameter[6][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.Market&gt;'] and parameter[7][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones.ApiContentCard&gt;'] and parameter[8][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ErrorStatus?']]"
		[Register ("copy", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ZonesResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ZonesResponse? Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiZone>? zones, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiWidget>? widgets, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>? leagues, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>? events, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? markets, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? selections, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiContentCard>? contentCards, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? errorStatus)
		{
			// Copy asks the Java object for a new instance built from the eight given values and
			// wraps the result; arguments are converted and released the same way as in the
			// constructor.
			const string __id = "copy.(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ZonesResponse;";
			// Seven list local references, owned by this method and deleted in the finally block.
			IntPtr native_zones = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiZone>.ToLocalJniHandle (zones);
			IntPtr native_widgets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiWidget>.ToLocalJniHandle (widgets);
			IntPtr native_leagues = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.ToLocalJniHandle (leagues);
			IntPtr native_events = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.ToLocalJniHandle (events);
			IntPtr native_markets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.ToLocalJniHandle (markets);
			IntPtr native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.ToLocalJniHandle (selections);
			IntPtr native_contentCards = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiContentCard>.ToLocalJniHandle (contentCards);
			try {
				// Same eight-slot layout as the constructor; slot order must match the copy
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_zones);
				__args [1] = new JniArgumentValue (native_widgets);
				__args [2] = new JniArgumentValue (native_leagues);
				__args [3] = new JniArgumentValue (native_events);
				__args [4] = new JniArgumentValue (native_markets);
				__args [5] = new JniArgumentValue (native_selections);
				__args [6] = new JniArgumentValue (native_contentCards);
				// Zero handle for a null error status, otherwise its handle used directly with no
				// new reference to release.
				__args [7] = new JniArgumentValue ((errorStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorStatus).Handle);
				// Non-virtual call, so the copy method of this Java class runs and no override is
				// consulted.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference and yields a ZonesResponse
				// wrapper, possibly one already attached to that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ZonesResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// List references are released even when the call throws, so repeated copies do
				// not accumulate local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_zones);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_widgets);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagues);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_events);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markets);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selections);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentCards);
				// Keeps all eight managed arguments reachable until the Java copy call has
				// returned.
				global::System.GC.KeepAlive (zones);
				global::System.GC.KeepAlive (widgets);
				global::System.GC.KeepAlive (leagues);
				global::System.GC.KeepAlive (events);
				global::System.GC.KeepAlive (markets);
				global::System.GC.KeepAlive (selections);
				global::System.GC.KeepAlive (contentCards);
				global::System.GC.KeepAlive (errorStatus);
			}
		}

	}
}

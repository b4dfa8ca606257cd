/*
 * Wraps a Java ZonesState object so C# code can build and read it through JNI. The object holds a
 * RepositoryState, a current zone key and seventeen keyed maps covering zones, events, leagues,
 * widgets, subcategories, markets, selections and subscription parameters. Every member works
 * through the shared static _members table. The constructors create the Java object and attach its
 * handle to this wrapper. The properties and ComponentN methods call the matching Java getter.
 * Copy asks Java for a ZonesState built from nineteen supplied values. The wrapper keeps no
 * managed copy of any value, so each read is a new call into the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/zones/ZonesState", DoNotGenerateAcw=true)]
	public sealed partial class ZonesState : global::Java.Lang.Object {
		/// <summary>
		/// The single JniPeerMembers instance for this class, tied to the Java class name given
		/// here and to this managed type. Every constructor, getter and method below looks up its
		/// Java method by a signature string through this table, so the class name string must
		/// match the Java class exactly, package path included.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/zones/ZonesState", typeof (ZonesState));

		/// <summary>
		/// Exposes the raw JNI handle of the Java class to other code in this assembly. The `new`
		/// modifier hides the inherited static member of the same name, so code that names this
		/// class gets ZonesState's class rather than the base one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1802: Use literals where appropriate", Justification = "Required to avoid init-only warning.")]
		internal static new nint class_ref {
			// Reads the handle through _members, so it always refers to the class named in the
			// _members constructor.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning _members here makes the base Java.Lang.Object machinery use this class's
		/// method table and Java type for handle and method work, instead of the base type's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class handle and the
		/// managed type at which this wrapper sits. Both come from _members, so they always agree
		/// with the class name used for all method lookups.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1802: Use literals where appropriate", Justification = "Required to avoid init-only warning.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Same handle as class_ref; both read _members.JniPeerType, so they cannot point at
			// different Java classes.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members, which is ZonesState itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java ZonesState already exists and only a managed wrapper is needed, for
		/// example when GetObject has to wrap a reference returned by Copy. The transfer value
		/// tells the base constructor whether to take over a local or global reference or to leave
		/// it with the caller. No Java object is created on this path.
		/// </summary>
		internal ZonesState (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/constructor[@name='ZonesState' and count(parameter)=0]"
[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ZonesState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have bound a Java object, as when the Java side
			// created the instance and this constructor runs only to attach a managed peer.
			// Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object through the no-argument constructor signature "()V".
			// GetType() is passed rather than typeof(ZonesState) so that the runtime sees the real
			// managed type of this instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the returned local reference. SetHandle has to run
			// before FinishCreateInstance, because that call receives this wrapper and works on
			// its handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the creation started above, with the same signature and no arguments.
			// StartCreateInstance and FinishCreateInstance form a pair. They must be called in
			// this order and with matching signatures.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/constructor[@name='ZonesState' and count(parameter)=19]"
[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/core/repository/RepositoryState;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)V", "")]
		public unsafe ZonesState (global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState? state, string? currentZoneKey, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ZoneModel?>? zones, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? zoneLoadingState, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Event?>? events, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League?>? leagues, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string?>?>? widgetsByZone, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetModel?>? widgets, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? widgetLoadingState, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Integer?>?>? subcategoriesByWidget, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory?>? subcategories, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? subcategoryLoadingState, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ExpandedState?>? subcategoryExpandedState, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::System.Collections.Generic.IList<string?>?>? marketsBySubcategory, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market?>? markets, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string?>?>? selectionsByMarket, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection?>? selection, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>? eventSubscriptionPartials, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>? subcategorySubscriptionPartials) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as in the no-argument constructor. An instance that already has a
			// handle is left as it is, and none of the nineteen arguments is converted or passed.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: one RepositoryState, one String and seventeen
			// Map parameters, in exactly the order of the C# parameters. Adding, removing or
			// reordering a parameter means changing this string, the conversions, the __args
			// indices and both cleanup lists together.
			const string __id = "(Lcom/mirilor/xit/gaming/core/repository/RepositoryState;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)V";
			// Makes a new Java string from the key as a local reference owned by this method. It
			// is deleted in the finally block once the constructor call is over.
			IntPtr native_currentZoneKey = JNIEnv.NewString (currentZoneKey);
			// Each dictionary is turned into a Java Map local reference owned by this method. The
			// JavaDictionary key and value types are the same as the parameter's, so each map
			// reaches Java with the element types the Java constructor expects.
			IntPtr native_zones = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ZoneModel?>.ToLocalJniHandle (zones);
			// zoneLoadingState and widgetLoadingState share one type, string to RepositoryState. A
			// swap between them compiles without error, so their positions must be checked by
			// name.
			IntPtr native_zoneLoadingState = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.ToLocalJniHandle (zoneLoadingState);
			IntPtr native_events = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Event?>.ToLocalJniHandle (events);
			IntPtr native_leagues = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League?>.ToLocalJniHandle (leagues);
			// widgetsByZone and selectionsByMarket share one type, string to a list of strings,
			// and can be swapped by mistake just as silently as the two loading-state maps.
			IntPtr native_widgetsByZone = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string?>?>.ToLocalJniHandle (widgetsByZone);
			IntPtr native_widgets = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetModel?>.ToLocalJniHandle (widgets);
			IntPtr native_widgetLoadingState = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.ToLocalJniHandle (widgetLoadingState);
			// Maps with numeric keys or list elements use Java.Lang.Integer rather than int,
			// because a Java Map or List holds objects. Callers filling subcategoriesByWidget,
			// subcategories, subcategoryLoadingState, subcategoryExpandedState,
			// marketsBySubcategory or subcategorySubscriptionPartials must therefore box their
			// numbers as Java integers.
			IntPtr native_subcategoriesByWidget = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Integer?>?>.ToLocalJniHandle (subcategoriesByWidget);
			// First map keyed by Java.Lang.Integer. The following four maps and
			// subcategorySubscriptionPartials use the same key type, so one subcategory number
			// indexes all six of them.
			IntPtr native_subcategories = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory?>.ToLocalJniHandle (subcategories);
			IntPtr native_subcategoryLoadingState = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.ToLocalJniHandle (subcategoryLoadingState);
			IntPtr native_subcategoryExpandedState = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ExpandedState?>.ToLocalJniHandle (subcategoryExpandedState);
			IntPtr native_marketsBySubcategory = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::System.Collections.Generic.IList<string?>?>.ToLocalJniHandle (marketsBySubcategory);
			IntPtr native_markets = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market?>.ToLocalJniHandle (markets);
			IntPtr native_selectionsByMarket = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string?>?>.ToLocalJniHandle (selectionsByMarket);
			IntPtr native_selection = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection?>.ToLocalJniHandle (selection);
			IntPtr native_eventSubscriptionPartials = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>.ToLocalJniHandle (eventSubscriptionPartials);
			// Last conversion. With the key string, that makes eighteen local references; the
			// state object adds the nineteenth argument through its own handle.
			IntPtr native_subcategorySubscriptionPartials = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>.ToLocalJniHandle (subcategorySubscriptionPartials);
			// Once inside this try, the eighteen local references are released by the finally
			// block, whether the constructor call returns or throws.
			try {
				// Nineteen argument slots on the stack, one per constructor parameter. Stack
				// memory needs no freeing and ends with the method, so __args must not be kept
				// beyond the calls below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [19];
				// The state object is passed through its existing handle rather than through a new
				// local reference, which is why it has no DeleteLocalRef in the finally block. A
				// null state is passed as a zero handle, which JNI treats as a Java null.
				__args [0] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// Indices 1 to 18 follow the parameter order. For example, index 2 carries zones
				// because zones is the third parameter and the first Map in the signature.
				__args [1] = new JniArgumentValue (native_currentZoneKey);
				__args [2] = new JniArgumentValue (native_zones);
				__args [3] = new JniArgumentValue (native_zoneLoadingState);
				__args [4] = new JniArgumentValue (native_events);
				__args [5] = new JniArgumentValue (native_leagues);
				__args [6] = new JniArgumentValue (native_widgetsByZone);
				__args [7] = new JniArgumentValue (native_widgets);
				__args [8] = new JniArgumentValue (native_widgetLoadingState);
				__args [9] = new JniArgumentValue (native_subcategoriesByWidget);
				// Index 10 is subcategories, the eleventh parameter. Each index is the parameter's
				// position minus one, so index 18 below is the nineteenth,
				// subcategorySubscriptionPartials.
				__args [10] = new JniArgumentValue (native_subcategories);
				__args [11] = new JniArgumentValue (native_subcategoryLoadingState);
				__args [12] = new JniArgumentValue (native_subcategoryExpandedState);
				__args [13] = new JniArgumentValue (native_marketsBySubcategory);
				__args [14] = new JniArgumentValue (native_markets);
				__args [15] = new JniArgumentValue (native_selectionsByMarket);
				__args [16] = new JniArgumentValue (native_selection);
				__args [17] = new JniArgumentValue (native_eventSubscriptionPartials);
				__args [18] = new JniArgumentValue (native_subcategorySubscriptionPartials);
				// Starts creating the Java object through the nineteen-argument constructor. The
				// same signature string and argument block go to FinishCreateInstance below.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// As in the no-argument constructor, the handle has to be attached before the
				// finishing call, which reads it from this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must receive the same __args as StartCreateInstance, since the two calls
				// together make one constructor invocation.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases each converted argument. Leaving them would fill the thread's limited
				// JNI local reference table, which matters when many ZonesState values are built
				// on one thread without returning to Java.
				JNIEnv.DeleteLocalRef (native_currentZoneKey);
				JNIEnv.DeleteLocalRef (native_zones);
				JNIEnv.DeleteLocalRef (native_zoneLoadingState);
				JNIEnv.DeleteLocalRef (native_events);
				JNIEnv.DeleteLocalRef (native_leagues);
				JNIEnv.DeleteLocalRef (native_widgetsByZone);
				JNIEnv.DeleteLocalRef (native_widgets);
				JNIEnv.DeleteLocalRef (native_widgetLoadingState);
				JNIEnv.DeleteLocalRef (native_subcategoriesByWidget);
				JNIEnv.DeleteLocalRef (native_subcategories);
				JNIEnv.DeleteLocalRef (native_subcategoryLoadingState);
				JNIEnv.DeleteLocalRef (native_subcategoryExpandedState);
				JNIEnv.DeleteLocalRef (native_marketsBySubcategory);
				JNIEnv.DeleteLocalRef (native_markets);
				JNIEnv.DeleteLocalRef (native_selectionsByMarket);
				JNIEnv.DeleteLocalRef (native_selection);
				JNIEnv.DeleteLocalRef (native_eventSubscriptionPartials);
				JNIEnv.DeleteLocalRef (native_subcategorySubscriptionPartials);
				// GC.KeepAlive keeps each managed argument reachable until this point. A wrapper
				// whose only use was to supply a handle therefore cannot be collected and release
				// that handle while JNI still reads it. currentZoneKey needs none, because
				// NewString made a separate Java string from it.
				GC.KeepAlive (state);
				GC.KeepAlive (zones);
				GC.KeepAlive (zoneLoadingState);
				GC.KeepAlive (events);
				GC.KeepAlive (leagues);
				GC.KeepAlive (widgetsByZone);
				GC.KeepAlive (widgets);
				GC.KeepAlive (widgetLoadingState);
				GC.KeepAlive (subcategoriesByWidget);
				GC.KeepAlive (subcategories);
				GC.KeepAlive (subcategoryLoadingState);
				GC.KeepAlive (subcategoryExpandedState);
				GC.KeepAlive (marketsBySubcategory);
				GC.KeepAlive (markets);
				GC.KeepAlive (selectionsByMarket);
				GC.KeepAlive (selection);
				GC.KeepAlive (eventSubscriptionPartials);
				GC.KeepAlive (subcategorySubscriptionPartials);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getCurrentZoneKey' and count(parameter)=0]"
		public unsafe string? CurrentZoneKey {
			// Registers this getter against the Java method getCurrentZoneKey with signature
			// ()Ljava/lang/String;, so Java-side lookups find it by that name.
			[Register ("getCurrentZoneKey", "()Ljava/lang/String;", "")]
			get {
				// Java method name and signature joined by a dot, the form _members expects. The
				// lookup is by this exact string.
				const string __id = "getCurrentZoneKey.()Ljava/lang/String;";
				// Calls the Java getter nonvirtually on this object's handle with no arguments.
				// This runs ZonesState's own getCurrentZoneKey directly, without virtual lookup.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Turns the returned local reference into a C# string and, because of
				// TransferLocalRef, releases that reference. Each read makes a new JNI call and
				// yields a new string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getEventSubscriptionPartials' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>? EventSubscriptionPartials {
			[Register ("getEventSubscriptionPartials", "()Ljava/util/Map;", "")]
			get {
				// Keys here are strings, unlike SubcategorySubscriptionPartials, which holds the
				// same value type under Java.Lang.Integer keys.
				const string __id = "getEventSubscriptionPartials.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java Map as an IDictionary. TransferLocalRef hands the local
				// reference to the wrapper, so it is not deleted here as well.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getEvents' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Event?>? Events {
			[Register ("getEvents", "()Ljava/util/Map;", "")]
			get {
				// Same pattern as the other getters. Reading Events inside a loop repeats the JNI
				// call each time, so store it in a local first.
				const string __id = "getEvents.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The values are Event objects keyed by string, the same types as the
				// constructor's events parameter.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Event?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getLeagues' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League?>? Leagues {
			[Register ("getLeagues", "()Ljava/util/Map;", "")]
			get {
				// Leagues has the same types as the constructor's leagues parameter: string keys
				// and League values.
				const string __id = "getLeagues.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getMarkets' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market?>? Markets {
			[Register ("getMarkets", "()Ljava/util/Map;", "")]
			get {
				// Markets are keyed by string, while MarketsBySubcategory, below, holds lists of
				// strings under Java.Lang.Integer keys. A market key read from one of those lists
				// is a string key into this map.
				const string __id = "getMarkets.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getMarketsBySubcategory' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::System.Collections.Generic.IList<string?>?>? MarketsBySubcategory {
			[Register ("getMarketsBySubcategory", "()Ljava/util/Map;", "")]
			get {
				// The only property whose keys are Java.Lang.Integer and whose values are lists of
				// strings. It has the same types as the constructor's marketsBySubcategory
				// parameter.
				const string __id = "getMarketsBySubcategory.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::System.Collections.Generic.IList<string?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getSelection' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection?>? Selection {
			[Register ("getSelection", "()Ljava/util/Map;", "")]
			get {
				// Selection is a map from string to Selection, with the same types as the
				// constructor's selection parameter.
				const string __id = "getSelection.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getSelectionsByMarket' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string?>?>? SelectionsByMarket {
			[Register ("getSelectionsByMarket", "()Ljava/util/Map;", "")]
			get {
				// SelectionsByMarket has the same type as WidgetsByZone, so the compiler will not
				// catch a mix-up between them.
				const string __id = "getSelectionsByMarket.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getState' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState? State {
			[Register ("getState", "()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;", "")]
			get {
				// The only getter besides CurrentZoneKey that returns a single object rather than
				// a map.
				const string __id = "getState.()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned Java object as a RepositoryState, the type the
				// constructor's first parameter takes, and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getSubcategories' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory?>? Subcategories {
			[Register ("getSubcategories", "()Ljava/util/Map;", "")]
			get {
				// Subcategories is keyed by Java.Lang.Integer, matching the subcategory-keyed maps
				// and the numbers listed in SubcategoriesByWidget.
				const string __id = "getSubcategories.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getSubcategoriesByWidget' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Integer?>?>? SubcategoriesByWidget {
			[Register ("getSubcategoriesByWidget", "()Ljava/util/Map;", "")]
			get {
				// Keyed by string, with each value a list of Java.Lang.Integer. It has the same
				// types as the constructor's subcategoriesByWidget parameter.
				const string __id = "getSubcategoriesByWidget.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Integer?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getSubcategoryExpandedState' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ExpandedState?>? SubcategoryExpandedState {
			[Register ("getSubcategoryExpandedState", "()Ljava/util/Map;", "")]
			get {
				// Values are ExpandedState objects under Java.Lang.Integer keys, the same types as
				// the constructor's subcategoryExpandedState parameter.
				const string __id = "getSubcategoryExpandedState.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ExpandedState?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getSubcategoryLoadingState' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? SubcategoryLoadingState {
			[Register ("getSubcategoryLoadingState", "()Ljava/util/Map;", "")]
			get {
				// Same value type as ZoneLoadingState and WidgetLoadingState, but keyed by
				// Java.Lang.Integer instead of string.
				const string __id = "getSubcategoryLoadingState.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getSubcategorySubscriptionPartials' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>? SubcategorySubscriptionPartials {
			[Register ("getSubcategorySubscriptionPartials", "()Ljava/util/Map;", "")]
			get {
				// Integer-keyed counterpart of EventSubscriptionPartials, with the same value
				// type.
				const string __id = "getSubcategorySubscriptionPartials.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getWidgetLoadingState' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? WidgetLoadingState {
			[Register ("getWidgetLoadingState", "()Ljava/util/Map;", "")]
			get {
				// Same types as ZoneLoadingState, string to RepositoryState. The getter name, not
				// the type, tells them apart.
				const string __id = "getWidgetLoadingState.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getWidgets' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetModel?>? Widgets {
			[Register ("getWidgets", "()Ljava/util/Map;", "")]
			get {
				// Widgets maps strings to WidgetModel values. It has the same types as the
				// constructor's widgets parameter.
				const string __id = "getWidgets.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetModel?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getWidgetsByZone' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string?>?>? WidgetsByZone {
			[Register ("getWidgetsByZone", "()Ljava/util/Map;", "")]
			get {
				// Each value is a list of strings under a string key. It has the same types as the
				// constructor's widgetsByZone parameter.
				const string __id = "getWidgetsByZone.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getZoneLoadingState' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? ZoneLoadingState {
			[Register ("getZoneLoadingState", "()Ljava/util/Map;", "")]
			get {
				// Same types as WidgetLoadingState. Both wrap a fresh Java Map on each read.
				const string __id = "getZoneLoadingState.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='getZones' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ZoneModel?>? Zones {
			[Register ("getZones", "()Ljava/util/Map;", "")]
			get {
				// Zones maps strings to ZoneModel values, the same types as the constructor's
				// zones parameter and Component3.
				const string __id = "getZones.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ZoneModel?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component1' and count(parameter)=0]"
[Register ("component1", "()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState? Component1 ()
		{
			// Calls the Java method component1, whose return type is that of the first constructor
			// parameter, RepositoryState, the same type as State. The ComponentN methods are
			// listed by name, so Component10 to Component19 come before Component2. The number,
			// not the place in this file, gives the parameter.
			const string __id = "component1.()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component10' and count(parameter)=0]"
[Register ("component10", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Integer?>?>? Component10 ()
		{
			// Component10 returns the type of the tenth constructor parameter,
			// subcategoriesByWidget: string keys with lists of Java.Lang.Integer.
			const string __id = "component10.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Integer?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component11' and count(parameter)=0]"
[Register ("component11", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory?>? Component11 ()
		{
			// Component11 returns the type of the eleventh parameter, subcategories:
			// Java.Lang.Integer keys with Subcategory values.
			const string __id = "component11.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component12' and count(parameter)=0]"
[Register ("component12", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? Component12 ()
		{
			// Component12 returns the type of the twelfth parameter, subcategoryLoadingState:
			// Java.Lang.Integer keys with RepositoryState values.
			const string __id = "component12.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component13' and count(parameter)=0]"
[Register ("component13", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ExpandedState?>? Component13 ()
		{
			// Component13 returns the type of the thirteenth parameter, subcategoryExpandedState,
			// with ExpandedState values.
			const string __id = "component13.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ExpandedState?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component14' and count(parameter)=0]"
[Register ("component14", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::System.Collections.Generic.IList<string?>?>? Component14 ()
		{
			// Component14 returns the type of the fourteenth parameter, marketsBySubcategory:
			// Java.Lang.Integer keys with lists of strings.
			const string __id = "component14.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::System.Collections.Generic.IList<string?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component15' and count(parameter)=0]"
[Register ("component15", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market?>? Component15 ()
		{
			// Component15 returns the type of the fifteenth parameter, markets, with Market values
			// under string keys.
			const string __id = "component15.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component16' and count(parameter)=0]"
[Register ("component16", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string?>?>? Component16 ()
		{
			// Component16 returns the type of the sixteenth parameter, selectionsByMarket. It
			// shares that type with Component7, so only the number tells them apart.
			const string __id = "component16.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component17' and count(parameter)=0]"
[Register ("component17", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection?>? Component17 ()
		{
			// Component17 returns the type of the seventeenth parameter, selection, with Selection
			// values under string keys.
			const string __id = "component17.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component18' and count(parameter)=0]"
[Register ("component18", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>? Component18 ()
		{
			// Component18 returns the type of the eighteenth parameter, eventSubscriptionPartials,
			// keyed by string.
			const string __id = "component18.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component19' and count(parameter)=0]"
[Register ("component19", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>? Component19 ()
		{
			// Component19 returns the type of the last parameter, subcategorySubscriptionPartials,
			// keyed by Java.Lang.Integer.
			const string __id = "component19.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component2' and count(parameter)=0]"
[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Component2 returns the type of the second parameter, currentZoneKey. It is read
			// through GetString like CurrentZoneKey.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// As with CurrentZoneKey, TransferLocalRef lets GetString release the Java string's
			// local reference after reading it.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component3' and count(parameter)=0]"
[Register ("component3", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ZoneModel?>? Component3 ()
		{
			// Component3 returns the type of the third parameter, zones, the first of the
			// seventeen maps.
			const string __id = "component3.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ZoneModel?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component4' and count(parameter)=0]"
[Register ("component4", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? Component4 ()
		{
			// Component4 returns the type of the fourth parameter, zoneLoadingState. Component9
			// has the identical type.
			const string __id = "component4.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component5' and count(parameter)=0]"
[Register ("component5", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Event?>? Component5 ()
		{
			// Component5 returns the type of the fifth parameter, events.
			const string __id = "component5.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Event?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component6' and count(parameter)=0]"
[Register ("component6", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League?>? Component6 ()
		{
			// Component6 returns the type of the sixth parameter, leagues.
			const string __id = "component6.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component7' and count(parameter)=0]"
[Register ("component7", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string?>?>? Component7 ()
		{
			// Component7 returns the type of the seventh parameter, widgetsByZone, the same type
			// as Component16.
			const string __id = "component7.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component8' and count(parameter)=0]"
[Register ("component8", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetModel?>? Component8 ()
		{
			// Component8 returns the type of the eighth parameter, widgets.
			const string __id = "component8.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetModel?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='component9' and count(parameter)=0]"
[Register ("component9", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? Component9 ()
		{
			// Component9 returns the type of the ninth parameter, widgetLoadingState, the same
			// type as Component4.
			const string __id = "component9.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/class[@name='ZonesState']/method[@name='copy' and count(parameter)=19 and parameter[1][@type='com.mirilor.xit.gaming.core.repository.RepositoryState'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map'] and parameter[4][@type='java.util.Map'] and parameter[5][@type='java.util.Map'] and parameter[6][@type='java.util.Map'] and parameter[7][@type='java.util.Map'] and parameter[8][@type='java.util.Map'] and parameter[9][@type='java.util.Map'] and parameter[10][@type='java.util.Map'] and parameter[11][@type='java.util.Map'] and parameter[12][@type='java.util.Map'] and parameter[13][@type='java.util.Map'] and parameter[14][@type='java.util.Map'] and parameter[15][@type='java.util.Map'] and parameter[16][@type='java.util.Map'] and parameter[17][@type='java.util.Map'] and parameter[18][@type='java.util.Map'] and parameter[19][@type='java.util.Map']"
[Register ("copy", "(Lcom/mirilor/xit/gaming/core/repository/RepositoryState;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/redux/zones/ZonesState;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ZonesState? Copy (global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState? state, string? currentZoneKey, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ZoneModel?>? zones, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? zoneLoadingState, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Event?>? events, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League?>? leagues, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string?>?>? widgetsByZone, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetModel?>? widgets, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? widgetLoadingState, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Integer?>?>? subcategoriesByWidget, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory?>? subcategories, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? subcategoryLoadingState, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ExpandedState?>? subcategoryExpandedState, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::System.Collections.Generic.IList<string?>?>? marketsBySubcategory, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market?>? markets, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string?>?>? selectionsByMarket, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection?>? selection, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>? eventSubscriptionPartials, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>? subcategorySubscriptionPartials)
		{
			// Same nineteen parameter types as the constructor, but the signature ends in
			// ZonesState rather than V. The call therefore yields an object reference, which is
			// wrapped below.
			const string __id = "copy.(Lcom/mirilor/xit/gaming/core/repository/RepositoryState;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/redux/zones/ZonesState;";
			// Same conversions as in the constructor. None of the nineteen parameters has a
			// default, so a caller that wants to keep a value must pass it in, for example by
			// reading the matching property first.
			IntPtr native_currentZoneKey = JNIEnv.NewString (currentZoneKey);
			IntPtr native_zones = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ZoneModel?>.ToLocalJniHandle (zones);
			IntPtr native_zoneLoadingState = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.ToLocalJniHandle (zoneLoadingState);
			IntPtr native_events = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Event?>.ToLocalJniHandle (events);
			IntPtr native_leagues = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League?>.ToLocalJniHandle (leagues);
			IntPtr native_widgetsByZone = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string?>?>.ToLocalJniHandle (widgetsByZone);
			IntPtr native_widgets = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetModel?>.ToLocalJniHandle (widgets);
			IntPtr native_widgetLoadingState = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.ToLocalJniHandle (widgetLoadingState);
			IntPtr native_subcategoriesByWidget = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Integer?>?>.ToLocalJniHandle (subcategoriesByWidget);
			IntPtr native_subcategories = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory?>.ToLocalJniHandle (subcategories);
			IntPtr native_subcategoryLoadingState = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.ToLocalJniHandle (subcategoryLoadingState);
			IntPtr native_subcategoryExpandedState = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ExpandedState?>.ToLocalJniHandle (subcategoryExpandedState);
			IntPtr native_marketsBySubcategory = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::System.Collections.Generic.IList<string?>?>.ToLocalJniHandle (marketsBySubcategory);
			IntPtr native_markets = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market?>.ToLocalJniHandle (markets);
			IntPtr native_selectionsByMarket = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string?>?>.ToLocalJniHandle (selectionsByMarket);
			IntPtr native_selection = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection?>.ToLocalJniHandle (selection);
			IntPtr native_eventSubscriptionPartials = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>.ToLocalJniHandle (eventSubscriptionPartials);
			IntPtr native_subcategorySubscriptionPartials = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>.ToLocalJniHandle (subcategorySubscriptionPartials);
			// As in the constructor, once inside this try the eighteen local references are
			// released by the finally block on both return and throw.
			try {
				// Same argument layout as the constructor: index 0 is state, index 1 the key
				// string, and indices 2 to 18 the maps in parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [19];
				// state travels by its existing handle and is not deleted afterwards. A null state
				// becomes a zero handle, that is, a Java null.
				__args [0] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [1] = new JniArgumentValue (native_currentZoneKey);
				__args [2] = new JniArgumentValue (native_zones);
				__args [3] = new JniArgumentValue (native_zoneLoadingState);
				__args [4] = new JniArgumentValue (native_events);
				__args [5] = new JniArgumentValue (native_leagues);
				__args [6] = new JniArgumentValue (native_widgetsByZone);
				__args [7] = new JniArgumentValue (native_widgets);
				__args [8] = new JniArgumentValue (native_widgetLoadingState);
				__args [9] = new JniArgumentValue (native_subcategoriesByWidget);
				__args [10] = new JniArgumentValue (native_subcategories);
				__args [11] = new JniArgumentValue (native_subcategoryLoadingState);
				__args [12] = new JniArgumentValue (native_subcategoryExpandedState);
				__args [13] = new JniArgumentValue (native_marketsBySubcategory);
				__args [14] = new JniArgumentValue (native_markets);
				__args [15] = new JniArgumentValue (native_selectionsByMarket);
				__args [16] = new JniArgumentValue (native_selection);
				__args [17] = new JniArgumentValue (native_eventSubscriptionPartials);
				__args [18] = new JniArgumentValue (native_subcategorySubscriptionPartials);
				// Calls the Java copy method nonvirtually, with this object's handle as the
				// receiver and the nineteen values as the arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference as a ZonesState and takes over its local
				// reference. When a wrapper has to be made, this goes through the internal handle
				// constructor, so no extra Java object is created.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ZonesState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The return expression above is evaluated before this block runs, so the result
				// is wrapped before any argument reference is released.
				JNIEnv.DeleteLocalRef (native_currentZoneKey);
				JNIEnv.DeleteLocalRef (native_zones);
				JNIEnv.DeleteLocalRef (native_zoneLoadingState);
				JNIEnv.DeleteLocalRef (native_events);
				JNIEnv.DeleteLocalRef (native_leagues);
				JNIEnv.DeleteLocalRef (native_widgetsByZone);
				JNIEnv.DeleteLocalRef (native_widgets);
				JNIEnv.DeleteLocalRef (native_widgetLoadingState);
				JNIEnv.DeleteLocalRef (native_subcategoriesByWidget);
				JNIEnv.DeleteLocalRef (native_subcategories);
				JNIEnv.DeleteLocalRef (native_subcategoryLoadingState);
				JNIEnv.DeleteLocalRef (native_subcategoryExpandedState);
				JNIEnv.DeleteLocalRef (native_marketsBySubcategory);
				JNIEnv.DeleteLocalRef (native_markets);
				JNIEnv.DeleteLocalRef (native_selectionsByMarket);
				JNIEnv.DeleteLocalRef (native_selection);
				JNIEnv.DeleteLocalRef (native_eventSubscriptionPartials);
				JNIEnv.DeleteLocalRef (native_subcategorySubscriptionPartials);
				// Keeps each managed argument alive until the Java copy call has returned, as in
				// the constructor. Only currentZoneKey is left out, because its Java string is a
				// separate local reference deleted above.
				GC.KeepAlive (state);
				GC.KeepAlive (zones);
				GC.KeepAlive (zoneLoadingState);
				GC.KeepAlive (events);
				GC.KeepAlive (leagues);
				GC.KeepAlive (widgetsByZone);
				GC.KeepAlive (widgets);
				GC.KeepAlive (widgetLoadingState);
				GC.KeepAlive (subcategoriesByWidget);
				GC.KeepAlive (subcategories);
				GC.KeepAlive (subcategoryLoadingState);
				GC.KeepAlive (subcategoryExpandedState);
				GC.KeepAlive (marketsBySubcategory);
				GC.KeepAlive (markets);
				GC.KeepAlive (selectionsByMarket);
				GC.KeepAlive (selection);
				GC.KeepAlive (eventSubscriptionPartials);
				GC.KeepAlive (subcategorySubscriptionPartials);
			}
		}

	}
}

/*
 * Exposes the Java class MarketsResponse and its nested Companion to C#, so managed code can
 * build, read, copy and obtain these response objects through JNI. The constructor and Copy turn
 * each managed list or dictionary into a temporary local JNI reference, pass eleven arguments in
 * the order of the Java signature, and release those references in a finally block. Each property
 * and ComponentN method calls the matching Java method non-virtually through the shared _members
 * cache and wraps the reference it returns, so no field values are held on the managed side. The
 * Companion wrapper obtains MarketsResponse instances from other contract objects in the same way.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets {

	/// <summary>
	/// The JNI name in this attribute must match the Java class exactly, because _members resolves
	/// the class and every method lookup from the same string. DoNotGenerateAcw means no Java
	/// callable wrapper is produced for this type, so the managed class only wraps instances of the
	/// existing Java class and cannot add Java-visible behaviour.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsResponse", DoNotGenerateAcw=true)]
	public sealed class MarketsResponse : global::Java.Lang.Object {

		/// <summary>
		/// Shared by every instance, this object caches the resolved Java class and the method IDs
		/// looked up by their "name.signature" keys. Every constructor, property and method below
		/// goes through it, so the class name here and the signatures in the __id strings must stay
		/// in step with the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsResponse", typeof (MarketsResponse));

		/// <summary>
		/// Raw handle of the resolved Java class, read through the cache on each access rather than
		/// stored in a field of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands this type's member cache to the Java.Lang.Object base, so base-class calls resolve
		/// against MarketsResponse rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class of this wrapper to the base class; it returns the same handle as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, the counterpart of ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned by a getter or by Copy.
		/// The transfer value decides whether the wrapper takes over the reference, as with
		/// TransferLocalRef, or leaves ownership with the caller, as with DoNotTransfer.
		/// </summary>
		internal MarketsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java MarketsResponse from managed values. The base call starts with no
		/// handle; the body converts the collections, creates the Java object and binds it to this
		/// wrapper. The parameter order here is fixed by the signature string and must not be
		/// reordered without changing it.
		/// </summary>
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;ZLjava/util/Map;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", "")]
		public unsafe MarketsResponse (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport?>? sports, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League?>? leagues, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event?>? events, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market?>? markets, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection?>? selections, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category?>? categories, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory?>? subcategories, bool maintainSelections, global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>? subscriptionPartials, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters?>? subscriptionPartialsList, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? errorStatus)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound, so the body returns at once
			// instead of creating a second Java object for the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each managed collection becomes a local JNI reference to a Java list that this
			// method owns; all nine conversions are released in the finally block below.
			var native_sports = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>.ToLocalJniHandle (sports);
			var native_leagues = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.ToLocalJniHandle (leagues);
			var native_events = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.ToLocalJniHandle (events);
			var native_markets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.ToLocalJniHandle (markets);
			var native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.ToLocalJniHandle (selections);
			var native_categories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category>.ToLocalJniHandle (categories);
			var native_subcategories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>.ToLocalJniHandle (subcategories);
			// The dictionary is converted with JavaDictionary rather than JavaList because slot 8
			// of the signature is java.util.Map, not java.util.List.
			var native_subscriptionPartials = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.ToLocalJniHandle (subscriptionPartials);
			var native_subscriptionPartialsList = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.ToLocalJniHandle (subscriptionPartialsList);
			// The try starts after all conversions, so the finally block can delete every
			// converted reference even if creating the Java object throws.
			try {
				// Eleven slots, one per Java parameter. The signature reads as seven Lists, then Z
				// (boolean), then a Map, a List and ErrorStatus, and slots 0 to 10 follow that
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (native_sports);
				__args [1] = new JniArgumentValue (native_leagues);
				__args [2] = new JniArgumentValue (native_events);
				__args [3] = new JniArgumentValue (native_markets);
				__args [4] = new JniArgumentValue (native_selections);
				__args [5] = new JniArgumentValue (native_categories);
				__args [6] = new JniArgumentValue (native_subcategories);
				// The boolean is passed by value in slot 7 and has no JNI reference to create or
				// release.
				__args [7] = new JniArgumentValue (maintainSelections);
				__args [8] = new JniArgumentValue (native_subscriptionPartials);
				__args [9] = new JniArgumentValue (native_subscriptionPartialsList);
				// A null errorStatus is sent as a zero handle, which JNI passes as Java null.
				// Otherwise the handle of the existing wrapper is borrowed; this method did not
				// create it, so it is kept alive below but never deleted.
				__args [10] = new JniArgumentValue (errorStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorStatus).Handle);
				// Creation is split: StartCreateInstance yields the new Java object, SetHandle
				// binds it to this wrapper and takes over its local reference, and only then does
				// FinishCreateInstance complete construction with the same arguments, so the
				// wrapper is already bound when the constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;ZLjava/util/Map;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", GetType(), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;ZLjava/util/Map;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", this, __args);
			} finally {
				// These local references were created by the conversions above and are owned by
				// this method. JNI keeps only a limited number of local references per frame, so
				// each must be deleted once the Java call no longer needs it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sports);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagues);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_events);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markets);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selections);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categories);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subcategories);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionPartials);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionPartialsList);
				// Keeps every managed argument reachable until the Java call has returned, so no
				// wrapper whose handle sits in __args can be collected and have its Java reference
				// released mid-call.
				global::System.GC.KeepAlive (sports);
				global::System.GC.KeepAlive (leagues);
				global::System.GC.KeepAlive (events);
				global::System.GC.KeepAlive (markets);
				global::System.GC.KeepAlive (selections);
				global::System.GC.KeepAlive (categories);
				global::System.GC.KeepAlive (subcategories);
				global::System.GC.KeepAlive (subscriptionPartials);
				global::System.GC.KeepAlive (subscriptionPartialsList);
				global::System.GC.KeepAlive (errorStatus);
			}
		}

		/// <summary>
		/// Each list property calls the Java getter non-virtually under its "name.signature" key
		/// and wraps the returned list with TransferLocalRef, so the wrapper owns that local
		/// reference and the caller has nothing to delete. Every read crosses JNI again; store the
		/// result when reading it in a loop.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category>? Categories {
			[Register ("getCategories", "()Ljava/util/List;", "")]
			get {
				// The key joins the Java method name and its JNI signature with a dot; _members
				// caches the method ID under this exact string.
				const string __id = "getCategories.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unlike the list properties, the single object is wrapped with GetObject, which gives the
		/// managed ErrorStatus for the returned handle and takes over that local reference.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? ErrorStatus {
			[Register ("getErrorStatus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;", "")]
			get {
				const string __id = "getErrorStatus.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as Categories, for the Event list.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>? Events {
			[Register ("getEvents", "()Ljava/util/List;", "")]
			get {
				const string __id = "getEvents.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as Categories, for the League list.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>? Leagues {
			[Register ("getLeagues", "()Ljava/util/List;", "")]
			get {
				const string __id = "getLeagues.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A primitive boolean comes back by value, so unlike the other properties there is no
		/// reference to wrap or transfer.
		/// </summary>
		public unsafe bool MaintainSelections {
			[Register ("getMaintainSelections", "()Z", "")]
			get {
				const string __id = "getMaintainSelections.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Same pattern as Categories, for the Market list.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? Markets {
			[Register ("getMarkets", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMarkets.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as Categories, for the Selection list.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? Selections {
			[Register ("getSelections", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSelections.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as Categories, for the Sport list.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>? Sports {
			[Register ("getSports", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSports.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as Categories, for the Subcategory list.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>? Subcategories {
			[Register ("getSubcategories", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSubcategories.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The map comes back through JavaDictionary with string keys, matching the java.util.Map
		/// signature; it is a separate getter from SubscriptionPartialsList, which returns the same
		/// element type in a list.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? SubscriptionPartials {
			[Register ("getSubscriptionPartials", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getSubscriptionPartials.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A list of the same element type as the values of SubscriptionPartials, read by its own
		/// Java getter.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? SubscriptionPartialsList {
			[Register ("getSubscriptionPartialsList", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSubscriptionPartialsList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The ComponentN methods are Kotlin data-class positional accessors, numbered by
		/// constructor parameter. For example, Component1 returns sports, Component8
		/// maintainSelections and Component11 errorStatus. They are declared in name order, so
		/// Component10 and Component11 come before Component2 here.
		/// </summary>
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>? Component1 ()
		{
			const string __id = "component1.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Position 10 of the constructor, subscriptionPartialsList, the same value the
		/// SubscriptionPartialsList property reads.
		/// </summary>
		[Register ("component10", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? Component10 ()
		{
			const string __id = "component10.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Position 11, errorStatus; like the ErrorStatus property it wraps the result with
		/// GetObject rather than JavaList.
		/// </summary>
		[Register ("component11", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? Component11 ()
		{
			const string __id = "component11.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Position 2, leagues.
		/// </summary>
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>? Component2 ()
		{
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Position 3, events.
		/// </summary>
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>? Component3 ()
		{
			const string __id = "component3.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Position 4, markets.
		/// </summary>
		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? Component4 ()
		{
			const string __id = "component4.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Position 5, selections.
		/// </summary>
		[Register ("component5", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? Component5 ()
		{
			const string __id = "component5.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Position 6, categories.
		/// </summary>
		[Register ("component6", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category>? Component6 ()
		{
			const string __id = "component6.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Position 7, subcategories.
		/// </summary>
		[Register ("component7", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>? Component7 ()
		{
			const string __id = "component7.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Position 8, maintainSelections, returned by value as a primitive boolean.
		/// </summary>
		[Register ("component8", "()Z", "")]
		public unsafe bool Component8 ()
		{
			const string __id = "component8.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Position 9, subscriptionPartials, the only Map among the components.
		/// </summary>
		[Register ("component9", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? Component9 ()
		{
			const string __id = "component9.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls the Java copy method with all eleven values and returns the new instance it
		/// yields. The values come from the arguments, not from this object, so a field to keep
		/// must be passed in, for example Copy(x.Sports, x.Leagues, ...). The argument handling
		/// mirrors the constructor, but the result is a separate object.
		/// </summary>
		[Register ("copy", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;ZLjava/util/Map;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsResponse? Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>? sports, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>? leagues, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>? events, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? markets, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? selections, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category>? categories, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>? subcategories, bool maintainSelections, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? subscriptionPartials, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? subscriptionPartialsList, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? errorStatus)
		{
			// This key includes the return type after the parameter list, unlike the constructor
			// signature, which ends in V (void).
			const string __id = "copy.(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;ZLjava/util/Map;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsResponse;";
			var native_sports = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>.ToLocalJniHandle (sports);
			var native_leagues = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.ToLocalJniHandle (leagues);
			var native_events = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.ToLocalJniHandle (events);
			var native_markets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.ToLocalJniHandle (markets);
			var native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.ToLocalJniHandle (selections);
			var native_categories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category>.ToLocalJniHandle (categories);
			var native_subcategories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>.ToLocalJniHandle (subcategories);
			var native_subscriptionPartials = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.ToLocalJniHandle (subscriptionPartials);
			var native_subscriptionPartialsList = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.ToLocalJniHandle (subscriptionPartialsList);
			try {
				// Same eleven-slot layout as the constructor; slot 7 again holds the primitive
				// boolean and slot 8 the converted map.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (native_sports);
				__args [1] = new JniArgumentValue (native_leagues);
				__args [2] = new JniArgumentValue (native_events);
				__args [3] = new JniArgumentValue (native_markets);
				__args [4] = new JniArgumentValue (native_selections);
				__args [5] = new JniArgumentValue (native_categories);
				__args [6] = new JniArgumentValue (native_subcategories);
				__args [7] = new JniArgumentValue (maintainSelections);
				__args [8] = new JniArgumentValue (native_subscriptionPartials);
				__args [9] = new JniArgumentValue (native_subscriptionPartialsList);
				// A null errorStatus becomes a Java null; otherwise the existing wrapper's handle
				// is borrowed and not deleted.
				__args [10] = new JniArgumentValue (errorStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorStatus).Handle);
				// A plain non-virtual method call, not StartCreateInstance, because copy returns a
				// new object instead of initialising this one.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the new wrapper through
				// TransferLocalRef, so only the nine converted argument references need deleting
				// below.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the references this method created; the returned object's reference
				// now belongs to the wrapper built above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sports);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagues);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_events);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markets);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selections);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categories);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subcategories);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionPartials);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionPartialsList);
				// Keeps the managed arguments alive until the Java call has returned, as in the
				// constructor.
				global::System.GC.KeepAlive (sports);
				global::System.GC.KeepAlive (leagues);
				global::System.GC.KeepAlive (events);
				global::System.GC.KeepAlive (markets);
				global::System.GC.KeepAlive (selections);
				global::System.GC.KeepAlive (categories);
				global::System.GC.KeepAlive (subcategories);
				global::System.GC.KeepAlive (subscriptionPartials);
				global::System.GC.KeepAlive (subscriptionPartialsList);
				global::System.GC.KeepAlive (errorStatus);
			}
		}

		/// <summary>
		/// Wraps the Java nested class MarketsResponse$Companion, whose instance methods return
		/// MarketsResponse objects built from other contract types. It has its own member cache
		/// because it is a separate Java class.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsResponse$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Separate cache for the Companion class; its method keys resolve only against this
			/// class, not against MarketsResponse.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsResponse$Companion", typeof (Companion));

			/// <summary>
			/// Raw handle of the Companion Java class, read through its own cache.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Wraps an existing Java Companion instance; transfer decides ownership of the passed
			/// reference, as for MarketsResponse.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Binds the Java constructor that takes Kotlin's DefaultConstructorMarker as its only
			/// parameter; the marker is passed as a Java null when it is null.
			/// </summary>
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java peer is already bound, so no second Companion is
				// created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// With no collections to convert, the finally block only has to keep the marker
				// alive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker's handle is borrowed, not created here, so it is kept alive but
					// never deleted.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Same start, bind and finish order as the MarketsResponse constructor, with a
					// one-slot argument array.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Calls the Java default method, which takes no arguments, and wraps the
			/// MarketsResponse it returns, taking over its local reference.
			/// </summary>
			[Register ("default", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsResponse;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsResponse? Default ()
			{
				const string __id = "default.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsResponse;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// maintainSelections is a boxed java.lang.Boolean here, so a null reaches Java as
			/// null, a value distinct from false. Only the list is converted, so it is the only
			/// reference deleted; eventGroup and maintainSelections lend their existing handles.
			/// </summary>
			[Register ("fromEventGroup", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventGroup;Ljava/lang/Boolean;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsResponse;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsResponse? FromEventGroup (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroup? eventGroup, global::Java.Lang.Boolean? maintainSelections, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? subscriptionPartialsList)
			{
				const string __id = "fromEventGroup.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventGroup;Ljava/lang/Boolean;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsResponse;";
				var native_subscriptionPartialsList = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.ToLocalJniHandle (subscriptionPartialsList);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// Slot order is eventGroup, then maintainSelections, then the list, matching
					// this method's signature; FromEventResponse uses a different order.
					__args [0] = new JniArgumentValue (eventGroup == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
					__args [1] = new JniArgumentValue (maintainSelections == null ? IntPtr.Zero : ((global::Java.Lang.Object) maintainSelections).Handle);
					__args [2] = new JniArgumentValue (native_subscriptionPartialsList);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the converted list reference, then keeps all three managed
					// arguments alive until the call has returned.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionPartialsList);
					global::System.GC.KeepAlive (eventGroup);
					global::System.GC.KeepAlive (maintainSelections);
					global::System.GC.KeepAlive (subscriptionPartialsList);
				}
			}

			/// <summary>
			/// Slot order here is the event, the category list, then the boxed maintainSelections,
			/// so the boolean is last rather than second as in FromEventGroup. The signature string
			/// fixes this order.
			/// </summary>
			[Register ("fromEventResponse", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;Ljava/util/List;Ljava/lang/Boolean;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsResponse;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsResponse? FromEventResponse (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent? e, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEventCategory>? eventCategories, global::Java.Lang.Boolean? maintainSelections)
			{
				const string __id = "fromEventResponse.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;Ljava/util/List;Ljava/lang/Boolean;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsResponse;";
				var native_eventCategories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEventCategory>.ToLocalJniHandle (eventCategories);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null event is sent as a Java null; otherwise its existing handle is
					// borrowed and not deleted.
					__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
					__args [1] = new JniArgumentValue (native_eventCategories);
					// A null boxed Boolean is passed as a Java null, not converted to false.
					__args [2] = new JniArgumentValue (maintainSelections == null ? IntPtr.Zero : ((global::Java.Lang.Object) maintainSelections).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the converted category list is owned here and deleted; the other
					// arguments are kept alive until the call has returned.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventCategories);
					global::System.GC.KeepAlive (e);
					global::System.GC.KeepAlive (eventCategories);
					global::System.GC.KeepAlive (maintainSelections);
				}
			}

		}
	}
}

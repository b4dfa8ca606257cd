/*
 * Wraps a Java response object that holds four lists (leagues, events, markets, selections) and an
 * optional error status, and lets managed code build it from .NET IList values and read it back
 * over JNI. The constructor and Copy turn each list into a Java list reference and pack five
 * handles in signature order. They make the Java call, then delete the list references. Getters
 * and component methods call Java nonvirtually. They wrap each returned list with
 * JavaList<T>.FromJniHandle, or the error status with GetObject. The only field is the static
 * _members table, so each read crosses into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones
{
	/// <summary>
	/// <para>Kotlin data class representing a subcategory.</para>
	/// </summary>
	/// <java-name>com/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/SubcategoryResponse</java-name>
	[global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/SubcategoryResponse", DoNotGenerateAcw = true)]
	public sealed class SubcategoryResponse : global::Java.Lang.Object {

		/// <summary>
		/// One static lookup table per class, keyed by the Java class name and this managed type;
		/// every member below resolves its Java constructor or method through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/SubcategoryResponse", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.SubcategoryResponse));
internal static IntPtr class_ref {
			get {
				// Exposes the JNI class reference cached in _members, the same handle that
				// ThresholdClass returns.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes the base Java.Lang.Object resolve members through this class's table rather
			// than its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class handle to the base object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type that _members was built for.
			get { return _members.ManagedPeerType; }
		}

		// This constructor exists to support invoker wrapper types, and is NOT intended for public use.
		internal SubcategoryResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		//  Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='SubcategoryResponse'][@final='true']/constructor[@name='SubcategoryResponse' and count(parameter)=5 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones.ApiLeagueDetail&gt;'] and parameter[2][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ApiEvent&gt;'] and parameter[3][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.Market&gt;'] and parameter[4][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.Selection&gt;'] and parameter[5][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ErrorStatus']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", "")]
		public unsafe SubcategoryResponse (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiLeagueDetail>? leagues, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>? events, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? markets, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? selections, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? errorStatus) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java peer exists for this wrapper, so no second Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed list becomes a local JNI reference to a Java list. All four references
			// stay live until the finally block deletes them, so the Java constructor can read
			// every one.
			IntPtr native_leagues = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiLeagueDetail>.ToLocalJniHandle (leagues);
			IntPtr native_events = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>.ToLocalJniHandle (events);
			IntPtr native_markets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.ToLocalJniHandle (markets);
			IntPtr native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.ToLocalJniHandle (selections);
			try {
				// Five slots in the order of the signature: leagues at 0, events at 1, markets at
				// 2, selections at 3, error status at 4. The four list parameters share the erased
				// type java.util.List, so JNI would not catch two lists passed in swapped slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_leagues);
				__args [1] = new JniArgumentValue (native_events);
				__args [2] = new JniArgumentValue (native_markets);
				__args [3] = new JniArgumentValue (native_selections);
				// A null errorStatus is sent as a zero handle, which Java receives as null;
				// otherwise the wrapper's own handle is lent, not a new local reference.
				__args [4] = new JniArgumentValue ((errorStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorStatus).Handle);
				// StartCreateInstance allocates the Java object. SetHandle binds it to this
				// wrapper and takes over its local reference. FinishCreateInstance then runs the
				// Java constructor with the five arguments. The handle has to be set between the
				// two calls so that this refers to the new object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", this, __args);
			} finally {
				// Deletes the four list references on every exit, including when the Java
				// constructor throws. errorStatus is absent here because its handle was only
				// borrowed from its wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagues);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_events);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markets);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selections);
				// Keeps every managed argument alive until the JNI calls above have finished, so
				// no wrapper is collected while its handle is in use.
				GC.KeepAlive (leagues);
				GC.KeepAlive (events);
				GC.KeepAlive (markets);
				GC.KeepAlive (selections);
				GC.KeepAlive (errorStatus);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='SubcategoryResponse']/method[@name='getErrorStatus' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? ErrorStatus {
			[Register ("getErrorStatus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;", "")]
			get {
				// The id joins the Java method name and its JNI signature with a dot: no
				// arguments, returning the ErrorStatus class.
				const string __id = "getErrorStatus.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;";
				// A nonvirtual call binds to the method declared on this Java class rather than
				// dispatching on the object's runtime class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned local reference as ErrorStatus and takes it over; a
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='SubcategoryResponse']/method[@name='getEvents' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>? Events {
			[Register ("getEvents", "()Ljava/util/List;", "")]
			get {
				// The id reads as getEvents, no arguments, returning java.util.List; the signature
				// carries no element type.
				const string __id = "getEvents.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned java.util.List as IList<ApiEvent> and takes
				// over its local reference; the element type comes only from this generic
				// argument, not from Java.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='SubcategoryResponse']/method[@name='getLeagues' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiLeagueDetail>? Leagues {
			[Register ("getLeagues", "()Ljava/util/List;", "")]
			get {
				const string __id = "getLeagues.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same pattern as Events, but with ApiLeagueDetail elements read through
				// getLeagues.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiLeagueDetail>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='SubcategoryResponse']/method[@name='getMarkets' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? Markets {
			[Register ("getMarkets", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMarkets.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same pattern as Events, with Market elements from getMarkets.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='SubcategoryResponse']/method[@name='getSelections' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? Selections {
			[Register ("getSelections", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSelections.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same pattern as Events, with Selection elements from getSelections.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='SubcategoryResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiLeagueDetail>? Component1 ()
		{
			// Calls the Java component1 method. Its list is typed IList<ApiLeagueDetail>, the same
			// as Leagues and the constructor's first parameter.
			const string __id = "component1.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Takes over the returned local reference and exposes it with ApiLeagueDetail as the
			// element type.
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiLeagueDetail>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='SubcategoryResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>? Component2 ()
		{
			// component2 shares the erased List signature with component1, 3 and 4. Only the
			// method name in the id tells them apart, and only the generic argument fixes the
			// element type.
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the result as IList<ApiEvent>, the element type that Events uses.
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='SubcategoryResponse']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? Component3 ()
		{
			// component3 gives a list typed as Market, matching the constructor's third parameter
			// and Markets.
			const string __id = "component3.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the result as IList<Market> and takes over its local reference.
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='SubcategoryResponse']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? Component4 ()
		{
			// component4 gives a list typed as Selection, matching the constructor's fourth
			// parameter and Selections.
			const string __id = "component4.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the result as IList<Selection> and takes over its local reference.
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='SubcategoryResponse']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? Component5 ()
		{
			// component5 is the only component method that is not a list; its signature names the
			// ErrorStatus class directly.
			const string __id = "component5.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converted exactly as ErrorStatus is, so a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='SubcategoryResponse']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones.ApiLeagueDetail&gt;'] and parameter[2][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ApiEvent&gt;'] and parameter[3][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.Market&gt;'] and parameter[4][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.Selection&gt;'] and parameter[5][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ErrorStatus']]"
		[Register ("copy", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/SubcategoryResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.SubcategoryResponse? Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiLeagueDetail>? leagues, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>? events, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? markets, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? selections, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? errorStatus)
		{
			// The id ends with the return type, this same SubcategoryResponse class, after the
			// five parameter types.
			const string __id = "copy.(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/SubcategoryResponse;";
			// The lists are converted the same way the constructor converts them, giving four
			// local references to free afterwards.
			IntPtr native_leagues = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiLeagueDetail>.ToLocalJniHandle (leagues);
			IntPtr native_events = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent>.ToLocalJniHandle (events);
			IntPtr native_markets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.ToLocalJniHandle (markets);
			IntPtr native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.ToLocalJniHandle (selections);
			try {
				// The slots follow the same order as in the constructor: leagues 0, events 1,
				// markets 2, selections 3, error status 4.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_leagues);
				__args [1] = new JniArgumentValue (native_events);
				__args [2] = new JniArgumentValue (native_markets);
				__args [3] = new JniArgumentValue (native_selections);
				// A null errorStatus goes across as a zero handle; otherwise its wrapper's handle
				// is lent.
				__args [4] = new JniArgumentValue ((errorStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorStatus).Handle);
				// Unlike the constructor, this is a plain instance call on the current object,
				// which returns a separate Java object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The new Java object receives its own managed wrapper through GetObject, which
				// takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.SubcategoryResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the four list references on every exit, including when the Java copy call
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagues);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_events);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markets);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selections);
				// Keeps all five managed arguments alive until the Java copy call has returned.
				GC.KeepAlive (leagues);
				GC.KeepAlive (events);
				GC.KeepAlive (markets);
				GC.KeepAlive (selections);
				GC.KeepAlive (errorStatus);
			}
		}

	}
}

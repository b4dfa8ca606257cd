/*
 * Wraps a Java object that carries the results for an odds tab: a featured event id, a map from
 * subcategory domain to subcategory data, a list of players, an error count and a map from integer
 * to WebSocket subscription parameters. The constructor and Copy turn managed arguments into JNI
 * local references, pass them to a Java constructor or method, and release them in a finally
 * block. Each property and ComponentN method makes a new nonvirtual JNI call and wraps the result
 * again. The managed side keeps no copy of any value.
 */
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout;
using Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage;

// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']"
[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/sportsbook/redux/teampage/OddsTabCallsResult", DoNotGenerateAcw=true)]
public sealed class OddsTabCallsResult : global::Java.Lang.Object {

	/// <summary>
	/// Table of JNI members for the Java class named in the string. Every constructor, property and
	/// method below resolves its Java member through it. A signature string that does not match the
	/// Java class exactly fails only when that member is first called.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/teampage/OddsTabCallsResult", typeof (OddsTabCallsResult));

	/// <summary>
	/// JNI class handle, resolved through _members.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base Java.Lang.Object the same member table, so its own calls resolve against this
	/// Java class.
	/// </summary>
	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// With ThresholdType, tells the base class which Java class and managed type this wrapper
	/// stands for.
	/// </summary>
	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap a Java reference that already exists; transfer says whether the
	/// wrapper takes over that reference or leaves it with the caller.
	/// </summary>
	internal OddsTabCallsResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/constructor[@name='OddsTabCallsResult' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.redux.teampage.TeamSubcategoryDomain, com.mirilor.xit.gaming.sportsbook.redux.teampage.TeamSubcategoryData&gt;'] and parameter[3][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout.ApiPlayer&gt;'] and parameter[4][@type='int'] and parameter[5][@type='java.util.Map&lt;java.lang.Integer, com.mirilor.xit.gaming.sportsbook.networking.api.contract.dugout.WebSocketSubscriptionParameters&gt;']"
	[Register (".ctor", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/List;ILjava/util/Map;)V", "")]
	public unsafe OddsTabCallsResult (string? featuredEventId, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryData>? oddsData, IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>? playersData, int errorCount, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? subscriptionParameters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java peer is already attached to this wrapper, so a second Java
		// object must not be created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Each of the four reference arguments becomes a JNI local reference that this constructor
		// owns until the finally block frees it.
		IntPtr native_featuredEventId = JNIEnv.NewString (featuredEventId);
		IntPtr native_oddsData = global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryData>.ToLocalJniHandle (oddsData);
		IntPtr native_playersData = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.ToLocalJniHandle (playersData);
		IntPtr native_subscriptionParameters = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.ToLocalJniHandle (subscriptionParameters);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_featuredEventId);
			__args [1] = new JniArgumentValue (native_oddsData);
			__args [2] = new JniArgumentValue (native_playersData);
			// errorCount goes across by value as a JNI int, so there is no reference for it to
			// release.
			__args [3] = new JniArgumentValue (errorCount);
			__args [4] = new JniArgumentValue (native_subscriptionParameters);
			// Creation takes two steps, StartCreateInstance and then FinishCreateInstance. Both
			// must get the same signature and arguments, and they must run in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Map;Ljava/util/List;ILjava/util/Map;)V", ((object) this).GetType (), __args);
			// The wrapper takes over the new local reference here, before FinishCreateInstance
			// runs, so that step sees a wrapper that already has its handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Map;Ljava/util/List;ILjava/util/Map;)V", this, __args);
		} finally {
			// The local references are freed even when construction throws, so JNI local reference
			// slots do not run out in long loops.
			JNIEnv.DeleteLocalRef (native_featuredEventId);
			JNIEnv.DeleteLocalRef (native_oddsData);
			JNIEnv.DeleteLocalRef (native_playersData);
			JNIEnv.DeleteLocalRef (native_subscriptionParameters);
			// Keeps the managed collections reachable until the Java call has returned, so they
			// are not collected while their JNI handles are still in use.
			global::System.GC.KeepAlive (oddsData);
			global::System.GC.KeepAlive (playersData);
			global::System.GC.KeepAlive (subscriptionParameters);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/field[@name='errorCount']"
	public unsafe int ErrorCount {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/method[@name='getErrorCount' and count(parameter)=0]"
		[Register ("getErrorCount", "()I", "")]
		get {
			// Returns the Java int directly. No reference is created, so nothing needs to be
			// released.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getErrorCount.()I", this, null);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/field[@name='featuredEventId']"
	public unsafe string? FeaturedEventId {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/method[@name='getFeaturedEventId' and count(parameter)=0]"
		[Register ("getFeaturedEventId", "()Ljava/lang/String;", "")]
		get {
			// GetString with TransferLocalRef turns the returned Java string into a managed string
			// and frees the local reference. A Java null comes back as null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFeaturedEventId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/field[@name='oddsData']"
	public unsafe global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryData>? OddsData {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/method[@name='getOddsData' and count(parameter)=0]"
		[Register ("getOddsData", "()Ljava/util/Map;", "")]
		get {
			// Wraps the returned Java Map as a managed IDictionary and takes over its local
			// reference. Every read makes a new JNI call and a new wrapper, so callers that read
			// the map often should keep the result.
			return global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryData>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOddsData.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/field[@name='playersData']"
	public unsafe IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>? PlayersData {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/method[@name='getPlayersData' and count(parameter)=0]"
		[Register ("getPlayersData", "()Ljava/util/List;", "")]
		get {
			// Wraps the returned Java List in a managed IList and takes over its local reference.
			// Nothing is cached, so each read repeats the call.
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPlayersData.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/field[@name='subscriptionParameters']"
	public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? SubscriptionParameters {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/method[@name='getSubscriptionParameters' and count(parameter)=0]"
		[Register ("getSubscriptionParameters", "()Ljava/util/Map;", "")]
		get {
			// Same map pattern as OddsData, with Java Integer keys, so lookups need
			// Java.Lang.Integer values rather than plain ints.
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSubscriptionParameters.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/method[@name='component1' and count(parameter)=0]"
	[Register ("component1", "()Ljava/lang/String;", "")]
	public unsafe string? Component1 ()
	{
		// Positional accessor. By return type and position it lines up with the first constructor
		// parameter, featuredEventId.
		return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/method[@name='component2' and count(parameter)=0]"
	[Register ("component2", "()Ljava/util/Map;", "")]
	public unsafe global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryData>? Component2 ()
	{
		// Positional accessor. Its return type matches the second constructor parameter, the
		// subcategory map.
		return global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryData>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/method[@name='component3' and count(parameter)=0]"
	[Register ("component3", "()Ljava/util/List;", "")]
	public unsafe IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>? Component3 ()
	{
		// Positional accessor. Its return type matches the third constructor parameter, the player
		// list.
		return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/method[@name='component4' and count(parameter)=0]"
	[Register ("component4", "()I", "")]
	public unsafe int Component4 ()
	{
		// Positional accessor. It returns an int, like the fourth constructor parameter
		// errorCount, and has no reference to free.
		return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component4.()I", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/method[@name='component5' and count(parameter)=0]"
	[Register ("component5", "()Ljava/util/Map;", "")]
	public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? Component5 ()
	{
		// Positional accessor. Its return type matches the fifth constructor parameter, the
		// subscription map keyed by Java Integer.
		return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage']/class[@name='OddsTabCallsResult']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.redux.teampage.TeamSubcategoryDomain, com.mirilor.xit.gaming.sportsbook.redux.teampage.TeamSubcategoryData&gt;'] and parameter[3][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout.ApiPlayer&gt;'] and parameter[4][@type='int'] and parameter[5][@type='java.util.Map&lt;java.lang.Integer, com.mirilor.xit.gaming.sportsbook.networking.api.contract.dugout.WebSocketSubscriptionParameters&gt;']"
	[Register ("copy", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/List;ILjava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/redux/teampage/OddsTabCallsResult;", "")]
	public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.OddsTabCallsResult Copy (string? featuredEventId, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryData>? oddsData, IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>? playersData, int errorCount, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? subscriptionParameters)
	{
		// Copy marshals its five arguments just as the constructor does, but calls the Java copy
		// method on this instance instead of creating a new peer. The managed signature has no
		// defaults, so a caller who wants to change one value must pass the other four as read
		// from the properties. For example, to raise only the count, pass ErrorCount + 1 in the
		// fourth slot.
		IntPtr native_featuredEventId = JNIEnv.NewString (featuredEventId);
		IntPtr native_oddsData = global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.TeamSubcategoryData>.ToLocalJniHandle (oddsData);
		IntPtr native_playersData = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.ToLocalJniHandle (playersData);
		IntPtr native_subscriptionParameters = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.ToLocalJniHandle (subscriptionParameters);
		try {
			// Slots follow the same order as the constructor: String, Map, List, int, Map.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_featuredEventId);
			__args [1] = new JniArgumentValue (native_oddsData);
			__args [2] = new JniArgumentValue (native_playersData);
			__args [3] = new JniArgumentValue (errorCount);
			__args [4] = new JniArgumentValue (native_subscriptionParameters);
			// The trailing type in the signature is the return type of copy, an object of this
			// same class.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/util/Map;Ljava/util/List;ILjava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/redux/teampage/OddsTabCallsResult;", this, __args);
			// Wraps the Java object returned by copy and takes over its local reference. This code
			// sets nothing on the wrapper it was called on.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.OddsTabCallsResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Freed whether or not the Java copy call throws.
			JNIEnv.DeleteLocalRef (native_featuredEventId);
			JNIEnv.DeleteLocalRef (native_oddsData);
			JNIEnv.DeleteLocalRef (native_playersData);
			JNIEnv.DeleteLocalRef (native_subscriptionParameters);
			// Keeps the managed inputs alive until the Java call is done with their handles.
			global::System.GC.KeepAlive (oddsData);
			global::System.GC.KeepAlive (playersData);
			global::System.GC.KeepAlive (subscriptionParameters);
		}
	}

}

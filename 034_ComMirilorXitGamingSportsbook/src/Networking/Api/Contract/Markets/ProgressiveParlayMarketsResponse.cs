/*
 * Lets .NET code create, read and copy a Java/Kotlin sportsbook markets response object that holds
 * sports, leagues, events, markets, selections, subcategories, a maintain-selections flag, two
 * forms of web-socket subscription parameters and an error status. Every member reaches Java
 * through the static _members table, which is bound to the Java class by its JNI name. The
 * constructor and Copy turn the .NET lists and dictionary into temporary Java local references,
 * pass them with the bool and the ErrorStatus handle in a ten-slot argument array, and release
 * those references in a finally block. Getters and ComponentN methods call Java methods
 * nonvirtually by signature string and wrap the returned local reference, handing ownership of it
 * to the new wrapper. The nested Companion exposes Default, which asks the Java side for a default
 * response instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers;
using Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout;
using Java.Interop;
using Kotlin.Jvm.Internal;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets {
  [global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/ProgressiveParlayMarketsResponse", DoNotGenerateAcw=true)]
  public sealed partial class ProgressiveParlayMarketsResponse : global::Java.Lang.Object {

    /// <summary>
    /// Returns the JNI handle of the Java class that _members resolved from its class name. The
    /// getter reads the same handle as ThresholdClass.
    /// </summary>
    internal new static nint class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Hands the shared static _members table to the base Java.Lang.Object, so the base resolves
    /// fields and methods against this Java class.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Reports the Java class handle and, below, the .NET type that this wrapper binds, both taken
    /// from _members, so the base class sees this class's own binding rather than an ancestor's.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override nint ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps a Java reference that already exists. transfer tells the base whether this wrapper
    /// takes over the reference (for example TransferLocalRef) or leaves it with the caller.
    /// </summary>
    internal ProgressiveParlayMarketsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Creates a new Java response from ten values. The argument order must match the JNI
    /// signature: six lists, the Z flag, a Map, one more List, then ErrorStatus.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;ZLjava/util/Map;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", "")]
    public unsafe ProgressiveParlayMarketsResponse (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>? sports, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>? leagues, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>? events, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? markets, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? selections, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>? subcategories, bool maintainSelections, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? subscriptionPartials, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? subscriptionPartialsList, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? errorStatus) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // If a handle is already attached, a Java object already backs this peer, so returning here
      // stops a second Java object from being created for the same wrapper.
      if (Handle != IntPtr.Zero)
        return;

      // Each collection is turned into a Java local reference before the call. These references
      // belong to this constructor, and the finally block frees every one of them.
      IntPtr native_sports = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>.ToLocalJniHandle (sports);
      IntPtr native_leagues = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.ToLocalJniHandle (leagues);
      IntPtr native_events = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.ToLocalJniHandle (events);
      IntPtr native_markets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.ToLocalJniHandle (markets);
      IntPtr native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.ToLocalJniHandle (selections);
      IntPtr native_subcategories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>.ToLocalJniHandle (subcategories);
      IntPtr native_subscriptionPartials = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.ToLocalJniHandle (subscriptionPartials);
      IntPtr native_subscriptionPartialsList = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.ToLocalJniHandle (subscriptionPartialsList);
      try {
        // The ten stack slots match the ten parameters of the signature by position. For example,
        // slot 6 carries maintainSelections for the Z entry and slot 7 carries the Map; swapping
        // any two would hand Java a value of the wrong type.
        JniArgumentValue* __args = stackalloc JniArgumentValue [10];
        __args [0] = new JniArgumentValue (native_sports);
        __args [1] = new JniArgumentValue (native_leagues);
        __args [2] = new JniArgumentValue (native_events);
        __args [3] = new JniArgumentValue (native_markets);
        __args [4] = new JniArgumentValue (native_selections);
        __args [5] = new JniArgumentValue (native_subcategories);
        __args [6] = new JniArgumentValue (maintainSelections);
        __args [7] = new JniArgumentValue (native_subscriptionPartials);
        __args [8] = new JniArgumentValue (native_subscriptionPartialsList);
        // errorStatus is passed as its wrapper's existing handle, not as a new local reference, so
        // it is not deleted in finally. A null errorStatus becomes a zero handle, which Java sees
        // as null.
        __args [9] = new JniArgumentValue (errorStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object)errorStatus).Handle);
        // StartCreateInstance begins creating the Java object for this signature and runtime type.
        // SetHandle then binds the returned local reference to this peer, taking ownership of it,
        // before FinishCreateInstance completes construction with the same arguments.
        var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;ZLjava/util/Map;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", this.GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        	_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;ZLjava/util/Map;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", this, __args);
      } finally {
        // Frees the eight temporary local references whether the Java call succeeded or threw.
        // Without this, repeated construction on one thread would keep filling the JNI local
        // reference table.
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sports);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagues);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_events);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markets);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selections);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subcategories);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionPartials);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionPartialsList);
        // Keeps each managed argument reachable until the JNI call has returned. Otherwise a
        // wrapper such as errorStatus could be collected and finalized, releasing its handle while
        // Java is still using it.
        GC.KeepAlive (sports);
        GC.KeepAlive (leagues);
        GC.KeepAlive (events);
        GC.KeepAlive (markets);
        GC.KeepAlive (selections);
        GC.KeepAlive (subcategories);
        GC.KeepAlive (subscriptionPartials);
        GC.KeepAlive (subscriptionPartialsList);
        GC.KeepAlive (errorStatus);
      }
    }

    /// <summary>
    /// A single table shared by every instance of this class. Each __id string below is looked up
    /// through it by method name and JNI signature.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/ProgressiveParlayMarketsResponse", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.ProgressiveParlayMarketsResponse));

    /// <summary>
    /// Calls getErrorStatus nonvirtually and wraps the result with GetObject, which takes ownership
    /// of the returned local reference.
    /// </summary>
    public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus ErrorStatus {
      [global::Android.Runtime.RegisterAttribute ("getErrorStatus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;", "")]
      get {
        const string __id = "getErrorStatus.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }
    /// <summary>
    /// Each read crosses JNI again and builds a new JavaList wrapper around the returned list. When
    /// a loop reads this value many times, read it once into a local.
    /// </summary>
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event> Events {
      [global::Android.Runtime.RegisterAttribute ("getEvents", "()Ljava/util/List;", "")]
      get {
        const string __id = "getEvents.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }
    /// <summary>
    /// Reads the leagues list through getLeagues. Like every list getter here, it wraps the
    /// returned local reference and takes ownership of it.
    /// </summary>
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League> Leagues {
      [global::Android.Runtime.RegisterAttribute ("getLeagues", "()Ljava/util/List;", "")]
      get {
        const string __id = "getLeagues.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }
    /// <summary>
    /// Returns the Java primitive boolean directly, so there is no reference to wrap or free.
    /// </summary>
    public unsafe bool MaintainSelections {
      [global::Android.Runtime.RegisterAttribute ("getMaintainSelections", "()Z", "")]
      get {
        const string __id = "getMaintainSelections.()Z";
        var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        return __rm;
      }
    }
    /// <summary>
    /// Reads the markets list through getMarkets on every access.
    /// </summary>
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market> Markets {
      [global::Android.Runtime.RegisterAttribute ("getMarkets", "()Ljava/util/List;", "")]
      get {
        const string __id = "getMarkets.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }
    /// <summary>
    /// Reads the selections list through getSelections on every access.
    /// </summary>
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection> Selections {
      [global::Android.Runtime.RegisterAttribute ("getSelections", "()Ljava/util/List;", "")]
      get {
        const string __id = "getSelections.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }
    /// <summary>
    /// Reads the sports list through getSports. The same Java list is also reachable positionally
    /// through Component1.
    /// </summary>
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport> Sports {
      [global::Android.Runtime.RegisterAttribute ("getSports", "()Ljava/util/List;", "")]
      get {
        const string __id = "getSports.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }
    /// <summary>
    /// Reads the subcategories list through getSubcategories on every access.
    /// </summary>
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory> Subcategories {
      [global::Android.Runtime.RegisterAttribute ("getSubcategories", "()Ljava/util/List;", "")]
      get {
        const string __id = "getSubcategories.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }
    /// <summary>
    /// Wraps the Java Map returned by getSubscriptionPartials as a string-keyed JavaDictionary of
    /// WebSocketSubscriptionParameters.
    /// </summary>
    public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters> SubscriptionPartials {
      [global::Android.Runtime.RegisterAttribute ("getSubscriptionPartials", "()Ljava/util/Map;", "")]
      get {
        const string __id = "getSubscriptionPartials.()Ljava/util/Map;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }
    /// <summary>
    /// Holds the same parameter type as SubscriptionPartials but as a Java List, which Java returns
    /// through a separate getter.
    /// </summary>
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters> SubscriptionPartialsList {
      [global::Android.Runtime.RegisterAttribute ("getSubscriptionPartialsList", "()Ljava/util/List;", "")]
      get {
        const string __id = "getSubscriptionPartialsList.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// The ComponentN methods follow the Kotlin data-class convention of positional accessors.
    /// Position N is the Nth constructor parameter, so Component1 yields sports, the same value the
    /// Sports property reads through a different Java method.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component1", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport> Component1 ()
    {
      const string __id = "component1.()Ljava/util/List;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Component10 is the tenth constructor parameter, errorStatus. Its result is wrapped with
    /// GetObject like the ErrorStatus property.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component10", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;", "")]
    public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus Component10 ()
    {
      const string __id = "component10.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Position 2 is leagues.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component2", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League> Component2 ()
    {
      const string __id = "component2.()Ljava/util/List;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Position 3 is events.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component3", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event> Component3 ()
    {
      const string __id = "component3.()Ljava/util/List;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Position 4 is markets.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component4", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market> Component4 ()
    {
      const string __id = "component4.()Ljava/util/List;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Position 5 is selections.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component5", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection> Component5 ()
    {
      const string __id = "component5.()Ljava/util/List;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Position 6 is subcategories, the last of the six leading lists.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component6", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory> Component6 ()
    {
      const string __id = "component6.()Ljava/util/List;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Position 7 is the maintainSelections flag, returned as a primitive boolean with no reference
    /// to free.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component7", "()Z", "")]
    public unsafe bool Component7 ()
    {
      const string __id = "component7.()Z";
      var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
      return __rm;
    }

    /// <summary>
    /// Position 8 is the subscription map, matching the Map entry in the constructor signature.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component8", "()Ljava/util/Map;", "")]
    public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters> Component8 ()
    {
      const string __id = "component8.()Ljava/util/Map;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Position 9 is the subscription list that follows the map.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("component9", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters> Component9 ()
    {
      const string __id = "component9.()Ljava/util/List;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Calls the Kotlin data-class copy, which returns a different Java object built from the ten
    /// values given. This .NET method has no defaults, so to change one field, pass the current
    /// values from the getters for all the others.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("copy", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;ZLjava/util/Map;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/ProgressiveParlayMarketsResponse;", "")]
    public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.ProgressiveParlayMarketsResponse Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>? sports, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>? leagues, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>? events, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? markets, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? selections, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>? subcategories, bool maintainSelections, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? subscriptionPartials, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? subscriptionPartialsList, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? errorStatus)
    {
      // The id joins the Java method name and its full JNI signature. Both must match the Java
      // class exactly, or the method lookup fails when the call is made.
      const string __id = "copy.(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;ZLjava/util/Map;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/ProgressiveParlayMarketsResponse;";
      // Converts each collection to a temporary local reference, exactly as the constructor does,
      // and the finally block below frees them.
      IntPtr native_sports = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>.ToLocalJniHandle (sports);
      IntPtr native_leagues = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.ToLocalJniHandle (leagues);
      IntPtr native_events = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.ToLocalJniHandle (events);
      IntPtr native_markets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.ToLocalJniHandle (markets);
      IntPtr native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.ToLocalJniHandle (selections);
      IntPtr native_subcategories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>.ToLocalJniHandle (subcategories);
      IntPtr native_subscriptionPartials = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.ToLocalJniHandle (subscriptionPartials);
      IntPtr native_subscriptionPartialsList = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.ToLocalJniHandle (subscriptionPartialsList);
      try {
        // Fills the slots in the same positional order as the constructor. Slot 6 is the bool and
        // slot 9 is the ErrorStatus handle, or zero when errorStatus is null.
        JniArgumentValue* __args = stackalloc JniArgumentValue [10];
        __args [0] = new JniArgumentValue (native_sports);
        __args [1] = new JniArgumentValue (native_leagues);
        __args [2] = new JniArgumentValue (native_events);
        __args [3] = new JniArgumentValue (native_markets);
        __args [4] = new JniArgumentValue (native_selections);
        __args [5] = new JniArgumentValue (native_subcategories);
        __args [6] = new JniArgumentValue (maintainSelections);
        __args [7] = new JniArgumentValue (native_subscriptionPartials);
        __args [8] = new JniArgumentValue (native_subscriptionPartialsList);
        __args [9] = new JniArgumentValue (errorStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object)errorStatus).Handle);
        // Invokes copy nonvirtually with this instance as the receiver. GetObject then takes
        // ownership of the returned local reference for the new response wrapper.
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.ProgressiveParlayMarketsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Releases the temporary references even when the Java call throws, and also after the
        // return value has been computed.
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sports);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagues);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_events);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markets);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selections);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subcategories);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionPartials);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionPartialsList);
        // Keeps the managed arguments reachable until copy has returned, so no wrapper's handle is
        // released while Java reads it.
        GC.KeepAlive (sports);
        GC.KeepAlive (leagues);
        GC.KeepAlive (events);
        GC.KeepAlive (markets);
        GC.KeepAlive (selections);
        GC.KeepAlive (subcategories);
        GC.KeepAlive (subscriptionPartials);
        GC.KeepAlive (subscriptionPartialsList);
        GC.KeepAlive (errorStatus);
      }
    }

    [global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/ProgressiveParlayMarketsResponse$Companion", DoNotGenerateAcw=true)]
    public sealed partial class Companion : global::Java.Lang.Object {

      /// <summary>
      /// Returns the JNI class handle of the nested Companion class, resolved by its own _members
      /// table.
      /// </summary>
      internal new static nint class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      /// <summary>
      /// The Companion supplies its own peer-members table, separate from the outer class's.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      /// <summary>
      /// Reports the Companion's own class handle, so the base binds to this nested class.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
      protected override nint ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      /// <summary>
      /// Reports the managed Companion type recorded in its _members table.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      /// <summary>
      /// Wraps an existing Java Companion reference according to the transfer mode.
      /// </summary>
      internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      /// <summary>
      /// Matches a Kotlin constructor that takes a DefaultConstructorMarker parameter. The marker
      /// is only passed through to Java.
      /// </summary>
      [global::Android.Runtime.RegisterAttribute (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
      public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        // If a handle is already attached, returns without creating a second Java object.
        if (Handle != IntPtr.Zero)
          return;

        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [1];
          // A null marker is passed as a zero handle, which Java receives as null.
          __args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object)_constructor_marker).Handle);
          var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
          SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        	// FinishCreateInstance completes construction only after SetHandle has bound the new
        	// local reference to this peer.
        	_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
        } finally {
          // Keeps the marker's wrapper alive until construction has finished with its handle.
          GC.KeepAlive (_constructor_marker);
        }
      }

      /// <summary>
      /// A table keyed by the Java class name of the Companion, separate from the outer class's
      /// _members.
      /// </summary>
      static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/ProgressiveParlayMarketsResponse$Companion", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.ProgressiveParlayMarketsResponse.Companion));

      /// <summary>
      /// Asks the Java Companion for a default response instance.
      /// </summary>
      [global::Android.Runtime.RegisterAttribute ("default", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/ProgressiveParlayMarketsResponse;", "")]
      public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.ProgressiveParlayMarketsResponse Default ()
      {
        const string __id = "default.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/ProgressiveParlayMarketsResponse;";
        // Calls default nonvirtually with no arguments, so no local references need freeing.
        // GetObject takes ownership of the returned reference and wraps it as a response.
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.ProgressiveParlayMarketsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }
  }
}

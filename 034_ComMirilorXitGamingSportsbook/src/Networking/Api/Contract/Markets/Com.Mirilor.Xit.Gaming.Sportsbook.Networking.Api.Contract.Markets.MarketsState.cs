/*
 * Exposes a Java-side sportsbook state object to managed code through JNI; the object holds ten
 * collections, namely eight lists, one string-keyed map and one set. Every member forwards to the
 * Java class through the static _members table, and no managed field keeps any collection data, so
 * each read crosses into Java again. The public constructor and Copy convert managed collections
 * into temporary Java local references, pass them in the order of the JNI signature, and then
 * release them. The property getters and ComponentN methods call a Java accessor and wrap the
 * reference it returns. The nested Companion class forwards to the Java companion's factory
 * methods, which build a MarketsState with no input, from a MarketsResponse, or from a
 * ProgressiveParlayMarketsResponse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout;
using Java.Interop;
using Java.Lang;
using Kotlin.Jvm.Internal;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets {
  // Metadata.xml XPath class reference: path="/package/class[@name='MarketsState']"
  [global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsState", DoNotGenerateAcw=true)]
  public sealed partial class MarketsState : global::Java.Lang.Object {
    /// <summary>
    /// Raw JNI handle of the bound Java class, read from _members. The `new` modifier hides the
    /// base class_ref, so code that asks this type for its class gets MarketsState rather than
    /// java.lang.Object.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        // The handle belongs to the peer type that _members resolved from its class name. It is
        // not a reference created here, so nothing in this class deletes it.
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Gives the base Java.Lang.Object this type's own member table, so lookups made through the
    /// base class resolve against the MarketsState Java class. The attributes only hide this
    /// plumbing from debugger views and editor completion.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Class handle that the base object uses as its dispatch threshold. It comes from the same
    /// _members table, so it always names the same Java class as every call in this wrapper.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Managed counterpart of ThresholdClass: the managed type that _members was registered with,
    /// which is MarketsState itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// The single static table that binds this wrapper to the Java class by its JNI name. Every
    /// constructor, getter and method below resolves its JNI method ID through it, so the name
    /// string must match the Java class exactly or each lookup fails.
    /// </summary>
    static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsState", typeof (MarketsState));
    /// <summary>
    /// Wraps a Java object that already exists instead of creating one. The transfer argument
    /// decides whether the wrapper takes over the given reference, as with TransferLocalRef, or
    /// leaves it with the caller, as with DoNotTransfer. The runtime calls this signature when a
    /// Java MarketsState reaches managed code.
    /// </summary>
    internal MarketsState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    // Metadata.xml XPath constructor reference: path="/package/class[@name='MarketsState']/constructor[@name='MarketsState' and count(parameter)=10 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.util.List'] and parameter[6][@type='java.util.List'] and parameter[7][@type='java.util.List'] and parameter[8][@type='java.util.Map'] and parameter[9][@type='java.util.Set'] and parameter[10][@type='java.util.List']]"
    [global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/Map;Ljava/util/Set;Ljava/util/List;)V", "")]
    public unsafe MarketsState (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>? sports, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>? leagues, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>? events, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? markets, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? selections, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category>? categories, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>? subcategories, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? subscriptionPartials, global::System.Collections.Generic.ICollection<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? subscriptionPartialsSet, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketStateGrouping>? groupings)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // Builds a new Java MarketsState from ten managed collections. The base call starts with
        // no handle. If one is already set at this point, a Java instance already exists for this
        // wrapper, and returning early avoids creating a second one.
        if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
            return;

        // Converts each managed collection into a Java collection and keeps a JNI local reference
        // to it. These references are temporaries of this constructor and are released in the
        // finally block after the Java constructor has run.
        IntPtr native_sports = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>.ToLocalJniHandle (sports);
        IntPtr native_leagues = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.ToLocalJniHandle (leagues);
        IntPtr native_events = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.ToLocalJniHandle (events);
        IntPtr native_markets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.ToLocalJniHandle (markets);
        IntPtr native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.ToLocalJniHandle (selections);
        IntPtr native_categories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category>.ToLocalJniHandle (categories);
        IntPtr native_subcategories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>.ToLocalJniHandle (subcategories);
        // The map and the set use JavaDictionary and JavaSet so their Java types match the Map and
        // Set slots of the signature. A List handle in either slot would not fit the Java
        // parameter types.
        IntPtr native_subscriptionPartials = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.ToLocalJniHandle (subscriptionPartials);
        IntPtr native_subscriptionPartialsSet = global::Android.Runtime.JavaSet<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.ToLocalJniHandle (subscriptionPartialsSet);
        // The groupings list is converted last, but it still goes into the tenth argument slot.
        // The order of conversion does not matter; only the order of the __args slots has to match
        // the signature.
        IntPtr native_groupings = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketStateGrouping>.ToLocalJniHandle (groupings);
        try {
            // Ten argument slots on the stack, filled in signature order: 0 is sports through 6
            // subcategories, 7 is the map, 8 the set and 9 groupings. Java erases element types,
            // so swapping two of the List slots would not be caught by JNI; the wrong collection
            // would arrive silently.
            JniArgumentValue* __args = stackalloc JniArgumentValue [10];
            __args [0] = new JniArgumentValue (native_sports);
            __args [1] = new JniArgumentValue (native_leagues);
            __args [2] = new JniArgumentValue (native_events);
            __args [3] = new JniArgumentValue (native_markets);
            __args [4] = new JniArgumentValue (native_selections);
            __args [5] = new JniArgumentValue (native_categories);
            __args [6] = new JniArgumentValue (native_subcategories);
            __args [7] = new JniArgumentValue (native_subscriptionPartials);
            __args [8] = new JniArgumentValue (native_subscriptionPartialsSet);
            __args [9] = new JniArgumentValue (native_groupings);
            // StartCreateInstance uses this.GetType() together with the constructor signature to
            // obtain a reference for the new Java object. The same signature string must appear in
            // FinishCreateInstance.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/Map;Ljava/util/Set;Ljava/util/List;)V", this.GetType (), __args);
            // Binds this wrapper to the new Java object. TransferLocalRef hands that local
            // reference to the wrapper, so it is not among the references deleted in the finally
            // block.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction using the same signature and argument block. Any Java
            // exception thrown here still reaches the finally block below before it propagates.
            _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/Map;Ljava/util/Set;Ljava/util/List;)V", this, __args);
        } finally {
            // Deletes the ten temporary local references on every path, including when
            // construction throws. Local references are a limited per-thread resource, so leaving
            // them would let them pile up across repeated constructions.
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sports);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagues);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_events);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markets);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selections);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categories);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subcategories);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionPartials);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionPartialsSet);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupings);
            // Keeps each managed collection reachable until after the Java call. Without this, one
            // could be collected while its converted Java counterpart was still being read.
            GC.KeepAlive (sports);
            GC.KeepAlive (leagues);
            GC.KeepAlive (events);
            GC.KeepAlive (markets);
            GC.KeepAlive (selections);
            GC.KeepAlive (categories);
            GC.KeepAlive (subcategories);
            GC.KeepAlive (subscriptionPartials);
            GC.KeepAlive (subscriptionPartialsSet);
            GC.KeepAlive (groupings);
        }
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='getCategories' and count(parameter)=0]"
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category>? Categories {
        // Binds the getter to the Java getCategories method, which takes no arguments and returns
        // a java.util.List. The result is the sixth collection, matching the categories
        // constructor parameter and Component6.
        [Register ("getCategories", "()Ljava/util/List;", "")]
        get {
            // The key joins the Java method name and its JNI signature. _members resolves the
            // method ID from this key, so a typo in either part fails at lookup time, not at
            // compile time.
            const string __id = "getCategories.()Ljava/util/List;";
            // A nonvirtual call with no arguments runs MarketsState's own getCategories. Java-side
            // overrides are bypassed.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // Wraps the returned reference as a managed IList and takes ownership of it through
            // TransferLocalRef. Each read of this property repeats the JNI call, so store the
            // result in a local when reading it inside a loop.
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='getEvents' and count(parameter)=0]"
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>? Events {
        // Java getEvents returns the third collection, whose type matches the events constructor
        // parameter and Component3.
        [Register ("getEvents", "()Ljava/util/List;", "")]
        get {
            const string __id = "getEvents.()Ljava/util/List;";
            // Same pattern as the other getters: a nonvirtual call on this instance with no
            // arguments, keyed by name plus signature in __id.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // The list is declared nullable, so callers must handle a null result before they
            // enumerate events.
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='getGroupings' and count(parameter)=0]"
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketStateGrouping>? Groupings {
        // Java getGroupings returns the tenth collection, the only list that follows the map and
        // the set in the constructor signature. It matches Component10.
        [Register ("getGroupings", "()Ljava/util/List;", "")]
        get {
            const string __id = "getGroupings.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // The element type is MarketStateGrouping. The generic argument here must stay in step
            // with the groupings parameter of the constructor and Copy so that values read and
            // passed back round-trip.
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketStateGrouping>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='getLeagues' and count(parameter)=0]"
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>? Leagues {
        // Java getLeagues returns the second collection, matching the leagues constructor
        // parameter and Component2.
        [Register ("getLeagues", "()Ljava/util/List;", "")]
        get {
            const string __id = "getLeagues.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // The returned IList wraps a Java list, so its contents reflect the Java object at the
            // time of the call, not a managed copy kept in this class.
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='getMarkets' and count(parameter)=0]"
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? Markets {
        // Java getMarkets returns the fourth collection, matching the markets constructor
        // parameter and Component4.
        [Register ("getMarkets", "()Ljava/util/List;", "")]
        get {
            const string __id = "getMarkets.()Ljava/util/List;";
            // No argument block is passed (null), which is correct for a zero-parameter accessor.
            // Passing arguments here would not match the ()Ljava/util/List; signature.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='getSelections' and count(parameter)=0]"
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? Selections {
        // Java getSelections returns the fifth collection, matching the selections constructor
        // parameter and Component5.
        [Register ("getSelections", "()Ljava/util/List;", "")]
        get {
            const string __id = "getSelections.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // As with every getter here, the local reference returned by the call is owned by the
            // wrapper afterwards, so it is not deleted by hand.
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='getSports' and count(parameter)=0]"
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>? Sports {
        // Java getSports returns the first collection, matching the sports constructor parameter
        // and Component1. This property and Component1 declare the same return type.
        [Register ("getSports", "()Ljava/util/List;", "")]
        get {
            const string __id = "getSports.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='getSubcategories' and count(parameter)=0]"
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>? Subcategories {
        // Java getSubcategories returns the seventh collection, the last of the leading run of
        // seven lists. It matches Component7.
        [Register ("getSubcategories", "()Ljava/util/List;", "")]
        get {
            const string __id = "getSubcategories.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='getSubscriptionPartials' and count(parameter)=0]"
    public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? SubscriptionPartials {
        // Java getSubscriptionPartials returns a java.util.Map, the eighth slot of the
        // constructor. It matches Component8.
        [Register ("getSubscriptionPartials", "()Ljava/util/Map;", "")]
        get {
            const string __id = "getSubscriptionPartials.()Ljava/util/Map;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // JavaDictionary exposes the Java map as an IDictionary keyed by string, with
            // WebSocketSubscriptionParameters values. Key lookups and enumeration go through the
            // Java map.
            return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='getSubscriptionPartialsSet' and count(parameter)=0]"
    public unsafe global::System.Collections.Generic.ICollection<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? SubscriptionPartialsSet {
        // Java getSubscriptionPartialsSet returns a java.util.Set, the ninth constructor slot. It
        // matches Component9 and holds the same value type as the map.
        [Register ("getSubscriptionPartialsSet", "()Ljava/util/Set;", "")]
        get {
            const string __id = "getSubscriptionPartialsSet.()Ljava/util/Set;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // JavaSet surfaces the Java set as an ICollection. Managed callers get no set-specific
            // API, but duplicates are still governed by the Java set's equality rules.
            return global::Android.Runtime.JavaSet<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='component1' and count(parameter)=0]"
    [Register ("component1", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>? Component1 ()
    {
        // Calls the Java component1 accessor. Its return type matches the first constructor
        // parameter (sports), which fits the Kotlin convention of numbering positional accessors
        // for destructuring.
        const string __id = "component1.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        // Wrapped in the same way as the Sports property: a new JNI call each time and ownership
        // of the returned local reference.
        return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='component10' and count(parameter)=0]"
    [Register ("component10", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketStateGrouping>? Component10 ()
    {
        // Methods are ordered by name, so component10 appears before component2. The number, not
        // the position in this class, decides the constructor slot it mirrors, here the tenth slot
        // (groupings).
        const string __id = "component10.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketStateGrouping>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='component2' and count(parameter)=0]"
    [Register ("component2", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>? Component2 ()
    {
        // component2 has the same return type as the second constructor parameter (leagues).
        const string __id = "component2.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='component3' and count(parameter)=0]"
    [Register ("component3", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>? Component3 ()
    {
        // component3 has the same return type as the third constructor parameter (events).
        const string __id = "component3.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='component4' and count(parameter)=0]"
    [Register ("component4", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? Component4 ()
    {
        // component4 has the same return type as the fourth constructor parameter (markets).
        const string __id = "component4.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='component5' and count(parameter)=0]"
    [Register ("component5", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? Component5 ()
    {
        // component5 has the same return type as the fifth constructor parameter (selections).
        const string __id = "component5.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='component6' and count(parameter)=0]"
    [Register ("component6", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category>? Component6 ()
    {
        // component6 has the same return type as the sixth constructor parameter (categories).
        const string __id = "component6.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='component7' and count(parameter)=0]"
    [Register ("component7", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>? Component7 ()
    {
        // component7 has the same return type as the seventh constructor parameter
        // (subcategories).
        const string __id = "component7.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='component8' and count(parameter)=0]"
    [Register ("component8", "()Ljava/util/Map;", "")]
    public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? Component8 ()
    {
        // component8 returns a java.util.Map, wrapped as IDictionary. Its type matches the eighth
        // constructor parameter (subscriptionPartials).
        const string __id = "component8.()Ljava/util/Map;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='component9' and count(parameter)=0]"
    [Register ("component9", "()Ljava/util/Set;", "")]
    public unsafe global::System.Collections.Generic.ICollection<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? Component9 ()
    {
        // component9 returns a java.util.Set, wrapped as ICollection. Its type matches the ninth
        // constructor parameter (subscriptionPartialsSet).
        const string __id = "component9.()Ljava/util/Set;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.JavaSet<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/method[@name='copy' and count(parameter)=10 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.util.List'] and parameter[6][@type='java.util.List'] and parameter[7][@type='java.util.List'] and parameter[8][@type='java.util.Map'] and parameter[9][@type='java.util.Set'] and parameter[10][@type='java.util.List']]"
    [Register ("copy", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/Map;Ljava/util/Set;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsState;", "")]
    public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState? Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>? sports, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>? leagues, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>? events, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>? markets, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? selections, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category>? categories, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>? subcategories, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? subscriptionPartials, global::System.Collections.Generic.ICollection<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>? subscriptionPartialsSet, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketStateGrouping>? groupings)
    {
        // Calls the Java copy method on this instance with ten collections and returns the
        // MarketsState it produces. Arguments use the same order and marshaling as the public
        // constructor. The key holds the full signature, including the return type.
        const string __id = "copy.(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/Map;Ljava/util/Set;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsState;";

        // Each argument becomes a temporary Java local reference owned by this method and released
        // in the finally block. These are the same conversions as in the constructor, slot for
        // slot.
        IntPtr native_sports = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Sport>.ToLocalJniHandle (sports);
        IntPtr native_leagues = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.League>.ToLocalJniHandle (leagues);
        IntPtr native_events = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Event>.ToLocalJniHandle (events);
        IntPtr native_markets = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Market>.ToLocalJniHandle (markets);
        IntPtr native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.ToLocalJniHandle (selections);
        IntPtr native_categories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category>.ToLocalJniHandle (categories);
        IntPtr native_subcategories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Subcategory>.ToLocalJniHandle (subcategories);
        IntPtr native_subscriptionPartials = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.ToLocalJniHandle (subscriptionPartials);
        IntPtr native_subscriptionPartialsSet = global::Android.Runtime.JavaSet<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>.ToLocalJniHandle (subscriptionPartialsSet);
        IntPtr native_groupings = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketStateGrouping>.ToLocalJniHandle (groupings);
        try {
            // The slot order must match the copy signature: seven lists, then the map at index 7,
            // the set at index 8 and groupings at index 9.
            JniArgumentValue* __args = stackalloc JniArgumentValue [10];
            __args [0] = new JniArgumentValue (native_sports);
            __args [1] = new JniArgumentValue (native_leagues);
            __args [2] = new JniArgumentValue (native_events);
            __args [3] = new JniArgumentValue (native_markets);
            __args [4] = new JniArgumentValue (native_selections);
            __args [5] = new JniArgumentValue (native_categories);
            __args [6] = new JniArgumentValue (native_subcategories);
            __args [7] = new JniArgumentValue (native_subscriptionPartials);
            __args [8] = new JniArgumentValue (native_subscriptionPartialsSet);
            __args [9] = new JniArgumentValue (native_groupings);
            // A nonvirtual call with this as the receiver and the ten-slot argument block.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
            // GetObject wraps the returned reference, reusing an existing managed peer if the Java
            // object already has one. Because the return sits inside try, the finally block runs
            // only after the result has been wrapped.
            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            // Releases the ten temporary argument references whether copy returns or throws. The
            // returned object's reference is not among them, since GetObject took ownership of it.
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sports);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagues);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_events);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markets);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selections);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categories);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subcategories);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionPartials);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subscriptionPartialsSet);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupings);
            // Keeps each managed argument reachable until the Java copy call has finished with its
            // converted counterpart.
            GC.KeepAlive (sports);
            GC.KeepAlive (leagues);
            GC.KeepAlive (events);
            GC.KeepAlive (markets);
            GC.KeepAlive (selections);
            GC.KeepAlive (categories);
            GC.KeepAlive (subcategories);
            GC.KeepAlive (subscriptionPartials);
            GC.KeepAlive (subscriptionPartialsSet);
            GC.KeepAlive (groupings);
        }
    }

    // Metadata.xml XPath class reference: path="/package/class[@name='MarketsState']/class[@name='Companion']"
    [global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsState$Companion", DoNotGenerateAcw=true)]
    public sealed partial class Companion : global::Java.Lang.Object {
      /// <summary>
      /// Handle of the separate Java class MarketsState$Companion, not of MarketsState. The nested
      /// wrapper keeps its own member table, so its lookups target that class.
      /// </summary>
      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      /// <summary>
      /// Returns the companion's own _members, so base-class lookups on a Companion resolve against
      /// MarketsState$Companion.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      /// <summary>
      /// Dispatch threshold for the companion wrapper, taken from its own _members table.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      /// <summary>
      /// Managed type registered for the companion, which is MarketsState.Companion.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      /// <summary>
      /// The $ in the JNI name is how Java names a nested class. This table is distinct from the
      /// outer class's _members, and the two must not be mixed up.
      /// </summary>
      static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsState$Companion", typeof (MarketsState.Companion));
      /// <summary>
      /// Wraps an existing Java companion object; transfer decides who owns the given reference, as
      /// for the outer class.
      /// </summary>
      internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      // Metadata.xml XPath constructor reference: path="/package/class[@name='MarketsState']/class[@name='Companion']/constructor[@name='MarketsState.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
      [Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
      public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
              : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
          // Creates a Java companion through its constructor that takes a Kotlin
          // DefaultConstructorMarker. If a handle is already set, a Java instance already exists
          // for this wrapper, and no second one is made.
          if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
              return;

          try {
              JniArgumentValue* __args = stackalloc JniArgumentValue [1];
              // A null marker is passed as a zero handle; otherwise the marker's own handle is
              // passed. No temporary reference is created, so none needs deleting afterwards.
              __args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
              var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
              // The companion wrapper takes ownership of the new object's local reference, just as
              // the outer constructor does.
              SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
              _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
          } finally {
              // Keeps the marker's wrapper reachable until the Java constructor has used its
              // handle.
              GC.KeepAlive (_constructor_marker);
          }
      }

      // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/class[@name='Companion']/method[@name='default' and count(parameter)=0]"
      [Register ("default", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsState;", "")]
      public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState? Default ()
      {
          // Calls the companion's Java default method, which takes no arguments and returns a
          // MarketsState.
          const string __id = "default.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsState;";
          // The call runs on this Companion instance, so the wrapper must be bound to a Java
          // companion object for the call to have a receiver.
          var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
          // Wraps the result with GetObject and takes ownership of its local reference. The return
          // type is nullable.
          return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }

      // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/class[@name='Companion']/method[@name='fromMarketsResponse' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.MarketsResponse']]"
      [Register ("fromMarketsResponse", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsResponse;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsState;", "")]
      public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState? FromMarketsResponse (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsResponse? response)
      {
          // Passes a MarketsResponse to the companion's fromMarketsResponse and wraps the
          // MarketsState it returns.
          const string __id = "fromMarketsResponse.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsResponse;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsState;";
          try {
              JniArgumentValue* __args = stackalloc JniArgumentValue [1];
              // A null response is sent as a zero handle instead of throwing on the managed side.
              // How Java then treats that null depends on the Java method.
              __args [0] = new JniArgumentValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
              var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
              // The result is wrapped inside try, so the KeepAlive in finally runs only after the
              // returned reference has been taken over.
              return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
          } finally {
              // Keeps response reachable until the Java call has finished. Without this, its
              // wrapper could be collected after its Handle was read but before Java used it.
              GC.KeepAlive (response);
          }
      }

      // Metadata.xml XPath method reference: path="/package/class[@name='MarketsState']/class[@name='Companion']/method[@name='toMarketsState' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.ProgressiveParlayMarketsResponse']]"
      [Register ("toMarketsState", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/ProgressiveParlayMarketsResponse;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsState;", "")]
      public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState? ToMarketsState (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.ProgressiveParlayMarketsResponse? _this_toMarketsState)
      {
          // Passes the ProgressiveParlayMarketsResponse given in _this_toMarketsState to the
          // companion's Java toMarketsState and wraps the MarketsState it returns.
          const string __id = "toMarketsState.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/ProgressiveParlayMarketsResponse;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketsState;";
          try {
              JniArgumentValue* __args = stackalloc JniArgumentValue [1];
              // Same null handling as FromMarketsResponse: a null input becomes a zero handle, and
              // otherwise the input's existing handle is passed without creating a new reference.
              __args [0] = new JniArgumentValue (_this_toMarketsState == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this_toMarketsState).Handle);
              var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
              // The returned local reference is owned by the new wrapper from GetObject and is not
              // deleted here.
              return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
          } finally {
              // Keeps the input reachable until after the Java call, mirroring
              // FromMarketsResponse.
              GC.KeepAlive (_this_toMarketsState);
          }
      }

    }

  }
}

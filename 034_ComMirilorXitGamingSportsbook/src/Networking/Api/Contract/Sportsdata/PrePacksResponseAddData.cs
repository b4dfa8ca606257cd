/*
 * Wraps a Java object holding three lists (PrePackEvent, PrePack and PrePackFilter items) so
 * managed code can build it and read it back over JNI. Every member goes through the static
 * _members table, which finds Java methods by a "name.signature" string and calls them on this
 * instance's handle. The public constructor and Copy turn managed lists into temporary Java list
 * references and pass them in the order the JNI signature declares. They release those references
 * in a finally block. The getters and componentN methods make a fresh JNI call each time, and
 * nothing is cached on the managed side.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata
{
  /// <summary>
  /// Binds this managed type to the Java class at this path; DoNotGenerateAcw means no Java-side
  /// wrapper is produced, so the Java class itself must be present in the app.
  /// </summary>
  [global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksResponseAddData", DoNotGenerateAcw=true)]
  public sealed class PrePacksResponseAddData : global::Java.Lang.Object
  {
    /// <summary>
    /// Per-class JNI member table keyed by the Java class name; every call below resolves its Java
    /// method through it, so this name must match the Register attribute exactly.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksResponseAddData", typeof (PrePacksResponseAddData));

    /// <summary>
    /// Borrowed JNI class handle owned by the cached peer type; callers should not delete it.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Gives the base Java.Lang.Object this class's member table, so its calls resolve against this
    /// Java class.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Together with ThresholdType, tells the base class which Java class and managed type this
    /// wrapper stands for; both come from _members, so they cannot disagree.
    /// </summary>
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
    /// Wraps an existing Java instance instead of constructing one, for example when GetObject in
    /// Copy receives an object of this class; transfer says whether the wrapper takes over the
    /// incoming reference.
    /// </summary>
    internal PrePacksResponseAddData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// The base call starts the peer with no handle. If a handle is already attached when the body
    /// runs, a Java object already backs this peer, and the early return keeps a second one from
    /// being created.
    /// </summary>
    [Android.Runtime.Register(".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", "")]
    public unsafe PrePacksResponseAddData(global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackEvent> events, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePack> prePacks, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackFilter> filters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != IntPtr.Zero)
        return;

      // Signature takes three java.util.List parameters and returns void, so the argument slots
      // must stay in the order events, prePacks, filters.
      var __id = "(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V";
      // Each list becomes a JNI local reference that is valid only for this call on this thread;
      // the finally block frees them, since otherwise they would pile up in the local reference
      // table.
      IntPtr native_events = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackEvent> .ToLocalJniHandle (events);
      IntPtr native_prePacks = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePack> .ToLocalJniHandle (prePacks);
      IntPtr native_filters = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackFilter> .ToLocalJniHandle (filters);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        __args [0] = new JniArgumentValue (native_events);
        __args [1] = new JniArgumentValue (native_prePacks);
        __args [2] = new JniArgumentValue (native_filters);
        // The order must not change: StartCreateInstance makes the Java object, SetHandle attaches
        // it and takes over the local reference, and FinishCreateInstance then completes
        // construction on that handle.
        var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
      } finally {
        // Runs even if construction throws, so the temporary list references are always freed.
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_events);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_prePacks);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filters);
        // Keeps the managed lists reachable until the JNI work above has returned.
        GC.KeepAlive (events);
        GC.KeepAlive (prePacks);
        GC.KeepAlive (filters);
      }
    }

    /// <summary>
    /// Each read calls Java getEvents non-virtually and hands the result to FromJniHandle with
    /// TransferLocalRef, so the wrapper owns that reference; store the result once when iterating,
    /// because every access crosses JNI again.
    /// </summary>
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackEvent> Events {
      [Register ("getEvents", "()Ljava/util/List;", "")]
      get {
        const string __id = "getEvents.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        var __rsval = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackEvent>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        return __rsval;
      }
    }

    /// <summary>
    /// Reads through getFilters with the same non-virtual call and ownership transfer as Events.
    /// </summary>
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackFilter> Filters {
      [Register ("getFilters", "()Ljava/util/List;", "")]
      get {
        const string __id = "getFilters.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        var __rsval = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackFilter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        return __rsval;
      }
    }

    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePack> PrePacks {
      [Register ("getPrePacks", "()Ljava/util/List;", "")]
      get {
        const string __id = "getPrePacks.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        var __rsval = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePack>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        return __rsval;
      }
    }

    /// <summary>
    /// Calls Java component1, whose return type matches the first constructor parameter; it makes a
    /// fresh JNI call on every use, like the getters.
    /// </summary>
    [Register ("component1", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackEvent> Component1 ()
    {
      const string __id = "component1.()Ljava/util/List;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      var __rsval = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackEvent>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      return __rsval;
    }

    /// <summary>
    /// component2 returns the PrePack list type of the second constructor parameter, with the same
    /// steps as Component1.
    /// </summary>
    [Register ("component2", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePack> Component2 ()
    {
      const string __id = "component2.()Ljava/util/List;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      var __rsval = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePack>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      return __rsval;
    }

    [Register ("component3", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackFilter> Component3 ()
    {
      const string __id = "component3.()Ljava/util/List;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      var __rsval = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackFilter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      return __rsval;
    }

    /// <summary>
    /// Passes three replacement lists to Java copy, using the same convert, pass, free-in-finally
    /// and KeepAlive steps as the constructor. The return inside try still lets finally run after
    /// GetObject has wrapped the result.
    /// </summary>
    [Register ("copy", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksResponseAddData;", "")]
    public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePacksResponseAddData Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackEvent> events, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePack> prePacks, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackFilter> filters)
    {
      const string __id = "copy.(Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksResponseAddData;";
      IntPtr native_events = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackEvent> .ToLocalJniHandle (events);
      IntPtr native_prePacks = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePack> .ToLocalJniHandle (prePacks);
      IntPtr native_filters = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackFilter> .ToLocalJniHandle (filters);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        __args [0] = new JniArgumentValue (native_events);
        __args [1] = new JniArgumentValue (native_prePacks);
        __args [2] = new JniArgumentValue (native_filters);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        // GetObject takes over the returned local reference and yields the managed wrapper for it.
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePacksResponseAddData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_events);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_prePacks);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filters);
        GC.KeepAlive (events);
        GC.KeepAlive (prePacks);
        GC.KeepAlive (filters);
      }
    }

  }
}

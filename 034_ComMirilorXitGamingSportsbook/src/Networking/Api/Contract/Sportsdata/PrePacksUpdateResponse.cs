/*
 * Wraps a Java object that pairs a PrePacksInitialDataResponse with a PrePackResponseEventEnum, so
 * managed code can construct it and read both parts over JNI. Every call resolves its Java method
 * through the static _members table and runs non-virtually on this instance. Both values are Java
 * objects already, so they cross JNI as their existing handles, or as Java null when null. No
 * temporary references are made, so cleanup is limited to GC.KeepAlive on the arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata
{
  [global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksUpdateResponse", DoNotGenerateAcw=true)]
  public sealed class PrePacksUpdateResponse : global::Java.Lang.Object
  {
    /// <summary>
    /// Member table for this Java class; it must name the same class as the Register attribute,
    /// because every call below resolves through it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksUpdateResponse", typeof (PrePacksUpdateResponse));

    internal static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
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
    /// Wraps an existing Java instance, as Copy's GetObject does; transfer says whether the wrapper
    /// owns the incoming reference.
    /// </summary>
    internal PrePacksUpdateResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// The base call leaves the peer without a handle; if one is already attached, a Java object
    /// backs this peer and the constructor returns without creating another.
    /// </summary>
    [Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksInitialDataResponse;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackResponseEventEnum;)V", "")]
    public unsafe PrePacksUpdateResponse (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePacksInitialDataResponse data, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackResponseEventEnum e) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != IntPtr.Zero)
        return;

      // Two object parameters, data first and e second, and a void return; the slots below must
      // follow that order.
      const string __id = "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksInitialDataResponse;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackResponseEventEnum;)V";
      // Nothing is allocated before try, so the finally block only keeps the arguments alive
      // rather than freeing references.
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        // A null argument becomes IntPtr.Zero, which Java receives as null; non-null arguments
        // pass their current handle, which the wrapper continues to own.
        __args [0] = new JniArgumentValue ((object) data == null ? IntPtr.Zero : ((Java.Lang.Object) data).Handle);
        __args [1] = new JniArgumentValue ((object) e == null ? IntPtr.Zero : ((Java.Lang.Object) e).Handle);
        // StartCreateInstance, SetHandle and FinishCreateInstance must run in this order, because
        // the last one completes construction on the handle the second one attached.
        var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
      } finally {
        // Keeps both wrappers reachable until creation finishes, so their handles are not released
        // while Java may still be using them.
        GC.KeepAlive (data);
        GC.KeepAlive (e);
      }
    }

    /// <summary>
    /// Calls getData on each read and wraps the returned PrePacksInitialDataResponse, taking over
    /// its local reference.
    /// </summary>
    public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePacksInitialDataResponse Data {
      [Register ("getData", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksInitialDataResponse;", "")]
      get {
        const string __id = "getData.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksInitialDataResponse;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePacksInitialDataResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Calls getEvent on each read and wraps the PrePackResponseEventEnum result with the same
    /// ownership transfer as Data.
    /// </summary>
    public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackResponseEventEnum Event {
      [Register ("getEvent", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackResponseEventEnum;", "")]
      get {
        const string __id = "getEvent.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackResponseEventEnum;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackResponseEventEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// component1 returns the same type as the first constructor parameter and wraps it as Data
    /// does.
    /// </summary>
    [Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksInitialDataResponse;", "")]
    public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePacksInitialDataResponse Component1 ()
    {
      const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksInitialDataResponse;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePacksInitialDataResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// component2 returns the PrePackResponseEventEnum type of the second constructor parameter.
    /// </summary>
    [Register ("component2", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackResponseEventEnum;", "")]
    public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackResponseEventEnum Component2 ()
    {
      const string __id = "component2.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackResponseEventEnum;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackResponseEventEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Calls Java copy with a replacement data and e, passed by handle or as null, and wraps the
    /// object Java returns.
    /// </summary>
    [Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksInitialDataResponse;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackResponseEventEnum;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksUpdateResponse;", "")]
    public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePacksUpdateResponse Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePacksInitialDataResponse data, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackResponseEventEnum e)
    {
      const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksInitialDataResponse;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackResponseEventEnum;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksUpdateResponse;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue ((object) data == null ? IntPtr.Zero : ((Java.Lang.Object) data).Handle);
        __args [1] = new JniArgumentValue ((object) e == null ? IntPtr.Zero : ((Java.Lang.Object) e).Handle);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        // The return runs before finally, so both arguments stay alive until Java has returned and
        // the result is wrapped.
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePacksUpdateResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        GC.KeepAlive (data);
        GC.KeepAlive (e);
      }
    }
  }
}

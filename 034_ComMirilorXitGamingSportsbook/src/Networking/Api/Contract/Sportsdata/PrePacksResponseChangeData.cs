/*
 * Wraps a Java object that carries a string id, an int americanOdds, a PrePackDisplayOdds object
 * and a boolean suspended flag, so managed code can create it and read it over JNI. The static
 * _members table resolves each Java method by "name.signature" and invokes it non-virtually on
 * this instance. Primitive values cross JNI by value. The string is copied into a temporary Java
 * string that is freed afterwards, and displayOdds is passed by its existing handle or as Java
 * null.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata
{
  [global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksResponseChangeData", DoNotGenerateAcw=true)]
  public sealed class PrePacksResponseChangeData : global::Java.Lang.Object
  {
    /// <summary>
    /// Member table for this Java class; every constructor, getter and method below resolves
    /// through it, so the name must match the Register attribute.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksResponseChangeData", typeof (PrePacksResponseChangeData));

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
    /// Used when a JNI call returns an instance of this class, as in Copy; transfer decides who
    /// owns the incoming reference.
    /// </summary>
    internal PrePacksResponseChangeData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Starts with no handle; an already attached handle means a Java object exists, so the body
    /// returns instead of creating another.
    /// </summary>
    [Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;Z)V", "")]
    public unsafe PrePacksResponseChangeData (string id, int americanOdds, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackDisplayOdds displayOdds, bool isSuspended) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != IntPtr.Zero)
        return;

      // Argument order fixed by the signature: String, int, PrePackDisplayOdds, boolean, void
      // return; the four slots below follow it.
      var __id = "(Ljava/lang/String;ILcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;Z)V";
      // NewString creates a Java copy of id as a local reference; it is deleted in finally, and id
      // itself needs no KeepAlive because Java reads only the copy.
      IntPtr native_id = JNIEnv.NewString (id);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (native_id);
        __args [1] = new JniArgumentValue (americanOdds);
        // A null displayOdds is sent as IntPtr.Zero, which Java receives as null; otherwise its
        // existing handle is passed without a new reference.
        __args [2] = new JniArgumentValue ((object) displayOdds == null ? IntPtr.Zero : ((Java.Lang.Object) displayOdds).Handle);
        __args [3] = new JniArgumentValue (isSuspended);
        // Create, attach, then finish, in that order, so FinishCreateInstance works on the handle
        // SetHandle just installed.
        var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
      } finally {
        // Frees the temporary string and keeps displayOdds alive until here, so its handle stays
        // valid during both creation calls.
        JNIEnv.DeleteLocalRef (native_id);
        GC.KeepAlive (displayOdds);
      }
    }

    /// <summary>
    /// Int32 call returns the Java int directly; there is no reference to free.
    /// </summary>
    public unsafe int AmericanOdds {
      [Register ("getAmericanOdds", "()I", "")]
      get {
        const string __id = "getAmericanOdds.()I";
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
        return __rm;
      }
    }

    /// <summary>
    /// Wraps the returned PrePackDisplayOdds, taking over its local reference; each read is a new
    /// JNI call.
    /// </summary>
    public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackDisplayOdds DisplayOdds {
      [Register ("getDisplayOdds", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;", "")]
      get {
        const string __id = "getDisplayOdds.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackDisplayOdds> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// GetString converts the Java string to a managed string and, through TransferLocalRef,
    /// releases the local reference.
    /// </summary>
    public unsafe string Id {
      [Register ("getId", "()Ljava/lang/String;", "")]
      get {
        const string __id = "getId.()Ljava/lang/String;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe bool IsSuspended {
      [Register ("isSuspended", "()Z", "")]
      get {
        const string __id = "isSuspended.()Z";
        var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        return __rm;
      }
    }

    /// <summary>
    /// component1 has the String return type of the first constructor parameter and converts the
    /// result as Id does.
    /// </summary>
    [Register ("component1", "()Ljava/lang/String;", "")]
    public unsafe string Component1 ()
    {
      const string __id = "component1.()Ljava/lang/String;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// component2 returns an int like AmericanOdds, with no reference handling.
    /// </summary>
    [Register ("component2", "()I", "")]
    public unsafe int Component2 ()
    {
      const string __id = "component2.()I";
      var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
      return __rm;
    }

    /// <summary>
    /// component3 wraps the PrePackDisplayOdds result the same way DisplayOdds does.
    /// </summary>
    [Register ("component3", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;", "")]
    public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackDisplayOdds Component3 ()
    {
      const string __id = "component3.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;";
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackDisplayOdds> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register ("component4", "()Z", "")]
    public unsafe bool Component4 ()
    {
      const string __id = "component4.()Z";
      var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
      return __rm;
    }

    /// <summary>
    /// Calls Java copy with four replacement values in constructor order. For example, Copy(id,
    /// 150, null, true) sends a new Java string, the int 150, IntPtr.Zero and true, then wraps
    /// whatever object Java returns.
    /// </summary>
    [Register ("copy", "(Ljava/lang/String;ILcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;Z)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksResponseChangeData;", "")]
    public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePacksResponseChangeData Copy (string id, int americanOdds, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackDisplayOdds displayOdds, bool isSuspended)
    {
      const string __id = "copy.(Ljava/lang/String;ILcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;Z)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksResponseChangeData;";
      IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (native_id);
        __args [1] = new JniArgumentValue (americanOdds);
        __args [2] = new JniArgumentValue ((object) displayOdds == null ? IntPtr.Zero : ((Java.Lang.Object) displayOdds).Handle);
        __args [3] = new JniArgumentValue (isSuspended);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePacksResponseChangeData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Runs after the return value has been wrapped, freeing the copied string and ending
        // displayOdds' KeepAlive.
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
        GC.KeepAlive (displayOdds);
      }
    }

  }
}

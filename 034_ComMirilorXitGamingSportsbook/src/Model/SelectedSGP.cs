/*
 * Wraps a Java object that holds one SelectedSGPMetadata value, forwarding each member through JNI
 * to the Java class named in the Register attribute. The static _members table finds Java methods
 * by name-and-signature strings, and each call passes this object's handle. Objects that Java
 * returns arrive as local references, and GetObject turns them into managed peers. The public
 * constructor creates the Java instance, while the internal one wraps a handle that already
 * exists.
 */
using System;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Sportsbook.Model;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model;

[Register("com/mirilor/xit/gaming/sportsbook/model/SelectedSGP", DoNotGenerateAcw=true)]
public sealed class SelectedSGP : Java.Lang.Object
{
    /// <summary>
    /// Ties member lookups to this Java class path. If the string does not match the Java type, the
    /// method lookups fail.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/SelectedSGP", typeof (SelectedSGP));

    /// <summary>
    /// Exposes the raw JNI class handle for code that needs the Java class itself rather than an
    /// instance.
    /// </summary>
    internal static IntPtr class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
    protected override Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java reference. The transfer value decides whether this peer takes
    /// ownership of that handle.
    /// </summary>
    internal SelectedSGP (IntPtr javaReference, JniHandleOwnership transfer)
        : base (javaReference, transfer)
    {
    }

    public unsafe SelectedSGPMetadata SelectedSGPMetadata {
            [Register("getSelectedSGPMetadata", "()Lcom/mirilor/xit/gaming/sportsbook/model/SelectedSGPMetadata;", "")]
            get {
                const string __id = "getSelectedSGPMetadata.()Lcom/mirilor/xit/gaming/sportsbook/model/SelectedSGPMetadata;";
                // TransferLocalRef hands the returned local reference to the managed peer that
                // GetObject produces.
                return Java.Lang.Object.GetObject<SelectedSGPMetadata>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    [Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedSGPMetadata;)V", "")]
    public unsafe SelectedSGP (SelectedSGPMetadata selectedSGPMetadata)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero handle means the Java instance is already attached, so the constructor skips
        // creating another.
        if (Handle != IntPtr.Zero)
            return;

        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null argument is passed to Java as a null reference (IntPtr.Zero).
            __args [0] = new JniArgumentValue ((selectedSGPMetadata == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedSGPMetadata).Handle);
            // Construction runs in three steps: StartCreateInstance yields the Java object,
            // SetHandle attaches it to this peer, and FinishCreateInstance completes construction
            // with the same arguments.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedSGPMetadata;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedSGPMetadata;)V", this, __args);
        } finally {
            // Keeps the argument's managed peer reachable until the JNI calls that use its handle
            // have finished.
            GC.KeepAlive (selectedSGPMetadata);
        }
    }

    [Register("component1", "()Lcom/mirilor/xit/gaming/sportsbook/model/SelectedSGPMetadata;", "")]
    public unsafe SelectedSGPMetadata Component1 ()
    {
        const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/model/SelectedSGPMetadata;";
        return Java.Lang.Object.GetObject<SelectedSGPMetadata>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Calls the Java copy method with the given metadata and wraps the SelectedSGP it returns as a
    /// peer.
    /// </summary>
    [Register("copy", "(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedSGPMetadata;)Lcom/mirilor/xit/gaming/sportsbook/model/SelectedSGP;", "")]
    public unsafe SelectedSGP Copy (SelectedSGPMetadata selectedSGPMetadata)
    {
        const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedSGPMetadata;)Lcom/mirilor/xit/gaming/sportsbook/model/SelectedSGP;";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((selectedSGPMetadata == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedSGPMetadata).Handle);
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
            return Java.Lang.Object.GetObject<SelectedSGP>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            GC.KeepAlive (selectedSGPMetadata);
        }
    }
}

/*
 * Wraps an existing Java object that holds a jackpot id and a game guid, and gives managed code a
 * constructor and two read-only string properties. The constructor turns both strings into JNI
 * local references, creates the Java object through the shared peer-member table and then frees
 * the references. The getters call the Java accessors through the same table and convert the
 * returned references back into managed strings.
 */
namespace Com.Mirilor.Xit.Gaming.Casino.Model;

using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

[Register("com/mirilor/xit/gaming/casino/model/GameUnmatchedEvents", DoNotGenerateAcw = true)]
public sealed unsafe class GameUnmatchedEvents : Java.Lang.Object
{
    /// <summary>
    /// The JNI class name must match the Java class exactly, because every constructor and getter
    /// below finds its Java method through this table.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/xit/gaming/casino/model/GameUnmatchedEvents", typeof(GameUnmatchedEvents));

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used when the runtime wraps a Java object that already exists, with transfer deciding who
    /// owns the reference.
    /// </summary>
    internal GameUnmatchedEvents(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    // - All args constructor
    [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
    public unsafe GameUnmatchedEvents(string jackpotId, string gameGuid) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
	    // A nonzero handle means the Java object already exists, so creating a second one is
	    // skipped.
	    if (Handle != IntPtr.Zero)
	        return;

	    IntPtr native_jackpotId = JNIEnv.NewString(jackpotId);
	    IntPtr native_gameGuid = JNIEnv.NewString(gameGuid);
	    try
	    {
	        JniArgumentValue* __args = stackalloc JniArgumentValue [2];

	        __args[0] = new JniArgumentValue (native_jackpotId);
	        __args[1] = new JniArgumentValue (native_gameGuid);
	        // StartCreateInstance yields the new object's reference, and SetHandle makes this
	        // instance own it. FinishCreateInstance then runs the Java constructor with both
	        // strings, so the peer is bound before construction completes.
	        var _ = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
	        SetHandle (_.Handle, JniHandleOwnership.TransferLocalRef);
	        _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
	    }
	    finally
	    {
	        // This runs even if creation throws, so the string references do not build up in the
	        // local reference table.
	        Android.Runtime.JNIEnv.DeleteLocalRef (native_jackpotId);
	        Android.Runtime.JNIEnv.DeleteLocalRef (native_gameGuid);
	    }
    }

    public string GameGuid
    {
        [Register("getGameGuid", "()Ljava/lang/String;", "")]
        get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getGameGuid.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    public string JackpotId
    {
        [Register("getJackpotId", "()Ljava/lang/String;", "")]
        get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getJackpotId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }
}

/*
 * Wraps an existing Java object that describes a group of games: title, widget rank, section, a
 * list of game guids, a recently-played flag, an index and a dynamic category id. The constructors
 * turn managed arguments into JNI references, create the Java object, bind it to this instance and
 * release the temporary references. Every getter, setter and method calls a Java method by name
 * and signature through one static peer-member table. Only Title and DynamicCategoryId have
 * setters here; Copy asks Java for another object and wraps whatever it returns.
 */
namespace Com.Mirilor.Xit.Gaming.Casino.Model;

using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

[Register("com/mirilor/xit/gaming/casino/model/GamesModel", DoNotGenerateAcw = true)]
public sealed unsafe class GamesModel : Java.Lang.Object
{
    /// <summary>
    /// Holds the JNI class name that every call below resolves against; it must match the Java
    /// class exactly or method lookup fails.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/xit/gaming/casino/model/GamesModel", typeof(GamesModel));

    /// <summary>
    /// Exposes the raw JNI class handle from the same table for code that needs it directly.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// ThresholdClass and ThresholdType report this class to the base object, so its JNI machinery
    /// resolves calls against it and not a base class.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Wraps a Java object that already exists; GetObject&lt;GamesModel&gt; in Copy depends on it
    /// to build the returned wrapper.
    /// </summary>
    internal GamesModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    // - Default constructor
    [Register(".ctor", "()V", "")]
    public GamesModel() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A nonzero handle means the Java object already exists, so construction stops here.
        if (Handle != IntPtr.Zero)
            return;

        // The instance is bound with SetHandle between starting and finishing creation, so this
        // wrapper owns the new reference before the Java no-argument constructor completes.
        var _ = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
        SetHandle(_.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance("()V", this, null);
    }

    // - All args constructor
    [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/Boolean;Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
    public unsafe GamesModel(string title, string casinoWidgetRank, string section, System.Collections.Generic.IList<string> gameGuids, Java.Lang.Boolean isRecentlyPlayed, Java.Lang.Integer index, Java.Lang.Integer dynamicCategoryId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;

        IntPtr native_title = JNIEnv.NewString(title);
        IntPtr native_casinoWidgetRank = JNIEnv.NewString(casinoWidgetRank);
        IntPtr native_section = JNIEnv.NewString(section);
        // The managed list becomes a Java list local reference, which is freed in the finally
        // block along with the three strings.
        IntPtr native_gameGuids = Android.Runtime.JavaList<string>.ToLocalJniHandle(gameGuids);
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [7];

            __args[0] = new JniArgumentValue(native_title);
            __args[1] = new JniArgumentValue (native_casinoWidgetRank);
            __args[2] = new JniArgumentValue (native_section);
            __args[3] = new JniArgumentValue (native_gameGuids);
            // The boxed Java wrappers already carry handles, so they are passed as they are and
            // need no local reference of their own. A null argument maps to IntPtr.Zero, which
            // Java receives as null.
            __args[4] = new JniArgumentValue (isRecentlyPlayed == null ? IntPtr.Zero : ((Java.Lang.Object) isRecentlyPlayed).Handle);
            __args[5] = new JniArgumentValue (index == null ? IntPtr.Zero : ((Java.Lang.Object) index).Handle);
            __args[6] = new JniArgumentValue (dynamicCategoryId == null ? IntPtr.Zero : ((Java.Lang.Object) dynamicCategoryId).Handle);
            // The descriptor must list the seven parameter types in exactly this order. If it
            // differs from the Java constructor, lookup fails when this runs.
            var _ = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/Boolean;Ljava/lang/Integer;Ljava/lang/Integer;)V", this.GetType (), __args);
            SetHandle (_.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/Boolean;Ljava/lang/Integer;Ljava/lang/Integer;)V", this, __args);
        }
        finally
        {
            // Runs whether or not creation throws, so all four local references are always
            // released.
            Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
            Android.Runtime.JNIEnv.DeleteLocalRef (native_casinoWidgetRank);
            Android.Runtime.JNIEnv.DeleteLocalRef (native_section);
            Android.Runtime.JNIEnv.DeleteLocalRef (native_gameGuids);
            // KeepAlive keeps the managed wrappers reachable until the JNI call has used their
            // handles. Without it the collector could finalize one and release its reference
            // mid-call.
            GC.KeepAlive (gameGuids);
            GC.KeepAlive (isRecentlyPlayed);
            GC.KeepAlive (index);
            GC.KeepAlive (dynamicCategoryId);
        }
    }

    public string CasinoWidgetRank
    {
        // TransferLocalRef hands the returned local reference to the conversion, which releases
        // it, so repeated reads do not fill the local reference table.
        [Register("getCasinoWidgetRank", "()Ljava/lang/String;", "")]
        get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getCasinoWidgetRank.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    public unsafe Java.Lang.Integer DynamicCategoryId
    {
        // The boxed Integer comes back through GetObject, so callers handle a Java.Lang.Integer
        // wrapper instead of an int.
        [Register("getDynamicCategoryId", "()Ljava/lang/Integer;", "")]
        get => GetObject<Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getDynamicCategoryId.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        [Register("setDynamicCategoryId", "(Ljava/lang/Integer;)V", "")]
        set
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null value passes Java null, and KeepAlive in the finally block holds the
                // wrapper until the call has used its handle.
                __args[0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDynamicCategoryId.(Ljava/lang/Integer;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive (value);
            }
        }
    }

    public System.Collections.Generic.IList<string> GameGuids
    {
        // The returned Java list handle is wrapped as a managed IList<string>.
        [Register("getGameGuids", "()Ljava/util/List;", "")]
        get => Android.Runtime.JavaList<string>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getGameGuids.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    public Java.Lang.Integer Index
    {
        [Register("getIndex", "()Ljava/lang/Integer;", "")]
        get => GetObject<Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getIndex.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    public string Section
    {
        [Register("getSection", "()Ljava/lang/String;", "")]
        get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSection.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    public unsafe string Title
    {
        [Register("getTitle", "()Ljava/lang/String;", "")]
        get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        [Register("setTitle", "(Ljava/lang/String;)V", "")]
        set
        {
            // The new title becomes a local reference that is freed after setTitle returns or
            // throws.
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args[0] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTitle.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    /// <summary>
    /// The seven componentN methods call the Java methods of the same names. Their return types
    /// follow the constructor's parameter types in order: three strings, a list, a Boolean and two
    /// Integers.
    /// </summary>
    [Register("component1", "()Ljava/lang/String;", "")]
    public string Component1()
    {
        return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("component2", "()Ljava/lang/String;", "")]
    public string Component2()
    {
        return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("component3", "()Ljava/lang/String;", "")]
    public string Component3()
    {
        return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("component4", "()Ljava/util/List;", "")]
    public System.Collections.Generic.IList<string> Component4()
    {
        return Android.Runtime.JavaList<string>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component4.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("component5", "()Ljava/lang/Boolean;", "")]
    public Java.Lang.Boolean Component5()
    {
        return GetObject<Java.Lang.Boolean>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component5.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("component6", "()Ljava/lang/Integer;", "")]
    public Java.Lang.Integer Component6()
    {
        return GetObject<Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component6.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("component7", "()Ljava/lang/Integer;", "")]
    public Java.Lang.Integer Component7()
    {
        return GetObject<Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component7.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Converts its arguments exactly as the seven-argument constructor does, calls Java copy on
    /// this object and wraps the returned GamesModel reference.
    /// </summary>
    [Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/Boolean;Ljava/lang/Integer;Ljava/lang/Integer;)Lcom/mirilor/xit/gaming/casino/model/GamesModel;", "")]
    public unsafe GamesModel Copy(string title, string casinoWidgetRank, string section, System.Collections.Generic.IList<string> gameGuids, Java.Lang.Boolean isRecentlyPlayed, Java.Lang.Integer index, Java.Lang.Integer dynamicCategoryId)
    {
        IntPtr native_title = JNIEnv.NewString(title);
        IntPtr native_casinoWidgetRank = JNIEnv.NewString(casinoWidgetRank);
        IntPtr native_section = JNIEnv.NewString(section);
        IntPtr native_gameGuids = Android.Runtime.JavaList<string>.ToLocalJniHandle(gameGuids);
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [7];

            __args[0] = new JniArgumentValue (native_title);
            __args[1] = new JniArgumentValue (native_casinoWidgetRank);
            __args[2] = new JniArgumentValue (native_section);
            __args[3] = new JniArgumentValue (native_gameGuids);
            __args[4] = new JniArgumentValue (isRecentlyPlayed == null ? IntPtr.Zero : ((Java.Lang.Object) isRecentlyPlayed).Handle);
            __args[5] = new JniArgumentValue (index == null ? IntPtr.Zero : ((Java.Lang.Object) index).Handle);
            __args[6] = new JniArgumentValue (dynamicCategoryId == null ? IntPtr.Zero : ((Java.Lang.Object) dynamicCategoryId).Handle);
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/Boolean;Ljava/lang/Integer;Ljava/lang/Integer;)Lcom/mirilor/xit/gaming/casino/model/GamesModel;", this, __args);
            // The return sits inside try, so the finally block frees the argument references and
            // keeps the wrappers alive until after the result is wrapped.
            return GetObject<GamesModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
            Android.Runtime.JNIEnv.DeleteLocalRef (native_casinoWidgetRank);
            Android.Runtime.JNIEnv.DeleteLocalRef (native_section);
            Android.Runtime.JNIEnv.DeleteLocalRef (native_gameGuids);
            GC.KeepAlive (gameGuids);
            GC.KeepAlive (isRecentlyPlayed);
            GC.KeepAlive (index);
            GC.KeepAlive (dynamicCategoryId);
        }
    }

    /// <summary>
    /// Exposed as a method instead of a property. The result is a boxed Java Boolean rather than
    /// bool, so callers must allow for a null reference.
    /// </summary>
    [Register("isRecentlyPlayed", "()Ljava/lang/Boolean;", "")]
    public Java.Lang.Boolean IsRecentlyPlayed()
    {
        return GetObject<Java.Lang.Boolean>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("isRecentlyPlayed.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }
}

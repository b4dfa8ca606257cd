/*
 * Exposes a Java singleton to managed code and forwards one initialization call to it across JNI.
 * The shared _members table resolves the Java class and caches field and method IDs. Instance
 * reads the Java static INSTANCE field and wraps it. XitInitialize then packs nineteen
 * collaborators into a JNI argument array and calls the Java method directly. Callers get Instance
 * first and call XitInitialize on it, passing Java peer objects (Java.Lang.Object subclasses) or
 * null.
 */
namespace Com.Mirilor.Sportsbook.Init;

using Android.Runtime;
using Java.Lang;

/// <summary>
/// DoNotGenerateAcw marks this as a view of an existing Java class, so no Java-side wrapper class
/// is produced for it. The class name here must match the one given to _members.
/// </summary>
[Register("com/mirilor/sportsbook/init/XitSportsbookSdk", DoNotGenerateAcw = true)]
public sealed class XitSportsbookSdk : Java.Lang.Object
{
    /// <summary>
    /// Per-type lookup table: it resolves the Java class once by its JNI name and caches the field
    /// and method IDs that Instance and XitInitialize look up by string key. Each key must match
    /// the Java declaration exactly or the lookup fails at call time.
    /// </summary>
    private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/mirilor/sportsbook/init/XitSportsbookSdk", typeof(XitSportsbookSdk));

    /// <summary>
    /// Each read goes through JNI: it fetches the Java static field INSTANCE, whose type descriptor
    /// follows the dot in the key, and returns a managed wrapper for that object.
    /// </summary>
    [Register("INSTANCE")]
    public static XitSportsbookSdk Instance
    {
        get
        {
            // GetObjectValue yields a local reference, and TransferLocalRef hands it to GetObject,
            // which then owns releasing it, so the handle is not touched again here. A null field
            // gives a zero handle and a null result.
            return global::Java.Lang.Object.GetObject<XitSportsbookSdk>(
                _members.StaticFields.GetObjectValue("INSTANCE.Lcom/mirilor/sportsbook/init/XitSportsbookSdk;").Handle,
                JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Raw JNI class handle taken from the cached peer type; _members owns it, so callers must not
    /// delete it.
    /// </summary>
    internal static global::System.IntPtr class_ref
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
        get { return _members; }
    }

    /// <summary>
    /// Together with ThresholdType, reports the Java class and managed type this binding stands
    /// for. Both are read from _members, so they cannot disagree.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.IntPtr ThresholdClass
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType
    {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java object handle; transfer says whether the wrapper takes over the
    /// reference, as with the local reference Instance passes. Being internal, it leaves Instance
    /// as the only way outside code gets an object.
    /// </summary>
    internal XitSportsbookSdk(global::System.IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// The JNI descriptor lists the nineteen parameter types in order and ends in V for a void
    /// return. It must stay identical to __id and to the order of the __a slots.
    /// </summary>
    [Register("xitInitialize", "(Landroid/content/Context;Lcom/mirilor/xit/gaming/sportsbook/init/SBDomainProvider;" +
        "Lcom/mirilor/xit/gaming/core/init/DeviceInfo;Lcom/mirilor/xit/gaming/core/tracking/EventTrackingBridge;" +
        "Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider;" +
        "Lcom/mirilor/xit/gaming/sportsbook/pubsub/XamarinPusherClient;" +
        "Lcom/mirilor/longshot/LongshotClientCallbacks;" +
        "Lcom/mirilor/xit/gaming/core/init/AuthenticationProvider;" +
        "Lcom/mirilor/xit/gaming/sportsbook/init/PromotionsProvider;" +
        "Lcom/mirilor/xit/gaming/sportsbook/init/BetSlipProvider;" +
        "Lcom/mirilor/xit/gaming/sportsbook/init/CampaignProvider;" +
        "Lcom/mirilor/xit/gaming/sportsbook/init/AppStorageProvider;" +
        "Lcom/mirilor/xit/gaming/sportsbook/init/ImgGolfProvider;" +
        "Lcom/mirilor/xit/gaming/core/init/thirdparty/ThirdPartyContentProvider;" +
        "Lcom/mirilor/xit/gaming/sportsbook/init/CurrencyFormatProvider;" +
        "Lcom/mirilor/xit/gaming/sportsbook/init/XamarinWebSocketProvider;" +
        "Lcom/mirilor/xit/gaming/sportsbook/init/EnterpriseJwtProvider;" +
        "Lcom/mirilor/xit/gaming/sportsbook/init/ProgressiveParlayConfigProvider;" +
        "Lcom/mirilor/xit/gaming/core/init/SiteExperienceProvider;)V", "")]
    public unsafe void XitInitialize(Android.Content.Context context,
        Com.Mirilor.Xit.Gaming.Sportsbook.Init.ISBDomainProvider domainProvider,
        Com.Mirilor.Xit.Gaming.Core.Init.DeviceInfo deviceInfo,
        Com.Mirilor.Xit.Gaming.Core.Tracking.IEventTrackingBridge eventTrackingBridge,
        Com.Mirilor.Xit.Gaming.Core.Featureflag.IFeatureFlagProvider featureFlagProvider,
        Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient pusherClient,
        Com.Mirilor.Longshot.ILongshotClientCallbacks longshotClient,
        Com.Mirilor.Xit.Gaming.Core.Init.IAuthenticationProvider authenticationProvider,
        Com.Mirilor.Xit.Gaming.Sportsbook.Init.IPromotionsProvider promotionsProvider,
        Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider betSlipProvider,
        Com.Mirilor.Xit.Gaming.Sportsbook.Init.ICampaignProvider campaignProvider,
        Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider appStorageProvider,
        Com.Mirilor.Xit.Gaming.Sportsbook.Init.IImgGolfProvider imgGolfProvider,
        Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.IThirdPartyContentProvider thirdPartyContentProvider,
        Com.Mirilor.Xit.Gaming.Sportsbook.Init.ICurrencyFormatProvider currencyFormatProvider,
        Com.Mirilor.Xit.Gaming.Sportsbook.Init.IXamarinWebSocketProvider xamarinWebSocketProvider,
        Com.Mirilor.Xit.Gaming.Sportsbook.Init.IEnterpriseJwtProvider externalEnterpriseJwtProvider,
        Com.Mirilor.Xit.Gaming.Sportsbook.Init.IProgressiveParlayConfigProvider progressiveParlayConfigProvider,
        Com.Mirilor.Xit.Gaming.Core.Init.ISiteExperienceProvider siteExperienceProvider)
    {
        // Key for the cached method ID: method name, a dot, then the same descriptor as in the
        // Register attribute. Adding or reordering a parameter means changing this string, that
        // descriptor, the array size, the slot indexes and the KeepAlive list together.
        const string __id = "xitInitialize.(Landroid/content/Context;Lcom/mirilor/xit/gaming/sportsbook/init/SBDomainProvider;" +
            "Lcom/mirilor/xit/gaming/core/init/DeviceInfo;Lcom/mirilor/xit/gaming/core/tracking/EventTrackingBridge;" +
            "Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider;" +
            "Lcom/mirilor/xit/gaming/sportsbook/pubsub/XamarinPusherClient;" +
            "Lcom/mirilor/longshot/LongshotClientCallbacks;" +
            "Lcom/mirilor/xit/gaming/core/init/AuthenticationProvider;" +
            "Lcom/mirilor/xit/gaming/sportsbook/init/PromotionsProvider;" +
            "Lcom/mirilor/xit/gaming/sportsbook/init/BetSlipProvider;" +
            "Lcom/mirilor/xit/gaming/sportsbook/init/CampaignProvider;" +
            "Lcom/mirilor/xit/gaming/sportsbook/init/AppStorageProvider;" +
            "Lcom/mirilor/xit/gaming/sportsbook/init/ImgGolfProvider;" +
            "Lcom/mirilor/xit/gaming/core/init/thirdparty/ThirdPartyContentProvider;" +
            "Lcom/mirilor/xit/gaming/sportsbook/init/CurrencyFormatProvider;" +
            "Lcom/mirilor/xit/gaming/sportsbook/init/XamarinWebSocketProvider;" +
            "Lcom/mirilor/xit/gaming/sportsbook/init/EnterpriseJwtProvider;" +
            "Lcom/mirilor/xit/gaming/sportsbook/init/ProgressiveParlayConfigProvider;" +
            "Lcom/mirilor/xit/gaming/core/init/SiteExperienceProvider;)V";
        try
        {
            // One stack slot per Java parameter, released when the method returns. The size 19
            // must equal the descriptor's parameter count.
            global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue[19];
            // A null argument becomes IntPtr.Zero, which Java receives as null; for example, a
            // null siteExperienceProvider leaves __a[18] at zero. Otherwise the cast must succeed,
            // so a managed class that implements the interface without deriving from
            // Java.Lang.Object throws InvalidCastException here.
            __a[0] = new global::Java.Interop.JniArgumentValue(context == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
            __a[1] = new global::Java.Interop.JniArgumentValue(domainProvider == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)domainProvider).Handle);
            __a[2] = new global::Java.Interop.JniArgumentValue(deviceInfo == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)deviceInfo).Handle);
            __a[3] = new global::Java.Interop.JniArgumentValue(eventTrackingBridge == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)eventTrackingBridge).Handle);
            __a[4] = new global::Java.Interop.JniArgumentValue(featureFlagProvider == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)featureFlagProvider).Handle);
            __a[5] = new global::Java.Interop.JniArgumentValue(pusherClient == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)pusherClient).Handle);
            __a[6] = new global::Java.Interop.JniArgumentValue(longshotClient == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)longshotClient).Handle);
            __a[7] = new global::Java.Interop.JniArgumentValue(authenticationProvider == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)authenticationProvider).Handle);
            __a[8] = new global::Java.Interop.JniArgumentValue(promotionsProvider == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)promotionsProvider).Handle);
            __a[9] = new global::Java.Interop.JniArgumentValue(betSlipProvider == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)betSlipProvider).Handle);
            __a[10] = new global::Java.Interop.JniArgumentValue(campaignProvider == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)campaignProvider).Handle);
            __a[11] = new global::Java.Interop.JniArgumentValue(appStorageProvider == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)appStorageProvider).Handle);
            __a[12] = new global::Java.Interop.JniArgumentValue(imgGolfProvider == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)imgGolfProvider).Handle);
            __a[13] = new global::Java.Interop.JniArgumentValue(thirdPartyContentProvider == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)thirdPartyContentProvider).Handle);
            __a[14] = new global::Java.Interop.JniArgumentValue(currencyFormatProvider == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)currencyFormatProvider).Handle);
            __a[15] = new global::Java.Interop.JniArgumentValue(xamarinWebSocketProvider == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)xamarinWebSocketProvider).Handle);
            __a[16] = new global::Java.Interop.JniArgumentValue(externalEnterpriseJwtProvider == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)externalEnterpriseJwtProvider).Handle);
            __a[17] = new global::Java.Interop.JniArgumentValue(progressiveParlayConfigProvider == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)progressiveParlayConfigProvider).Handle);
            __a[18] = new global::Java.Interop.JniArgumentValue(siteExperienceProvider == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)siteExperienceProvider).Handle);
            // Calls the Java method non-virtually, so this class's own Java implementation runs. A
            // Java exception thrown there comes back as a managed exception and passes through the
            // finally block.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __a);
        }
        finally
        {
            // The slots hold only raw handles, which do not keep the managed wrappers reachable.
            // These calls keep every argument alive until the Java call returns, so the GC cannot
            // collect a wrapper and release its Java reference mid-call. Being in finally, they
            // also run when the call throws.
            global::System.GC.KeepAlive(context);
            global::System.GC.KeepAlive(domainProvider);
            global::System.GC.KeepAlive(deviceInfo);
            global::System.GC.KeepAlive(eventTrackingBridge);
            global::System.GC.KeepAlive(featureFlagProvider);
            global::System.GC.KeepAlive(pusherClient);
            global::System.GC.KeepAlive(longshotClient);
            global::System.GC.KeepAlive(authenticationProvider);
            global::System.GC.KeepAlive(promotionsProvider);
            global::System.GC.KeepAlive(betSlipProvider);
            global::System.GC.KeepAlive(campaignProvider);
            global::System.GC.KeepAlive(appStorageProvider);
            global::System.GC.KeepAlive(imgGolfProvider);
            global::System.GC.KeepAlive(thirdPartyContentProvider);
            global::System.GC.KeepAlive(currencyFormatProvider);
            global::System.GC.KeepAlive(xamarinWebSocketProvider);
            global::System.GC.KeepAlive(externalEnterpriseJwtProvider);
            global::System.GC.KeepAlive(progressiveParlayConfigProvider);
            global::System.GC.KeepAlive(siteExperienceProvider);
        }
    }
}

/*
 * Wraps the Java enum FeatureFlagProvider$FeatureFlag so C# code can name individual feature
 * flags, for instance to pass one to IFeatureFlagProvider.IsEnabled. Each static property fetches
 * one enum constant from its Java static field through the _members table. ValueOf and Values call
 * the enum's own static valueOf and values methods through the same table. Nothing is cached on
 * the managed side: every property access, lookup or listing is a fresh JNI call whose returned
 * local reference is handed to a managed wrapper.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mirilor.Xit.Gaming.Core.Featureflag
{
    [global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag", DoNotGenerateAcw=true)]
    public sealed partial class FeatureFlagProviderFeatureFlag : global::Java.Lang.Enum {


        /// <summary>
        /// The Register name must equal the Java constant's name exactly, while the C# property
        /// name may differ, as the later SB_ and CAS_ entries show where underscores are dropped.
        /// </summary>
        [Register ("Casino_Leaderboards_Enabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? CasinoLeaderboardsEnabled {
            get {
                unsafe {
                    // The lookup key is the field name, a dot, then the field's JNI type
                    // descriptor, where $ marks FeatureFlag as nested inside FeatureFlagProvider;
                    // a misspelled key is only found out at run time, on first access.
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("Casino_Leaderboards_Enabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }


        /// <summary>
        /// Adding a flag means adding a property like this one; the Register name and the key
        /// string inside its getter must both name the new Java constant and agree with each other.
        /// </summary>
        [Register ("CAS_MigrationLobby_Enabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? CASMigrationLobbyEnabled {
            get {
                unsafe {
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("CAS_MigrationLobby_Enabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }


        [Register ("Global_Casino_Credits_Enabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? GlobalCasinoCreditsEnabled {
            get {
                unsafe {
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("Global_Casino_Credits_Enabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }


        /// <summary>
        /// IsCasinoLeaderboardEnabled and Casino_Leaderboards_Enabled are separate Java constants
        /// with separate fields, so one cannot stand in for the other when asking a provider.
        /// </summary>
        [Register ("IsCasinoLeaderboardEnabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? IsCasinoLeaderboardEnabled {
            get {
                unsafe {
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("IsCasinoLeaderboardEnabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }


        /// <summary>
        /// Holding this wrapper says nothing about whether the feature is on; only an
        /// IFeatureFlagProvider answers that, through IsEnabled.
        /// </summary>
        [Register ("IsMoreBetsEnabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? IsMoreBetsEnabled {
            get {
                unsafe {
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("IsMoreBetsEnabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }


        [Register ("SB_ContentCardImages_Enabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? SBContentCardImagesEnabled {
            get {
                unsafe {
                    // TransferLocalRef lets the wrapper take over the local reference returned by
                    // GetObjectValue, so it is released and does not build up in the JNI local
                    // reference table when flags are read repeatedly.
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("SB_ContentCardImages_Enabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }


        [Register ("SB_IMG_Golf_Widget_League_Page_Enabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? SBIMGGolfWidgetLeaguePageEnabled {
            get {
                unsafe {
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("SB_IMG_Golf_Widget_League_Page_Enabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }


        [Register ("SB_MerchandisingWidgetDSOrder_Enabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? SBMerchandisingWidgetDSOrderEnabled {
            get {
                unsafe {
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("SB_MerchandisingWidgetDSOrder_Enabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }


        [Register ("SB_NativeEventPageBettingSplits_Enabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? SBNativeEventPageBettingSplitsEnabled {
            get {
                unsafe {
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("SB_NativeEventPageBettingSplits_Enabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }


        [Register ("SB_PlayerImages_Enabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? SBPlayerImagesEnabled {
            get {
                unsafe {
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("SB_PlayerImages_Enabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }


        [Register ("SB_ProgressiveParlay_Enabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? SBProgressiveParlayEnabled {
            get {
                unsafe {
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("SB_ProgressiveParlay_Enabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }


        [Register ("SB_ProgressiveParlay_PayTable_Enabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? SBProgressiveParlayPayTableEnabled {
            get {
                unsafe {
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("SB_ProgressiveParlay_PayTable_Enabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }


        [Register ("SB_SearchPageV2_Enabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? SBSearchPageV2Enabled {
            get {
                unsafe {
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("SB_SearchPageV2_Enabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }


        [Register ("SB_TeamPagesNewsTab_Enabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? SBTeamPagesNewsTabEnabled {
            get {
                unsafe {
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("SB_TeamPagesNewsTab_Enabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }


        [Register ("SB_TeamPagesRosterTab_Enabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? SBTeamPagesRosterTabEnabled {
            get {
                unsafe {
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("SB_TeamPagesRosterTab_Enabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }


        [Register ("SB_TeamPagesStatsTab_Enabled")]
        public static global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? SBTeamPagesStatsTabEnabled {
            get {
                unsafe {
                    global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag? __ret = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag>(_members.StaticFields.GetObjectValue ("SB_TeamPagesStatsTab_Enabled.Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;").Handle, JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// The JNI handle of the FeatureFlag class itself, taken from the shared peer table and
        /// visible within this assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the one static table for every instance; the Java.Lang.Object base uses it to
        /// reach this class's Java members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together tell the base class which Java class and
        /// managed type this binding corresponds to; both come from _members, so they stay
        /// consistent with class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Invoked by the runtime, for example when GetObject in the properties above needs a
        /// wrapper for a Java enum constant; transfer states whether the wrapper owns the given
        /// reference.
        /// </summary>
        internal FeatureFlagProviderFeatureFlag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {}

        /// <summary>
        /// Keyed by the nested-class JNI name with $; every static field read and static method
        /// call in this class resolves through this table, so the string must match the Java class
        /// exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag", typeof (FeatureFlagProviderFeatureFlag));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.featureflag']/class[@name='FeatureFlagProvider.FeatureFlag']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;", "")]
        public static unsafe global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag ValueOf (string? value)
        {
            // Creates a Java string holding value as a local reference; the finally block deletes
            // it whether the call returns normally or throws.
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                // One stack-allocated argument slot is enough because valueOf takes a single
                // parameter, and it lives only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                // Java's enum valueOf matches the exact constant name, case included. So
                // "SB_PlayerImages_Enabled" returns that constant, while "SBPlayerImagesEnabled",
                // the C# property name, has no match and Java throws IllegalArgumentException.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;", __args);
                // The null-forgiving operator rests on valueOf either returning a constant or
                // throwing, so no null result is expected here.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Releases only the argument string; the result's reference was already handed to
                // its wrapper by TransferLocalRef.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.featureflag']/class[@name='FeatureFlagProvider.FeatureFlag']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;", "")]
        public static unsafe global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag[]? Values ()
        {
            // Calls the enum's static values method, which in Java returns a new array of all
            // constants in declaration order. JNIEnv.GetArray copies it into a managed array of
            // wrappers, and TransferLocalRef releases the Java array's reference. Changing the
            // returned array therefore has no effect on the enum.
            return (global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag[]?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider$FeatureFlag;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Core.Featureflag.FeatureFlagProviderFeatureFlag));
        }
    }
}

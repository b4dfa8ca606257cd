/*
 * Lets managed code create a Java object-colour set, a sealed DkObjectColors, from 59 colour
 * values passed as 64-bit longs and a trailing Kotlin DefaultConstructorMarker. The public
 * constructor copies the values into a stack-allocated JNI argument array in parameter order. It
 * then creates the Java instance through the shared static _members, adopts the returned reference
 * and runs the Java constructor. The internal constructor instead wraps a Java object that already
 * exists, with a transfer flag that decides ownership of that reference.
 */
namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='MiriLorLightObjectColors']"
    [global::Android.Runtime.Register("com/mirilor/accountplatform/accountpage/presentation/theme/MiriLorLightObjectColors", DoNotGenerateAcw = true)]
    public sealed partial class MiriLorLightObjectColors : global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkObjectColors
    {
        /// <summary>
        /// Hides the DkObjectColors class_ref so this type reports the JNI handle of its own Java
        /// class, taken from _members.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overriding JniPeerMembers with this type's table makes every inherited JNI lookup use
        /// this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass is the Java class an instance is checked against. When the instance's
        /// real class differs, the runtime treats it as a subclass when dispatching calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass; both come from the same _members, so they
        /// always describe the same class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used to wrap a Java object that already exists. It creates nothing on the Java side, and
        /// transfer decides whether the wrapper takes over the reference.
        /// </summary>
        internal MiriLorLightObjectColors (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The 59 longs and then the marker are matched to the descriptor by position only.
        /// Reordering two parameters of the same type would still build, but would silently swap
        /// their colours on the Java side.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
        public unsafe MiriLorLightObjectColors (long apBackground, long background, long background2, long divider, long divider2, long divider3, long oddsButton, long selectedOddsButton, long active, long activeSecondary, long icon, long iconAccountPage, long iconOrange, long iconGreen, long iconYellow, long iconInactive, long possession, long alert, long boost, long boostDisabled, long button, long primaryButtonPressed, long secondaryButtonPressed, long buttonSecondary, long viewMore, long parlayTrain, long skeleton1, long skeleton2, long spacer, long search, long searchCursor, long inlinePromo, long inlinePromoButton, long inlinePromoIcon, long border, long border2, long favoriteButton, long favoriteButtonDisabled, long buttonOnCard, long drop, long jackpot, long cardBackground, long selectionArrow, long dashedLine, long buttonContrast, long buttonFilter, long segmentSelected, long betSlipBarPrimary, long betSlipBarSecondary, long toastButton, long apBorderStroke, long apGreenContrast, long apComponentsContrast, long apMenuComponentsContrast, long apCrownBalanceContrast, long apMenuItemBorderContrast, long apMediumButton, long appIconBackground, long apLocationError, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached, the constructor stops here, so only one Java
            // instance ever backs this wrapper.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            try {
                // Sixty slots: indices 0 to 58 hold the colour longs and index 59 holds the
                // marker. For example, apBackground is at 0, toastButton at 49 and apLocationError
                // at 58. Inserting a parameter part way through would shift every later index by
                // one.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [60];
                // JniArgumentValue stores the long as a jlong, with no conversion of its bits.
                __args [0] = new global::Java.Interop.JniArgumentValue (apBackground);
                __args [1] = new global::Java.Interop.JniArgumentValue (background);
                __args [2] = new global::Java.Interop.JniArgumentValue (background2);
                __args [3] = new global::Java.Interop.JniArgumentValue (divider);
                __args [4] = new global::Java.Interop.JniArgumentValue (divider2);
                __args [5] = new global::Java.Interop.JniArgumentValue (divider3);
                __args [6] = new global::Java.Interop.JniArgumentValue (oddsButton);
                __args [7] = new global::Java.Interop.JniArgumentValue (selectedOddsButton);
                __args [8] = new global::Java.Interop.JniArgumentValue (active);
                __args [9] = new global::Java.Interop.JniArgumentValue (activeSecondary);
                __args [10] = new global::Java.Interop.JniArgumentValue (icon);
                __args [11] = new global::Java.Interop.JniArgumentValue (iconAccountPage);
                __args [12] = new global::Java.Interop.JniArgumentValue (iconOrange);
                __args [13] = new global::Java.Interop.JniArgumentValue (iconGreen);
                __args [14] = new global::Java.Interop.JniArgumentValue (iconYellow);
                __args [15] = new global::Java.Interop.JniArgumentValue (iconInactive);
                __args [16] = new global::Java.Interop.JniArgumentValue (possession);
                __args [17] = new global::Java.Interop.JniArgumentValue (alert);
                __args [18] = new global::Java.Interop.JniArgumentValue (boost);
                __args [19] = new global::Java.Interop.JniArgumentValue (boostDisabled);
                __args [20] = new global::Java.Interop.JniArgumentValue (button);
                __args [21] = new global::Java.Interop.JniArgumentValue (primaryButtonPressed);
                __args [22] = new global::Java.Interop.JniArgumentValue (secondaryButtonPressed);
                __args [23] = new global::Java.Interop.JniArgumentValue (buttonSecondary);
                __args [24] = new global::Java.Interop.JniArgumentValue (viewMore);
                __args [25] = new global::Java.Interop.JniArgumentValue (parlayTrain);
                __args [26] = new global::Java.Interop.JniArgumentValue (skeleton1);
                __args [27] = new global::Java.Interop.JniArgumentValue (skeleton2);
                __args [28] = new global::Java.Interop.JniArgumentValue (spacer);
                __args [29] = new global::Java.Interop.JniArgumentValue (search);
                __args [30] = new global::Java.Interop.JniArgumentValue (searchCursor);
                __args [31] = new global::Java.Interop.JniArgumentValue (inlinePromo);
                __args [32] = new global::Java.Interop.JniArgumentValue (inlinePromoButton);
                __args [33] = new global::Java.Interop.JniArgumentValue (inlinePromoIcon);
                __args [34] = new global::Java.Interop.JniArgumentValue (border);
                __args [35] = new global::Java.Interop.JniArgumentValue (border2);
                __args [36] = new global::Java.Interop.JniArgumentValue (favoriteButton);
                __args [37] = new global::Java.Interop.JniArgumentValue (favoriteButtonDisabled);
                __args [38] = new global::Java.Interop.JniArgumentValue (buttonOnCard);
                __args [39] = new global::Java.Interop.JniArgumentValue (drop);
                __args [40] = new global::Java.Interop.JniArgumentValue (jackpot);
                __args [41] = new global::Java.Interop.JniArgumentValue (cardBackground);
                __args [42] = new global::Java.Interop.JniArgumentValue (selectionArrow);
                __args [43] = new global::Java.Interop.JniArgumentValue (dashedLine);
                __args [44] = new global::Java.Interop.JniArgumentValue (buttonContrast);
                __args [45] = new global::Java.Interop.JniArgumentValue (buttonFilter);
                __args [46] = new global::Java.Interop.JniArgumentValue (segmentSelected);
                __args [47] = new global::Java.Interop.JniArgumentValue (betSlipBarPrimary);
                __args [48] = new global::Java.Interop.JniArgumentValue (betSlipBarSecondary);
                __args [49] = new global::Java.Interop.JniArgumentValue (toastButton);
                __args [50] = new global::Java.Interop.JniArgumentValue (apBorderStroke);
                __args [51] = new global::Java.Interop.JniArgumentValue (apGreenContrast);
                __args [52] = new global::Java.Interop.JniArgumentValue (apComponentsContrast);
                __args [53] = new global::Java.Interop.JniArgumentValue (apMenuComponentsContrast);
                __args [54] = new global::Java.Interop.JniArgumentValue (apCrownBalanceContrast);
                __args [55] = new global::Java.Interop.JniArgumentValue (apMenuItemBorderContrast);
                __args [56] = new global::Java.Interop.JniArgumentValue (apMediumButton);
                __args [57] = new global::Java.Interop.JniArgumentValue (appIconBackground);
                // The last colour, at index 58, sits directly before the marker, as in the
                // descriptor.
                __args [58] = new global::Java.Interop.JniArgumentValue (apLocationError);
                // Sends the marker's handle, or a zero handle, which Java reads as null, when no
                // marker is given.
                __args [59] = new global::Java.Interop.JniArgumentValue (_constructor_marker == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                // Starts creating the Java instance from the descriptor, this wrapper's runtime
                // type and the filled argument array.
                var __r = _members.InstanceMethods.StartCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
                // TransferLocalRef makes this wrapper own the reference JNI returned. Setting it
                // here lets the next call reach the new object through this.
                this.SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Runs the matching Java constructor with the same 60 arguments, which sets up the
                // new object's colour values.
                _members.InstanceMethods.FinishCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
            } finally {
                // The longs need no keeping alive because they were copied by value. The marker is
                // the only managed wrapper whose handle the call reads.
                global::System.GC.KeepAlive(_constructor_marker);
            }
        }

        /// <summary>
        /// One static instance per type, built at type initialisation and read by every member
        /// above. The class name string must match the Register attribute.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/theme/MiriLorLightObjectColors", typeof (global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.MiriLorLightObjectColors));
    }
}

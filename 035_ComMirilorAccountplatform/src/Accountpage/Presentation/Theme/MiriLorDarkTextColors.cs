/*
 * Lets managed code create a Java text-colour set, a sealed DkTextColors, from 34 colour values
 * passed as 64-bit longs plus a Kotlin DefaultConstructorMarker. The public constructor copies
 * every value into a stack-allocated JNI argument array in parameter order. It then creates the
 * Java instance through the shared _members, adopts its reference and runs the Java constructor.
 * The internal handle constructor is the only other way in, and it wraps a Java object that
 * already exists.
 */
namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='MiriLorDarkTextColors']"
    [global::Android.Runtime.Register("com/mirilor/accountplatform/accountpage/presentation/theme/MiriLorDarkTextColors", DoNotGenerateAcw = true)]
    public sealed partial class MiriLorDarkTextColors : global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkTextColors
    {
        /// <summary>
        /// Hides the DkTextColors class_ref and returns the JNI class handle held by this type's
        /// _members.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base class this type's own member table, so inherited calls resolve against
        /// this Java class and not the base one.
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
        /// The runtime compares an instance against ThresholdClass and ThresholdType to decide
        /// whether it is exactly this Java class or a managed subclass.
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
        /// Only wraps an existing Java reference; transfer says whether the wrapper owns it.
        /// Because the class is sealed it is internal rather than protected.
        /// </summary>
        internal MiriLorDarkTextColors (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Each long goes to Java unchanged as a jlong. Java matches arguments by position, not
        /// name, so the 34 values and then the marker must follow the descriptor's order exactly.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
        public unsafe MiriLorDarkTextColors (long @default, long activeDefault, long tabActive, long tabInactive, long button, long buttonSecondary, long buttonSelected, long buttonDisabled, long inactiveDefault, long activeSecondary, long display, long label, long score, long scoreSecondary, long brand, long live, long odds, long oddsButtonSelected, long oddsButtonDisabled, long oddsButtonLocked, long searchPlaceholder, long inlinePromo, long inlinePromoButton, long countdown, long tag, long legal, long progressiveText, long trending, long apLastSession, long apFavoriteText, long apBalanceTitleText, long apRetryText, long apGamblingText, long apMediumButtonText, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java peer is already attached, so a second Java object is not
            // created for the same wrapper.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            try {
                // Holds 35 slots. Indices 0 to 33 take the longs, from @default to
                // apMediumButtonText, and index 34 takes the marker. The array lives in this stack
                // frame and is only valid until the constructor returns.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [35];
                // The @ prefix is there only because default is a C# keyword; the value is the
                // first colour in the descriptor.
                __args [0] = new global::Java.Interop.JniArgumentValue (@default);
                __args [1] = new global::Java.Interop.JniArgumentValue (activeDefault);
                __args [2] = new global::Java.Interop.JniArgumentValue (tabActive);
                __args [3] = new global::Java.Interop.JniArgumentValue (tabInactive);
                __args [4] = new global::Java.Interop.JniArgumentValue (button);
                __args [5] = new global::Java.Interop.JniArgumentValue (buttonSecondary);
                __args [6] = new global::Java.Interop.JniArgumentValue (buttonSelected);
                __args [7] = new global::Java.Interop.JniArgumentValue (buttonDisabled);
                __args [8] = new global::Java.Interop.JniArgumentValue (inactiveDefault);
                __args [9] = new global::Java.Interop.JniArgumentValue (activeSecondary);
                __args [10] = new global::Java.Interop.JniArgumentValue (display);
                __args [11] = new global::Java.Interop.JniArgumentValue (label);
                __args [12] = new global::Java.Interop.JniArgumentValue (score);
                __args [13] = new global::Java.Interop.JniArgumentValue (scoreSecondary);
                __args [14] = new global::Java.Interop.JniArgumentValue (brand);
                __args [15] = new global::Java.Interop.JniArgumentValue (live);
                __args [16] = new global::Java.Interop.JniArgumentValue (odds);
                __args [17] = new global::Java.Interop.JniArgumentValue (oddsButtonSelected);
                __args [18] = new global::Java.Interop.JniArgumentValue (oddsButtonDisabled);
                __args [19] = new global::Java.Interop.JniArgumentValue (oddsButtonLocked);
                __args [20] = new global::Java.Interop.JniArgumentValue (searchPlaceholder);
                __args [21] = new global::Java.Interop.JniArgumentValue (inlinePromo);
                __args [22] = new global::Java.Interop.JniArgumentValue (inlinePromoButton);
                __args [23] = new global::Java.Interop.JniArgumentValue (countdown);
                __args [24] = new global::Java.Interop.JniArgumentValue (tag);
                __args [25] = new global::Java.Interop.JniArgumentValue (legal);
                __args [26] = new global::Java.Interop.JniArgumentValue (progressiveText);
                __args [27] = new global::Java.Interop.JniArgumentValue (trending);
                __args [28] = new global::Java.Interop.JniArgumentValue (apLastSession);
                __args [29] = new global::Java.Interop.JniArgumentValue (apFavoriteText);
                __args [30] = new global::Java.Interop.JniArgumentValue (apBalanceTitleText);
                __args [31] = new global::Java.Interop.JniArgumentValue (apRetryText);
                __args [32] = new global::Java.Interop.JniArgumentValue (apGamblingText);
                __args [33] = new global::Java.Interop.JniArgumentValue (apMediumButtonText);
                // The marker is the one reference argument. A null marker is sent as a zero
                // handle, which Java sees as null.
                __args [34] = new global::Java.Interop.JniArgumentValue (_constructor_marker == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                // Starts the Java instance using the caller's runtime type, so a wrapper of this
                // sealed class maps to this Java class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
                // Adopts the returned local reference. This must come before FinishCreateInstance,
                // which acts on this wrapper's handle.
                this.SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same descriptor and argument array used to
                // start the instance.
                _members.InstanceMethods.FinishCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
            } finally {
                // Only the marker needs keeping alive: the longs were copied into __args by value
                // and hold no Java reference.
                global::System.GC.KeepAlive(_constructor_marker);
            }
        }

        /// <summary>
        /// Created once per type and shared by all instances. Its Java class name must match the
        /// one in the Register attribute above the class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/theme/MiriLorDarkTextColors", typeof (global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.MiriLorDarkTextColors));
    }
}

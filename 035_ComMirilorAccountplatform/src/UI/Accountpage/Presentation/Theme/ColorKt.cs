/*
 * Exposes static 64-bit values read from Java static getters on the registered ColorKt class. Each
 * property goes through _members.StaticMethods.InvokeInt64Method with no instance and no
 * arguments, so nothing is stored on the managed side and every read crosses into Java. Managed
 * code never creates an instance, because only the runtime's wrapping constructor exists. Most
 * names combine a hue with a numeric suffix, and that suffix is part of the Java method name each
 * property calls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.UI.Accountpage.Presentation.Theme
{
    /// <summary>
    /// The registered name must equal the Java class path, or the class lookup in _members fails on
    /// first property access.
    /// </summary>
    [Register("com/mirilor/accountplatform/ui/accountpage/presentation/theme/ColorKt", DoNotGenerateAcw = true)]
    public sealed class ColorKt : Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle, taken from the same peer table the properties use.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            // Returns the shared table so the base Java.Lang.Object resolves members against this
            // class.
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // ThresholdClass and ThresholdType report this class as the boundary the base type
            // uses when choosing between virtual and nonvirtual calls.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Only wraps an existing Java reference; the properties are static and need no instance.
        /// </summary>
        internal ColorKt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static unsafe long Black
        {
            // The "()J" signature means no parameters and a Java long result, which maps to the C#
            // long returned here.
            [Register("getBlack", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getBlack.()J", null); }
        }

        /// <summary>
        /// Blue0 to Blue900 are distinct Java getters; the suffix belongs to the method name, so
        /// changing it in the key string breaks the lookup.
        /// </summary>
        public static unsafe long Blue0
        {
            [Register("getBlue0", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getBlue0.()J", null); }
        }

        public static unsafe long Blue400
        {
            // The invoke key must repeat the Register name with the signature appended after a
            // dot, as in getBlue400.()J.
            [Register("getBlue400", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getBlue400.()J", null); }
        }

        public static unsafe long Blue700
        {
            [Register("getBlue700", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getBlue700.()J", null); }
        }

        public static unsafe long Blue900
        {
            [Register("getBlue900", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getBlue900.()J", null); }
        }

        /// <summary>
        /// The C# property can be renamed, but the strings in Register and in the invoke call must
        /// stay exactly getGALVERELPrimaryButtonPressed.
        /// </summary>
        public static unsafe long GALVERELPrimaryButtonPressed
        {
            [Register("getGALVERELPrimaryButtonPressed", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGALVERELPrimaryButtonPressed.()J", null); }
        }

        /// <summary>
        /// Same static call pattern; a null argument pointer is passed because the getter takes no
        /// parameters.
        /// </summary>
        public static unsafe long GradientYellow
        {
            [Register("getGradientYellow", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGradientYellow.()J", null); }
        }

        /// <summary>
        /// Green0 through Green900 follow the same hue and suffix scheme; each read is a separate
        /// JNI call, so a caller needing one value many times can hold it in a local.
        /// </summary>
        public static unsafe long Green0
        {
            [Register("getGreen0", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGreen0.()J", null); }
        }

        public static unsafe long Green300
        {
            [Register("getGreen300", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGreen300.()J", null); }
        }

        public static unsafe long Green400
        {
            [Register("getGreen400", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGreen400.()J", null); }
        }

        public static unsafe long Green500
        {
            [Register("getGreen500", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGreen500.()J", null); }
        }

        public static unsafe long Green600
        {
            [Register("getGreen600", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGreen600.()J", null); }
        }

        public static unsafe long Green700
        {
            [Register("getGreen700", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGreen700.()J", null); }
        }

        public static unsafe long Green900
        {
            [Register("getGreen900", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGreen900.()J", null); }
        }

        /// <summary>
        /// The grey series has more steps than the other hues, including Grey10 and Grey850, and
        /// each still maps one to one to a Java getter.
        /// </summary>
        public static unsafe long Grey0
        {
            [Register("getGrey0", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGrey0.()J", null); }
        }

        public static unsafe long Grey10
        {
            [Register("getGrey10", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGrey10.()J", null); }
        }

        /// <summary>
        /// Grey100 and Grey10 are different getters whose keys differ only by a trailing zero, so a
        /// typo quietly returns the other value.
        /// </summary>
        public static unsafe long Grey100
        {
            [Register("getGrey100", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGrey100.()J", null); }
        }

        public static unsafe long Grey200
        {
            [Register("getGrey200", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGrey200.()J", null); }
        }

        public static unsafe long Grey300
        {
            [Register("getGrey300", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGrey300.()J", null); }
        }

        public static unsafe long Grey400
        {
            [Register("getGrey400", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGrey400.()J", null); }
        }

        public static unsafe long Grey500
        {
            [Register("getGrey500", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGrey500.()J", null); }
        }

        public static unsafe long Grey600
        {
            [Register("getGrey600", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGrey600.()J", null); }
        }

        public static unsafe long Grey700
        {
            [Register("getGrey700", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGrey700.()J", null); }
        }

        public static unsafe long Grey800
        {
            [Register("getGrey800", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGrey800.()J", null); }
        }

        /// <summary>
        /// Grey850 sits between Grey800 and Grey900 by name only; each value comes straight from
        /// Java and nothing here orders or checks them.
        /// </summary>
        public static unsafe long Grey850
        {
            [Register("getGrey850", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGrey850.()J", null); }
        }

        public static unsafe long Grey900
        {
            [Register("getGrey900", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getGrey900.()J", null); }
        }

        /// <summary>
        /// Orange, Purple, Red and Yellow repeat the pattern; each property is independent, so
        /// adding a color means adding a Register name and a matching invoke key.
        /// </summary>
        public static unsafe long Orange0
        {
            [Register("getOrange0", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getOrange0.()J", null); }
        }

        public static unsafe long Orange400
        {
            [Register("getOrange400", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getOrange400.()J", null); }
        }

        public static unsafe long Orange600
        {
            [Register("getOrange600", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getOrange600.()J", null); }
        }

        public static unsafe long Orange700
        {
            [Register("getOrange700", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getOrange700.()J", null); }
        }

        public static unsafe long Orange900
        {
            [Register("getOrange900", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getOrange900.()J", null); }
        }

        /// <summary>
        /// Purple has a 500 step that Orange and Yellow lack; keys exist only for the suffixes
        /// listed here.
        /// </summary>
        public static unsafe long Purple0
        {
            [Register("getPurple0", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getPurple0.()J", null); }
        }

        public static unsafe long Purple400
        {
            [Register("getPurple400", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getPurple400.()J", null); }
        }

        public static unsafe long Purple500
        {
            [Register("getPurple500", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getPurple500.()J", null); }
        }

        public static unsafe long Purple700
        {
            [Register("getPurple700", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getPurple700.()J", null); }
        }

        public static unsafe long Purple900
        {
            [Register("getPurple900", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getPurple900.()J", null); }
        }

        /// <summary>
        /// Red, like Black, White and Volt, has no suffix; its key is just getRed.()J and is
        /// separate from the Red0 to Red900 series.
        /// </summary>
        public static unsafe long Red
        {
            [Register("getRed", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getRed.()J", null); }
        }

        public static unsafe long Red0
        {
            [Register("getRed0", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getRed0.()J", null); }
        }

        /// <summary>
        /// Any of these calls fails if the Java class lacks a static getter with this exact name
        /// and signature.
        /// </summary>
        public static unsafe long Red400
        {
            [Register("getRed400", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getRed400.()J", null); }
        }

        public static unsafe long Red600
        {
            [Register("getRed600", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getRed600.()J", null); }
        }

        public static unsafe long Red700
        {
            [Register("getRed700", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getRed700.()J", null); }
        }

        public static unsafe long Red800
        {
            [Register("getRed800", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getRed800.()J", null); }
        }

        public static unsafe long Red900
        {
            [Register("getRed900", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getRed900.()J", null); }
        }

        /// <summary>
        /// A standalone name with no suffix; the getter is still static and takes no arguments.
        /// </summary>
        public static unsafe long Volt
        {
            [Register("getVolt", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getVolt.()J", null); }
        }

        /// <summary>
        /// Same pattern as Black; the value is passed through unchanged as a long.
        /// </summary>
        public static unsafe long White
        {
            [Register("getWhite", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getWhite.()J", null); }
        }

        public static unsafe long Yellow0
        {
            [Register("getYellow0", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getYellow0.()J", null); }
        }

        public static unsafe long Yellow400
        {
            [Register("getYellow400", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getYellow400.()J", null); }
        }

        public static unsafe long Yellow700
        {
            [Register("getYellow700", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getYellow700.()J", null); }
        }

        /// <summary>
        /// Last of the series; like every property here it has a getter only, so these values
        /// cannot be set from managed code.
        /// </summary>
        public static unsafe long Yellow900
        {
            [Register("getYellow900", "()J", "")]
            get { return _members.StaticMethods.InvokeInt64Method("getYellow900.()J", null); }
        }

        /// <summary>
        /// All property getters resolve through this one static table, which is initialized with
        /// the type and looks up Java methods by their name and signature keys.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/ui/accountpage/presentation/theme/ColorKt", typeof(ColorKt));
    }
}

/*
 * Binds a Java class and its nested Companion class, which carries two formatting calls that turn
 * a double into a Java string. The outer type offers only the class handle and the wrapping
 * constructor. The work happens on a Companion instance, whose methods call Java nonvirtually and
 * convert the returned java.lang.String to a .NET string. Outer and nested types each keep their
 * own _members table keyed by their own JNI name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Util
{
    [Register("com/mirilor/accountplatform/util/APCommonFunctions", DoNotGenerateAcw = true)]
    public sealed class APCommonFunctions : Java.Lang.Object
    {
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; managed code has no public way to create the outer
        /// object.
        /// </summary>
        internal APCommonFunctions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/util/APCommonFunctions", typeof(APCommonFunctions));

        /// <summary>
        /// The $ in the registered name is how JNI spells a nested Java class, so this type maps to
        /// APCommonFunctions$Companion.
        /// </summary>
        [Register("com/mirilor/accountplatform/util/APCommonFunctions$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Runtime wrapping constructor, used when Java hands back an existing Companion
            /// reference.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

                // Returns early when a handle is already bound, so no second Java Companion is
                // created.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null marker becomes a zero handle, which Java receives as null.
                    args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
                    var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // Keeps the marker wrapper alive until Java construction has finished with its
                    // handle.
                    GC.KeepAlive(_constructor_marker);
                }
            }

            /// <summary>
            /// A null locale is passed to Java as null.
            /// </summary>
            [Register("formatAsCurrency", "(DLjava/util/Locale;)Ljava/lang/String;", "")]
            public unsafe string FormatAsCurrency(double _this_formatAsCurrency, Java.Util.Locale locale)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    // The double is copied into the argument array by value; only the locale is a
                    // reference that needs GC.KeepAlive.
                    args[0] = new JniArgumentValue(_this_formatAsCurrency);
                    args[1] = new JniArgumentValue(locale == null ? IntPtr.Zero : locale.Handle);
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("formatAsCurrency.(DLjava/util/Locale;)Ljava/lang/String;", this, args);
                    // JNIEnv.GetString copies the Java string into a .NET string and releases the
                    // local reference; a Java null returns null.
                    return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(locale);
                }
            }

            [Register("formatAsNumber", "(D)Ljava/lang/String;", "")]
            public unsafe string FormatAsNumber(double _this_formatAsNumber)
            {
                // No finally block here, because the single argument is a double and holds no Java
                // reference.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(_this_formatAsNumber);
                // Nonvirtual call on this Companion instance; the text format comes entirely from
                // the Java method.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("formatAsNumber.(D)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Inside Companion this field hides the outer class's _members, so every call here
            /// goes to the $Companion class, not the outer one.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/util/APCommonFunctions$Companion", typeof(Companion));
        }
    }
}

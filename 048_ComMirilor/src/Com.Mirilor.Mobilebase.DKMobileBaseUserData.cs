/*
 * Wraps a serializable Java value class that holds two strings, geolocation and siteExperience,
 * for use from .NET. Instances are created either with no arguments or from the two strings, each
 * passed to Java as a temporary local string reference. The values are read back through
 * nonvirtual calls to the Java getters, so the managed object keeps no copy and offers no setters.
 * The nested Companion wraps the Kotlin companion object of that class, whose preview method
 * returns another instance.
 */
using Android.Runtime;
using Kotlin.Jvm.Internal;
using Java.Interop;
using System;
using System.ComponentModel;
namespace Com.Mirilor.Mobilebase
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKMobileBaseUserData']"
    [global::Android.Runtime.Register("com/mirilor/mobilebase/DKMobileBaseUserData", DoNotGenerateAcw = true)]
    public sealed class DKMobileBaseUserData : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKMobileBaseUserData']/field[@name='serialVersionUID']"
        [Register("serialVersionUID")]
        public const long SerialVersionUID = 1L;
        /// <summary>
        /// JNI class handle for com/mirilor/mobilebase/DKMobileBaseUserData. It belongs to
        /// _members, so callers must not delete it.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points base-class JNI work at DKMobileBaseUserData's own member table instead of that of
        /// java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Lookup table for this Java class; every constructor and getter below dispatches through
        /// it by exact JNI signature string, so a signature that does not match the Java method
        /// fails only at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/mobilebase/DKMobileBaseUserData", typeof(DKMobileBaseUserData));

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this object takes ownership
        /// of it.
        /// </summary>
        internal DKMobileBaseUserData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKMobileBaseUserData']/constructor[@name='DKMobileBaseUserData' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe DKMobileBaseUserData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Non-zero only when a Java peer was attached during base construction; the Java
            // object then already exists and is not created again.
            if (Handle != IntPtr.Zero)
                return;

            // With no arguments, null is passed as the argument array; Start, SetHandle and Finish
            // must stay in this order.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKMobileBaseUserData']/constructor[@name='DKMobileBaseUserData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe DKMobileBaseUserData(string geolocation, string siteExperience) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Each string becomes a new Java string local reference, which the finally block
            // deletes whether or not construction succeeds.
            IntPtr native_geolocation = JNIEnv.NewString(geolocation);
            IntPtr native_siteExperience = JNIEnv.NewString(siteExperience);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // geolocation goes first and siteExperience second, matching the (String, String)
                // signature; swapping them would swap the values Java receives.
                __args[0] = new JniArgumentValue(native_geolocation);
                __args[1] = new JniArgumentValue(native_siteExperience);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_geolocation);
                JNIEnv.DeleteLocalRef(native_siteExperience);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKMobileBaseUserData']/method[@name='getGeolocation' and count(parameter)=0]"
        public unsafe string? Geolocation
        {
            [Register("getGeolocation", "()Ljava/lang/String;", "")]
            get
            {
                // Calls getGeolocation on the Java object on every read, converts the returned
                // Java string to a .NET string and frees the local reference; a null Java value
                // comes back as null.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getGeolocation.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKMobileBaseUserData']/method[@name='getSiteExperience' and count(parameter)=0]"
        public unsafe string? SiteExperience
        {
            [Register("getSiteExperience", "()Ljava/lang/String;", "")]
            get
            {
                // Same path as Geolocation, through getSiteExperience.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSiteExperience.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKMobileBaseUserData.Companion']"
        [global::Android.Runtime.Register("com/mirilor/mobilebase/DKMobileBaseUserData$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// Class handle of the $Companion class, separate from the outer class_ref.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen")]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen")]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnimarshalmethod-gen")]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The companion has its own member table, keyed by the $Companion class name, so its
            /// calls never resolve against the outer class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/mobilebase/DKMobileBaseUserData$Companion", typeof(DKMobileBaseUserData.Companion));

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKMobileBaseUserData.Companion']/constructor[@name='DKMobileBaseUserData.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
            [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same already-attached check as the outer constructors.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The Kotlin marker parameter reaches Java as a null reference when null; a
                    // non-null marker is kept alive until construction finishes.
                    __args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object)_constructor_marker).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(_constructor_marker);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='DKMobileBaseUserData.Companion']/method[@name='preview' and count(parameter)=0]"
            [Register("preview", "()Lcom/mirilor/mobilebase/DKMobileBaseUserData;", "")]
            public unsafe global::Com.Mirilor.Mobilebase.DKMobileBaseUserData Preview()
            {
                // Calls preview on this companion instance and wraps the returned Java object as a
                // DKMobileBaseUserData; the ! only silences the compiler, so a null from Java
                // still comes back as null.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.DKMobileBaseUserData>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("preview.()Lcom/mirilor/mobilebase/DKMobileBaseUserData;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
    }
}

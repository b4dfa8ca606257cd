/*
 * Wraps a Java object that holds two DkColors palettes, one passed as dark and one as light. A
 * managed caller builds it with the two-argument constructor, which creates the Java instance
 * through JNI. The palettes are then read back through the getters or the component methods, each
 * a fresh nonvirtual call into Java. Copy asks Java for another instance and wraps the reference
 * it returns. All JNI lookups use the static _members table keyed by the class name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.UI.Accountpage.Presentation.Theme
{
    /// <summary>
    /// DoNotGenerateAcw tells the build that the Java class already exists, so no Java callable
    /// wrapper is produced for this type.
    /// </summary>
    [Register("com/mirilor/accountplatform/ui/accountpage/presentation/theme/BrandTheme", DoNotGenerateAcw = true)]
    public sealed class BrandTheme : Java.Lang.Object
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
        /// Wraps a Java reference the runtime already holds, as when GetObject&lt;BrandTheme&gt;
        /// builds the result of Copy.
        /// </summary>
        internal BrandTheme(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;)V", "")]
        public unsafe BrandTheme(DkColors darkPalette, DkColors lightPalette) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;)V";

            // The base call leaves Handle zero; it is nonzero only when a handle was bound
            // earlier, and then the constructor returns without creating another Java object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null palette is sent as a zero handle, which Java receives as null.
                args[0] = new JniArgumentValue(darkPalette == null ? IntPtr.Zero : darkPalette.Handle);
                args[1] = new JniArgumentValue(lightPalette == null ? IntPtr.Zero : lightPalette.Handle);
                // StartCreateInstance produces the Java object, SetHandle binds this wrapper to it
                // and takes over the local reference, and FinishCreateInstance completes
                // construction with the same arguments; the three must run in this order.
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the palette wrappers reachable until the JNI call has returned, so their
                // handles cannot be released while Java still reads them.
                GC.KeepAlive(darkPalette);
                GC.KeepAlive(lightPalette);
            }
        }

        public unsafe DkColors DarkPalette
        {
            [Register("getDarkPalette", "()Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;", "")]
            get
            {
                // Nothing is cached on the managed side, so each read of the property crosses into
                // Java again.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDarkPalette.()Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;", this, null);
                // TransferLocalRef lets the wrapper take over the returned local reference; a Java
                // null gives null.
                return GetObject<DkColors>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe DkColors LightPalette
        {
            [Register("getLightPalette", "()Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getLightPalette.()Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;", this, null);
                return GetObject<DkColors>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("component1", "()Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;", "")]
        public unsafe DkColors Component1()
        {
            // The key is the method name and JNI signature joined by a dot, and it must match the
            // Java method exactly.
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;", this, null);
            return GetObject<DkColors>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component2", "()Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;", "")]
        public unsafe DkColors Component2()
        {
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;", this, null);
            return GetObject<DkColors>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("copy", "(Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;)Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/BrandTheme;", "")]
        public unsafe BrandTheme Copy(DkColors darkPalette, DkColors lightPalette)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(darkPalette == null ? IntPtr.Zero : darkPalette.Handle);
                args[1] = new JniArgumentValue(lightPalette == null ? IntPtr.Zero : lightPalette.Handle);
                // The returned reference is wrapped through GetObject<BrandTheme>, which takes
                // over the local reference.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors;)Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/BrandTheme;", this, args);
                return GetObject<BrandTheme>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(darkPalette);
                GC.KeepAlive(lightPalette);
            }
        }

        /// <summary>
        /// Static table of JNI class and method lookups shared by every member of this type.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/ui/accountpage/presentation/theme/BrandTheme", typeof(BrandTheme));
    }
}

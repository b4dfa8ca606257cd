/*
 * Wraps a Java palette class that derives from DkColors, so managed code can create it empty or
 * from a DkObjectColors and a DkTextColors. Each public constructor first checks whether a Java
 * peer is already bound. If not, it starts a Java instance of the runtime type, takes ownership of
 * the returned reference and runs the chosen Java constructor. All JNI access uses the static
 * _members created for this class.
 */
namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='MiriLorLightPalette']"
    [global::Android.Runtime.Register("com/mirilor/accountplatform/accountpage/presentation/theme/MiriLorLightPalette", DoNotGenerateAcw = true)]
    public partial class MiriLorLightPalette : global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkColors
    {
        /// <summary>
        /// Hides the base class_ref and returns the JNI handle of this Java class from _members.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Giving the base class this type's own member table makes inherited calls resolve against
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
        /// The class handle the runtime checks an instance against, to tell a direct instance of
        /// this class from a managed subclass.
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
        /// The managed type paired with ThresholdClass, taken from the same _members.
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
        /// Wraps an existing Java object without creating one; transfer says who owns the
        /// reference. It is protected so that subclasses can use it.
        /// </summary>
        protected MiriLorLightPalette(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe MiriLorLightPalette() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when this wrapper was made for a Java object that exists.
            // Returning avoids creating a second one.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            // Using GetType() means a managed subclass gets a Java instance of its own registered
            // class, not of this one.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // Takes ownership of the returned local reference before the Java constructor runs
            // through this wrapper.
            this.SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Finishes construction by running the Java no-argument constructor.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [global::Android.Runtime.Register(".ctor", "(Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkObjectColors;Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkTextColors;)V", "")]
        public unsafe MiriLorLightPalette(global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkObjectColors? objects, global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkTextColors? text) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the empty constructor: a bound peer means there is nothing to
            // create.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // Null colour sets are sent as zero handles, which Java receives as null.
                __args [0] = new global::Java.Interop.JniArgumentValue((objects == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) objects).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue((text == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
                // The two arguments must stay in descriptor order, with object colours first and
                // text colours second.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkObjectColors;Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkTextColors;)V", this.GetType(), __args);
                this.SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkObjectColors;Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkTextColors;)V", this, __args);
            } finally {
                // Keeps both colour-set wrappers reachable until the Java call returns, even if it
                // throws, so their handles are not released mid-call.
                global::System.GC.KeepAlive(objects);
                global::System.GC.KeepAlive(text);
            }
        }

        /// <summary>
        /// Created once per type; the Java class name here must match the Register attribute.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/theme/MiriLorLightPalette", typeof (global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.MiriLorLightPalette));
    }
}

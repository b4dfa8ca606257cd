/*
 * Wraps a Java palette class so managed code can create one, either empty or from an object-colour
 * set and a text-colour set, and pass it to Java as a DkColors. Both public constructors follow
 * the same steps. They return early if a Java peer already exists. Otherwise they start a Java
 * instance of the runtime type, adopt the returned reference, then run the Java constructor. Every
 * JNI lookup goes through the shared static _members, which ties the Java class name to this
 * managed type.
 */
namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='MiriLorDarkPalette']"
    [global::Android.Runtime.Register("com/mirilor/accountplatform/accountpage/presentation/theme/MiriLorDarkPalette", DoNotGenerateAcw = true)]
    public partial class MiriLorDarkPalette : global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkColors
    {
        /// <summary>
        /// Hides the inherited class_ref, so code naming this class gets the JNI handle of this
        /// Java class rather than the DkColors one.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's own _members makes inherited calls look up fields and methods on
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
        /// ThresholdClass and ThresholdType give the runtime the Java class and managed type to
        /// compare an instance against. This lets it tell a direct instance from a managed subclass
        /// when choosing how to dispatch a call.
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
        /// Wraps a Java object that already exists; transfer decides whether the wrapper takes over
        /// the reference or only borrows it. It is protected so managed subclasses can chain to it.
        /// </summary>
        protected MiriLorDarkPalette(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe MiriLorDarkPalette() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means this wrapper is already bound to a Java object, for example
            // one Java created itself. Going on would create a second Java instance.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            // Passing GetType() instead of this class lets a managed subclass get a Java instance
            // of its own registered type.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // Takes ownership of the local reference returned by the JNI call. This must happen
            // before FinishCreateInstance, which works through this wrapper's handle.
            this.SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the instance that now backs this wrapper.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [global::Android.Runtime.Register(".ctor", "(Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkObjectColors;Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkTextColors;)V", "")]
        public unsafe MiriLorDarkPalette(global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkObjectColors? objects, global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkTextColors? text) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // A null argument becomes a zero handle, which Java receives as null.
                __args [0] = new global::Java.Interop.JniArgumentValue((objects == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) objects).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue((text == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
                // The descriptor lists DkObjectColors first and DkTextColors second, so __args
                // must keep that order.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkObjectColors;Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkTextColors;)V", this.GetType(), __args);
                this.SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkObjectColors;Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkTextColors;)V", this, __args);
            } finally {
                // Keeps both argument wrappers reachable until the Java constructor has returned
                // or thrown, so their handles stay valid for the whole call.
                global::System.GC.KeepAlive(objects);
                global::System.GC.KeepAlive(text);
            }
        }

        /// <summary>
        /// Built once when the type is initialised, and read by every property and constructor
        /// above. Its class name must match the Register attribute's.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/theme/MiriLorDarkPalette", typeof (global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.MiriLorDarkPalette));
    }
}

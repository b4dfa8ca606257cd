/*
 * Gives managed code a typed wrapper for a Java class that here carries only the JNI peer
 * plumbing. It has no public constructor, so managed code can only wrap an instance Java already
 * holds, never create one.
 */
namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='ShapeKt']"
    [global::Android.Runtime.Register("com/mirilor/accountplatform/accountpage/presentation/theme/ShapeKt", DoNotGenerateAcw = true)]
    public sealed partial class ShapeKt : global::Java.Lang.Object
    {
        /// <summary>
        /// Hides the inherited class_ref and returns this Java class's JNI handle from _members.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's member table makes inherited JNI lookups use this class.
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
        /// Lets the runtime compare an instance's class with this one when deciding how to
        /// dispatch.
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
        /// The only constructor. It wraps a reference passed in, and transfer decides whether the
        /// wrapper owns it.
        /// </summary>
        internal ShapeKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Created at type initialisation; its Java class name must match the Register attribute.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/theme/ShapeKt", typeof (global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.ShapeKt));
    }
}

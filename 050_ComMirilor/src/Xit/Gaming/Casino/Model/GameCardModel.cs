/*
 * Wraps a Java model object that is built from three strings (a guid, a name and a background
 * image source) and reads string values back from it across JNI. Every member goes through the
 * static _members table, which binds the Java class name to this managed type and looks up methods
 * by name-and-signature keys. The public constructor creates a new Java object from three C#
 * strings. The property getters and the Component methods call parameterless Java methods and turn
 * each returned Java string into a C# string. Copy sends three new strings and wraps the Java
 * object it gets back. Every call that sends strings first creates them as Java local references
 * and deletes them in a finally block once the call is done.
 */
using System;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model
{
    /// <summary>
    /// Maps this class to the named Java type; no Java callable wrapper is produced for it, because
    /// the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/xit/gaming/casino/model/GameCardModel", DoNotGenerateAcw = true)]
    public sealed class GameCardModel : global::Com.Mirilor.Xit.Gaming.Casino.Model.HorizontalCarouselItem
    {



        /// <summary>
        /// Handle of GameCardModel's own Java class; `new` hides the inherited class_ref so lookups
        /// through this type use this class rather than HorizontalCarouselItem's.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling members on 'JniPeerMembers' which may be trimmed. This is okay since we guarantee that no members are trimmed.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Third-party bindings lack AOT annotations.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Returning this class's _members makes base-class code resolve members against
            // GameCardModel's Java class.
            get => _members;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Together with ThresholdType, tells the runtime which Java class and managed type
            // this wrapper stands for, both read from _members.
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether the wrapper takes over the given
        /// reference. Copy's result comes back through GetObject, which can use this path.
        /// </summary>
        internal GameCardModel(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Built once, when the type is first used; the Java class name must match exactly, or
        /// every lookup below fails at run time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/casino/model/GameCardModel", typeof (GameCardModel));

        /// <summary>
        /// Binds this constructor to the Java constructor that takes three strings; the signature
        /// must match the one passed to StartCreateInstance and FinishCreateInstance.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling members on 'JniPeerMembers' which may be trimmed. This is okay since we guarantee that no members are trimmed.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling Java code which lacks AOT annotations.")]
        public unsafe GameCardModel (string? guid, string? name, string? backgroundImageSource)
            : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The base call starts with no Java object. A handle can already be set here when the
            // managed peer is being created for an existing Java object; returning early then
            // avoids creating a second Java object.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            // Each C# string becomes a new Java string held as a local reference, which this
            // method owns and must delete.
            global::System.IntPtr native_guid = global::Android.Runtime.JNIEnv.NewString ((string?)guid);
            global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString ((string?)name);
            global::System.IntPtr native_backgroundImageSource = global::Android.Runtime.JNIEnv.NewString ((string?)backgroundImageSource);
            try {
                // Slot order must follow the signature: guid, then name, then
                // backgroundImageSource.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_guid);
                __args [1] = new JniArgumentValue (native_name);
                __args [2] = new JniArgumentValue (native_backgroundImageSource);

                // The Java object is created in two steps. This first step yields the new object's
                // reference, using the runtime type of this wrapper.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
                // Attaching the handle before the second step means this wrapper already owns the
                // Java object, and takes over its local reference, while construction completes.
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments; changing the order
                // of these three calls breaks the handoff between them.
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Deleting the string local references after the call does not free strings that
                // the Java object still refers to. Without these deletes, local references would
                // pile up in JNI's limited local reference table. The finally block also runs when
                // construction throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_guid);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_backgroundImageSource);
            }
        }

        /// <summary>
        /// Read-only. Each read makes a fresh JNI call, so repeated reads each produce a new C#
        /// string.
        /// </summary>
        public unsafe string? BackgroundImageSource {


            [global::Android.Runtime.Register ("getBackgroundImageSource", "()Ljava/lang/String;", "")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling members on 'JniPeerMembers' which may be trimmed. This is okay since we guarantee that no members are trimmed.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling Java code which lacks AOT annotations.")]
            get {
                // The key is the Java method name and its JNI signature joined by a dot; _members
                // uses it to find the method ID.
                const string __id = "getBackgroundImageSource.()Ljava/lang/String;";

                // null is passed for the arguments because the Java method takes none.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // GetString copies the returned Java string into a C# string, and TransferLocalRef
                // lets it release the local reference afterward.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read through the Java getter getGuid on every access, with the same conversion as
        /// BackgroundImageSource.
        /// </summary>
        public unsafe string? Guid {


            [global::Android.Runtime.Register ("getGuid", "()Ljava/lang/String;", "")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling members on 'JniPeerMembers' which may be trimmed. This is okay since we guarantee that no members are trimmed.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling Java code which lacks AOT annotations.")]
            get {
                const string __id = "getGuid.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read through the Java getter getName on every access, with the same conversion as
        /// BackgroundImageSource.
        /// </summary>
        public unsafe string? Name {


            [global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling members on 'JniPeerMembers' which may be trimmed. This is okay since we guarantee that no members are trimmed.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling Java code which lacks AOT annotations.")]
            get {
                const string __id = "getName.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Calls the Java method component1 and returns its string. Which value that is gets
        /// decided by the Java class, not by this wrapper.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling members on 'JniPeerMembers' which may be trimmed. This is okay since we guarantee that no members are trimmed.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling Java code which lacks AOT annotations.")]
        public unsafe string? Component1 ()
        {
            const string __id = "component1.()Ljava/lang/String;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same pattern as Component1, for component2.
        /// </summary>
        [global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling members on 'JniPeerMembers' which may be trimmed. This is okay since we guarantee that no members are trimmed.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling Java code which lacks AOT annotations.")]
        public unsafe string? Component2 ()
        {
            const string __id = "component2.()Ljava/lang/String;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same pattern as Component1, for component3.
        /// </summary>
        [global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling members on 'JniPeerMembers' which may be trimmed. This is okay since we guarantee that no members are trimmed.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling Java code which lacks AOT annotations.")]
        public unsafe string? Component3 ()
        {
            const string __id = "component3.()Ljava/lang/String;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Asks the Java object for a GameCardModel built from the three given strings; this
        /// instance serves only as the receiver of the call.
        /// </summary>
        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/GameCardModel;", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling members on 'JniPeerMembers' which may be trimmed. This is okay since we guarantee that no members are trimmed.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling Java code which lacks AOT annotations.")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.GameCardModel? Copy (string? guid, string? name, string? backgroundImageSource)
        {
            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/GameCardModel;";

            // As in the constructor, each string becomes a Java local reference that the finally
            // block below deletes.
            global::System.IntPtr native_guid = global::Android.Runtime.JNIEnv.NewString ((string?)guid);
            global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString ((string?)name);
            global::System.IntPtr native_backgroundImageSource = global::Android.Runtime.JNIEnv.NewString ((string?)backgroundImageSource);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_guid);
                __args [1] = new JniArgumentValue (native_name);
                __args [2] = new JniArgumentValue (native_backgroundImageSource);
                // The nonvirtual call runs copy exactly as this Java class declares it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // GetObject wraps the returned reference, reusing a managed peer if one exists,
                // and takes over the local reference through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameCardModel> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // The finally block deletes these references after the call whether it returns or
                // throws; the returned object keeps its own references to anything it still needs.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_guid);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_backgroundImageSource);
            }
        }

    }
}

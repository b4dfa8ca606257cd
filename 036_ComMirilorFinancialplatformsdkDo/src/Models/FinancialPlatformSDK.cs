/*
 * Exposes Java enum and fragment classes of a financial platform SDK to .NET for Android code
 * through JNI. Four sealed classes wrap Java enums, and each keeps one static JniPeerMembers table
 * that every property and method uses. Enum constants are read as Java static fields, and valueOf,
 * values and getValue run as Java methods looked up by "name.signature" strings. The dialog
 * fragment wrapper adds a constructor that builds the Java object from two Kotlin function
 * callbacks, a URL and an app host. Every JNI call here returns a local reference, which
 * GetObject, GetString or GetArray takes over through TransferLocalRef.
 */
using System;
using Android.Runtime;

namespace Com.Mirilor.Financialplatformsdk.Domain.Models
{
    /// <summary>
    /// Enum representing color modes.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/financialplatformsdk/domain/models/ColorMode", DoNotGenerateAcw = true)]
    public sealed class ColorMode : global::Java.Lang.Enum
    {
        /// <summary>
        /// Member table bound to the Java class named by the JNI path string; every lookup below
        /// goes through it, so that path must match the Java class exactly or each access fails at
        /// run time rather than at compile time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/mirilor/financialplatformsdk/domain/models/ColorMode", typeof(ColorMode));

        /// <summary>
        /// Register maps this property to the Java enum constant DARK; the getter reads the static
        /// field on each access and stores nothing itself.
        /// </summary>
        [global::Android.Runtime.Register("DARK")]
        public static global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode Dark {
            get {
                // The key is the Java field name, a dot, then its JNI type descriptor; a typo in
                // either part is only found when the field is first read. GetObject wraps the
                // handle and takes over the local reference, so it is not deleted here.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode>(_members.StaticFields.GetObjectValue("DARK.Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern as Dark, reading the Java constant LIGHT.
        /// </summary>
        [global::Android.Runtime.Register("LIGHT")]
        public static global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode Light {
            get {
                // Reads the LIGHT static field; comparing two results should use Equals rather
                // than reference identity, since each read goes back through JNI and GetObject.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode>(_members.StaticFields.GetObjectValue("LIGHT.Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Hides the inherited class_ref with `new` so code in this assembly gets the jclass handle
        /// of this Java enum rather than of its base class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members;}
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Reports this binding's Java class handle to the base class; the same handle as
            // class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Reports the managed type tied to the member table, the partner of ThresholdClass.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
        /// takes ownership of javaReference.
        /// </summary>
        internal ColorMode(nint javaReference, JniHandleOwnership transfer) :
            base (javaReference, transfer)
        {
        }

        /// <java-name>
        /// getValue
        /// </java-name>
        public unsafe string Value {
            // Register ties this getter to Java getValue with descriptor ()Ljava/lang/String;,
            // meaning no arguments and a String result.
            [global::Android.Runtime.Register("getValue", "()Ljava/lang/String;", "")]
            get {
                // Calls getValue non-virtually on this class's implementation, then GetString
                // copies the Java string into a managed string and releases the local reference it
                // was handed.
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// valueOf
        /// </java-name>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;", "")]
        public static unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode ValueOf(string value)
        {
            // Creates a Java string as a local reference; the finally block below deletes it
            // whether the call returns or throws, so repeated calls do not fill the local
            // reference table.
            global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
            try {
                // One stack-allocated slot holds the single String argument; it lives only for
                // this call, which is why the method is unsafe.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_value);
                // Calls the static valueOf on the Java enum; for a name that matches no constant
                // the Java side throws, and that exception reaches the managed caller.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;", __args);
                // Wraps the returned constant, taking over its local reference; for "DARK" this
                // yields the same Java constant that the Dark property reads.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the argument string is freed here; the result's reference now belongs to
                // the wrapper from GetObject.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <java-name>
        /// values
        /// </java-name>
        [global::Android.Runtime.Register("values", "()[Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;", "")]
        public static unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode[] Values()
        {
            // Lookup key: method name values, then a descriptor with no arguments returning an
            // array of this enum type.
            const string __id = "values.()[Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;";
            // GetArray converts the Java array into a managed ColorMode[] and takes over the
            // array's local reference; the cast is needed because GetArray returns a plain Array.
            return (global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode));
        }
    }
}

namespace Com.Mirilor.Financialplatformsdk.Domain.Models
{
    /// <summary>
    /// Enum representing the supported deposit flow types available to users.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/financialplatformsdk/domain/models/DepositFlowType", DoNotGenerateAcw = true)]
    public sealed class DepositFlowType : global::Java.Lang.Enum
    {
        /// <summary>
        /// Member table for the Java DepositFlowType enum; works the same way as the ColorMode
        /// table.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/mirilor/financialplatformsdk/domain/models/DepositFlowType", typeof(DepositFlowType));

        /// <summary>
        /// Java constant BASE, read from the static field on each access.
        /// </summary>
        [global::Android.Runtime.Register("BASE")]
        public static global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType Base {
            get {
                // Field key and descriptor must match the Java class exactly; GetObject takes over
                // the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType>(_members.StaticFields.GetObjectValue("BASE.Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Java constant INSUFFICIENT_FUNDS; the managed name is the PascalCase form given in
        /// Register.
        /// </summary>
        [global::Android.Runtime.Register("INSUFFICIENT_FUNDS")]
        public static global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType InsufficientFunds {
            get {
                // Reads INSUFFICIENT_FUNDS through the same static-field path as Base.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType>(_members.StaticFields.GetObjectValue("INSUFFICIENT_FUNDS.Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Hides the base class_ref and returns this enum's jclass handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Points the base class at this enum's member table.
            get { return _members;}
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Java class handle reported to the base class, the same as class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed type recorded in the member table.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Runtime-only constructor that wraps an existing Java reference with the given ownership.
        /// </summary>
        internal DepositFlowType(nint javaReference, JniHandleOwnership transfer) :
            base (javaReference, transfer)
        {
        }

        /// <java-name>
        /// getValue
        /// </java-name>
        public unsafe string Value {
            // Binds the getter to Java getValue, which takes no arguments and returns a String.
            [global::Android.Runtime.Register("getValue", "()Ljava/lang/String;", "")]
            get {
                // Non-virtual call to getValue; GetString converts the result and frees its local
                // reference.
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// valueOf
        /// </java-name>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;", "")]
        public static unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType ValueOf(string value)
        {
            // Java copy of the argument, freed in the finally block even when valueOf throws.
            global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
            try {
                // Single JNI argument slot on the stack for the String handle.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_value);
                // Static valueOf call; an unknown constant name comes back as a thrown Java
                // exception.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;", __args);
                // Wraps the matching constant and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases only the argument string; the returned constant stays owned by its
                // wrapper.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <java-name>
        /// values
        /// </java-name>
        [global::Android.Runtime.Register("values", "()[Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;", "")]
        public static unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType[] Values()
        {
            // Key for the static values method returning a DepositFlowType array.
            const string __id = "values.()[Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;";
            // Builds a managed DepositFlowType[] from the Java array, two elements for the
            // constants bound above, in Java declaration order.
            return (global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType));
        }
    }
}

namespace Com.Mirilor.Financialplatformsdk.Domain.Models
{
    /// <summary>
    /// Enum representing the available operators.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/financialplatformsdk/domain/models/DKOperator", DoNotGenerateAcw = true)]
    public sealed class DKOperator : global::Java.Lang.Enum
    {
        /// <summary>
        /// Member table for the Java DKOperator enum. Unlike the other enums here, this binding
        /// exposes no getValue property, so ValueOf works only with the Java constant names.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/mirilor/financialplatformsdk/domain/models/DKOperator", typeof(DKOperator));

        /// <summary>
        /// Java constant MIRILOR.
        /// </summary>
        [global::Android.Runtime.Register("MIRILOR")]
        public static global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator Mirilor {
            get {
                // Reads the MIRILOR static field; GetObject takes over the local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator>(_members.StaticFields.GetObjectValue("MIRILOR.Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Java constant ZALMEREX_CASINO; the underscore form is what ValueOf expects, not the
        /// managed name ZalmerexCasino.
        /// </summary>
        [global::Android.Runtime.Register("ZALMEREX_CASINO")]
        public static global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator ZalmerexCasino {
            get {
                // Reads the ZALMEREX_CASINO static field through the same path.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator>(_members.StaticFields.GetObjectValue("ZALMEREX_CASINO.Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This enum's jclass handle, hiding the inherited member.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Member table handed to the base class.
            get { return _members;}
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Java class handle for the base class's use.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed type from the member table.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; called by the runtime, not by user code.
        /// </summary>
        internal DKOperator(nint javaReference, JniHandleOwnership transfer) :
            base (javaReference, transfer)
        {
        }

        /// <java-name>
        /// valueOf
        /// </java-name>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;", "")]
        public static unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator ValueOf(string value)
        {
            // Local Java string for the argument; the finally block deletes it.
            global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
            try {
                // Stack slot for the one String argument.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_value);
                // Static valueOf; for example "MIRILOR" returns the same constant as the Mirilor
                // property, while "Mirilor" matches no constant and throws on the Java side.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;", __args);
                // Takes over the result's local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the argument string on every path out of the try block.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <java-name>
        /// values
        /// </java-name>
        [global::Android.Runtime.Register("values", "()[Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;", "")]
        public static unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator[] Values()
        {
            // Key for values(), which returns a DKOperator array.
            const string __id = "values.()[Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;";
            // Converts the Java array into a managed DKOperator[] and takes over its reference.
            return (global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator));
        }
    }
}

namespace Com.Mirilor.Financialplatformsdk.Domain.Models
{
    /// <summary>
    /// Enum representing the available products.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/financialplatformsdk/domain/models/DKProduct", DoNotGenerateAcw = true)]
    public sealed class DKProduct : global::Java.Lang.Enum
    {
        /// <summary>
        /// Member table for the Java DKProduct enum, which has five constants bound below.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/mirilor/financialplatformsdk/domain/models/DKProduct", typeof(DKProduct));

        /// <summary>
        /// Java constant CASINO.
        /// </summary>
        [global::Android.Runtime.Register("CASINO")]
        public static global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct Casino {
            get {
                // Reads CASINO through the member table; the key pairs the field name with the
                // enum descriptor.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct>(_members.StaticFields.GetObjectValue("CASINO.Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Java constant DFS; the managed name Dfs is a casing change only.
        /// </summary>
        [global::Android.Runtime.Register("DFS")]
        public static global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct Dfs {
            get {
                // Reads the DFS static field.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct>(_members.StaticFields.GetObjectValue("DFS.Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Java constant MARKETPLACE.
        /// </summary>
        [global::Android.Runtime.Register("MARKETPLACE")]
        public static global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct Marketplace {
            get {
                // Reads the MARKETPLACE static field.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct>(_members.StaticFields.GetObjectValue("MARKETPLACE.Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Java constant REIGNMAKERS.
        /// </summary>
        [global::Android.Runtime.Register("REIGNMAKERS")]
        public static global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct Reignmakers {
            get {
                // Reads the REIGNMAKERS static field.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct>(_members.StaticFields.GetObjectValue("REIGNMAKERS.Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Java constant SPORTSBOOK.
        /// </summary>
        [global::Android.Runtime.Register("SPORTSBOOK")]
        public static global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct Sportsbook {
            get {
                // Reads the SPORTSBOOK static field; GetObject takes over the returned local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct>(_members.StaticFields.GetObjectValue("SPORTSBOOK.Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This enum's jclass handle, hiding the base member.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Member table handed to the base class.
            get { return _members;}
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Java class handle for the base class.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed type from the member table.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Runtime constructor that wraps an existing Java reference.
        /// </summary>
        internal DKProduct(nint javaReference, JniHandleOwnership transfer) :
            base (javaReference, transfer)
        {
        }

        /// <java-name>
        /// getValue
        /// </java-name>
        public unsafe string Value {
            // Binds the getter to Java getValue returning a String.
            [global::Android.Runtime.Register("getValue", "()Ljava/lang/String;", "")]
            get {
                // Non-virtual getValue call; the string is copied into managed memory and the
                // local reference is released.
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// valueOf
        /// </java-name>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;", "")]
        public static unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct ValueOf(string value)
        {
            // Argument string, deleted in the finally block.
            global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
            try {
                // One stack-allocated argument slot.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_value);
                // Static valueOf call; a name outside the five constants throws on the Java side.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;", __args);
                // Wraps the constant and takes over its reference.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the argument string whatever the outcome.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <java-name>
        /// values
        /// </java-name>
        [global::Android.Runtime.Register("values", "()[Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;", "")]
        public static unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct[] Values()
        {
            // Key for values(), which returns a DKProduct array.
            const string __id = "values.()[Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;";
            // Managed DKProduct[] holding the five constants in Java declaration order.
            return (global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct));
        }
    }

}

namespace Com.Mirilor.Financialplatformsdk.Bottomsheetdialogs
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from generating a Java wrapper class, since this type binds
    /// a Java class that already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/financialplatformsdk/bottomsheetdialogs/QuickDepositBottomSheetDialogFragment", DoNotGenerateAcw = true)]
    public sealed class QuickDepositBottomSheetDialogFragment : global::Com.Mirilor.Mobilebase.Bottomsheetdialogs.DKWebViewBottomSheetDialogFragment
    {
        /// <summary>
        /// Member table for the Java fragment class; the constructor below looks up its Java
        /// constructor through this table.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/mirilor/financialplatformsdk/bottomsheetdialogs/QuickDepositBottomSheetDialogFragment", typeof(QuickDepositBottomSheetDialogFragment));

        /// <summary>
        /// Hides the base class_ref and returns the fragment's jclass handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Gives the base fragment binding this class's member table.
            get { return _members;}
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Java class handle reported to the base class.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed type from the member table.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a fragment object that already exists on the Java side.
        /// </summary>
        internal QuickDepositBottomSheetDialogFragment(nint javaReference, JniHandleOwnership transfer) :
            base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Register records the Java constructor descriptor: two Kotlin function types, a URL and
        /// an app host, returning void.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;Ljava/net/URL;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;)V", "")]
        public unsafe QuickDepositBottomSheetDialogFragment(global::Kotlin.Jvm.Functions.IFunction1 onResponse, global::Kotlin.Jvm.Functions.IFunction0 onDismiss, global::Java.Net.URL url, global::Com.Mirilor.Mobilebase.DKMobileBaseAppHost appHost) :
            base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same descriptor as in Register, used as the lookup key for StartCreateInstance and
            // FinishCreateInstance.
            const string __id = "(Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;Ljava/net/URL;Lcom/mirilor/mobilebase/DKMobileBaseAppHost;)V";

            // The base call passed IntPtr.Zero, so a non-zero Handle means a Java object is
            // already attached; returning avoids creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // The finally block keeps every argument reachable until the JNI calls are finished.
            try {
                // Four stack slots, one for each constructor parameter in descriptor order.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
                // A null callback is passed as a null JNI reference; a non-null one is cast to
                // Java.Lang.Object for its Handle, so an implementation not derived from it throws
                // InvalidCastException.
                __args[0] = new global::Java.Interop.JniArgumentValue(onResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) onResponse).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(onDismiss == null ? IntPtr.Zero : ((global::Java.Lang.Object) onDismiss).Handle);
                // URL is already a Java.Lang.Object binding, so no cast is needed for its Handle.
                __args[2] = new global::Java.Interop.JniArgumentValue(url == null ? IntPtr.Zero : url.Handle);
                // The app host goes through the same cast as the callbacks before its handle is
                // passed.
                __args[3] = new global::Java.Interop.JniArgumentValue(appHost == null ? IntPtr.Zero : ((global::Java.Lang.Object) appHost).Handle);
                // Starts creation of the Java object for this class and returns its new local
                // reference.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // Binds the new reference to this managed object and takes it over; this must
                // happen before FinishCreateInstance so the managed wrapper already owns its Java
                // peer.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Finishes the Java constructor call with the same four arguments.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                // Each KeepAlive stops a wrapper from being collected, and its Java reference
                // released, while its raw handle is still in use inside the JNI calls above.
                global::System.GC.KeepAlive(onResponse);
                global::System.GC.KeepAlive(onDismiss);
                global::System.GC.KeepAlive(url);
                global::System.GC.KeepAlive(appHost);
            }
        }
    }
}

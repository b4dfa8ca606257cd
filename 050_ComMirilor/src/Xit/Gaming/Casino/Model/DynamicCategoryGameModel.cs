/*
 * Lets C# code create and read a Java object that holds a dynamic category id, a list of game GUID
 * strings and a title, talking to it through JNI. Each managed instance holds a handle to one Java
 * object. The public constructor creates that object, and every getter, component method and Copy
 * forwards a call to it through the shared static _members table, keyed by method name and
 * signature. Arguments leave as JNI local references that are freed in finally blocks, and each
 * result takes over the local reference it comes back with. Only Title can be changed after
 * construction.
 */
namespace Com.Mirilor.Xit.Gaming.Casino.Model
{
    /// <summary>
    /// The registered name ties this type to an existing Java class at that path. DoNotGenerateAcw
    /// means no Java-side wrapper class is produced for it, so that Java class must be present at
    /// runtime.
    /// </summary>
    [Android.Runtime.RegisterAttribute("com/mirilor/xit/gaming/casino/model/DynamicCategoryGameModel", DoNotGenerateAcw = true)]
    public sealed class DynamicCategoryGameModel : Java.Lang.Object
    {
        /// <summary>
        /// Shared by all instances. Java methods are found by the "name.signature" keys used below,
        /// so each key must match the Java method exactly or the call fails when it is made.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers("com/mirilor/xit/gaming/casino/model/DynamicCategoryGameModel", typeof(DynamicCategoryGameModel));

        internal static global::System.IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, such as the one Copy returns through GetObject.
        /// The transfer argument says whether this instance takes over the reference.
        /// </summary>
        internal DynamicCategoryGameModel(global::System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.RegisterAttribute(".ctor", "(ILjava/util/List;Ljava/lang/String;)V", "")]
        public unsafe DynamicCategoryGameModel(int dynamicCategoryId, global::System.Collections.Generic.IList<string> gameGuids, string title) : base(global::System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached to this instance, so the
            // body returns without creating a second one.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Both conversions create local references owned by this method. The finally block
            // deletes them whether or not construction throws.
            global::System.IntPtr native_gameGuids = Android.Runtime.JavaList<string>.ToLocalJniHandle(gameGuids);
            global::System.IntPtr native_title = Android.Runtime.JNIEnv.NewString(title);
            try {
                // The slots must follow the order and types of the signature string: slot 0 is the
                // I (int), slot 1 the java.util.List, slot 2 the String.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
                __args[0] = new Java.Interop.JniArgumentValue(dynamicCategoryId);
                __args[1] = new Java.Interop.JniArgumentValue(native_gameGuids);
                __args[2] = new Java.Interop.JniArgumentValue(native_title);
                var __r = _members.InstanceMethods.StartCreateInstance("(ILjava/util/List;Ljava/lang/String;)V", this.GetType(), __args);
                // TransferLocalRef hands the new object's local reference to this instance, so the
                // finally block does not delete it.
                SetHandle(__r.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(ILjava/util/List;Ljava/lang/String;)V", this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef(native_gameGuids);
                Android.Runtime.JNIEnv.DeleteLocalRef(native_title);
                // Keeps the managed list reachable until the JNI calls above have returned.
                global::System.GC.KeepAlive(gameGuids);
            }
        }

        public unsafe int DynamicCategoryId {
            [Android.Runtime.RegisterAttribute("getDynamicCategoryId", "()I", "")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getDynamicCategoryId.()I", this, null);
            }
        }

        public unsafe global::System.Collections.Generic.IList<string> GameGuids {
            [Android.Runtime.RegisterAttribute("getGameGuids", "()Ljava/util/List;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getGameGuids.()Ljava/util/List;", this, null);
                // Every read makes a new JNI call and wraps the returned Java list again. A caller
                // looping over it should read it once.
                return Android.Runtime.JavaList<string>.FromJniHandle(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string Title {
            [Android.Runtime.RegisterAttribute("getTitle", "()Ljava/lang/String;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getTitle.()Ljava/lang/String;", this, null);
                return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [Android.Runtime.RegisterAttribute("setTitle", "(Ljava/lang/String;)V", "")]
            set {
                global::System.IntPtr native_value = Android.Runtime.JNIEnv.NewString(value);
                try {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    __args[0] = new Java.Interop.JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTitle.(Ljava/lang/String;)V", this, __args);
                } finally {
                    Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Android.Runtime.RegisterAttribute("component1", "()I", "")]
        public unsafe int Component1()
        {
            // The component methods follow the constructor order: Component1 returns the int in
            // slot 0, Component2 the list, Component3 the string.
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("component1.()I", this, null);
        }

        [Android.Runtime.RegisterAttribute("component2", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<string> Component2()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Ljava/util/List;", this, null);
            return Android.Runtime.JavaList<string>.FromJniHandle(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [Android.Runtime.RegisterAttribute("component3", "()Ljava/lang/String;", "")]
        public unsafe string Component3()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Ljava/lang/String;", this, null);
            return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Every value must be passed, since none is filled in from this object. To change only the
        /// title, pass DynamicCategoryId, GameGuids and the new title. The result is a separate
        /// instance wrapped by GetObject.
        /// </summary>
        [Android.Runtime.RegisterAttribute("copy", "(ILjava/util/List;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/DynamicCategoryGameModel;", "")]
        public unsafe DynamicCategoryGameModel Copy(int dynamicCategoryId, global::System.Collections.Generic.IList<string> gameGuids, string title)
        {
            global::System.IntPtr native_gameGuids = Android.Runtime.JavaList<string>.ToLocalJniHandle(gameGuids);
            global::System.IntPtr native_title = Android.Runtime.JNIEnv.NewString(title);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
                __args[0] = new Java.Interop.JniArgumentValue(dynamicCategoryId);
                __args[1] = new Java.Interop.JniArgumentValue(native_gameGuids);
                __args[2] = new Java.Interop.JniArgumentValue(native_title);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(ILjava/util/List;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/DynamicCategoryGameModel;", this, __args);
                return Java.Lang.Object.GetObject<DynamicCategoryGameModel>(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef(native_gameGuids);
                Android.Runtime.JNIEnv.DeleteLocalRef(native_title);
                global::System.GC.KeepAlive(gameGuids);
            }
        }
    }
}

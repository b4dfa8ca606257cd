/*
 * Lets C# code build a Java jackpot model through JNI, read its fields, and change its user opt
 * status and active flag. The constructor and Copy both pack eleven values into a stack-allocated
 * argument array whose slot order must match the JNI signature string. Strings and lists become
 * local references freed in finally blocks, while Java-object arguments pass their own existing
 * handles and may be null. Getters, component methods and IsJackpotActive each make a nonvirtual
 * JNI call to the same Java object, and the result takes over the returned local reference. All
 * calls go through one static _members table keyed by method name and signature.
 */
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Mirilor.Xit.Gaming.Casino.Model
{
    /// <summary>
    /// Maps this type onto an existing Java class at the registered path. DoNotGenerateAcw means no
    /// Java-side wrapper class is produced, so that Java class must exist at runtime.
    /// </summary>
    [Register("com/mirilor/xit/gaming/casino/model/MiriLorJackpot", DoNotGenerateAcw = true)]
    public sealed class MiriLorJackpot : global::Java.Lang.Object
    {
        /// <summary>
        /// One instance serves every object of this type. Method lookups use the exact
        /// "name.signature" strings below, so a mismatch with the Java class only shows up as a
        /// failure when that call is made.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/xit/gaming/casino/model/MiriLorJackpot", typeof(MiriLorJackpot));

        internal static global::System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, such as the instance Copy returns through
        /// GetObject. The transfer argument says whether the reference is taken over.
        /// </summary>
        internal MiriLorJackpot(global::System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Parameter order must stay aligned with the signature: three Strings, then Z, D, D, the
        /// opt status object, a String, two Lists and a Java Boolean.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZDDLcom/mirilor/xit/gaming/casino/model/PCJPOptStatus;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/Boolean;)V", "")]
        public unsafe MiriLorJackpot(string id, string title, string details, bool isAutoOptIn, double contributionValue, double playerContributionPct, PCJPOptStatus userOptStatus, string jackpotFbPath, global::System.Collections.Generic.IList<Pot> pots, global::System.Collections.Generic.IList<string> gameGuids, global::Java.Lang.Boolean isJackpotActive) : base(global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a Java object is already attached to this instance, the body returns without
            // creating another.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Each of these six calls creates a local reference owned here. Every one is deleted
            // in the finally block, even if the Java constructor throws, so repeated construction
            // does not pile up references on the thread.
            global::System.IntPtr native_id = JNIEnv.NewString(id);
            global::System.IntPtr native_title = JNIEnv.NewString(title);
            global::System.IntPtr native_details = JNIEnv.NewString(details);
            global::System.IntPtr native_jackpotFbPath = JNIEnv.NewString(jackpotFbPath);
            global::System.IntPtr native_pots = JavaList<Pot>.ToLocalJniHandle(pots);
            global::System.IntPtr native_gameGuids = JavaList<string>.ToLocalJniHandle(gameGuids);
            try
            {
                // Slot i holds constructor argument i+1. For example, slot 3 is the Z
                // (isAutoOptIn), and slots 4 and 5 are the two D values, contributionValue and
                // playerContributionPct. Swapping slots without changing the signature string
                // passes values into the wrong Java parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[11];
                __args[0] = new JniArgumentValue(native_id);
                __args[1] = new JniArgumentValue(native_title);
                __args[2] = new JniArgumentValue(native_details);
                __args[3] = new JniArgumentValue(isAutoOptIn);
                __args[4] = new JniArgumentValue(contributionValue);
                __args[5] = new JniArgumentValue(playerContributionPct);
                // The wrapper's own handle is passed, not a new reference, so nothing is deleted
                // for it afterwards. A null argument becomes a Java null.
                __args[6] = new JniArgumentValue(userOptStatus == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) userOptStatus).Handle);
                __args[7] = new JniArgumentValue(native_jackpotFbPath);
                __args[8] = new JniArgumentValue(native_pots);
                __args[9] = new JniArgumentValue(native_gameGuids);
                // isJackpotActive is a Java Boolean object rather than a primitive Z, so unlike
                // isAutoOptIn it can be passed as null.
                __args[10] = new JniArgumentValue(isJackpotActive == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) isJackpotActive).Handle);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZDDLcom/mirilor/xit/gaming/casino/model/PCJPOptStatus;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/Boolean;)V", GetType(), __args);
                // TransferLocalRef gives the new object's local reference to this instance, so the
                // finally block does not delete it.
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZDDLcom/mirilor/xit/gaming/casino/model/PCJPOptStatus;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/Boolean;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_id);
                JNIEnv.DeleteLocalRef(native_title);
                JNIEnv.DeleteLocalRef(native_details);
                JNIEnv.DeleteLocalRef(native_jackpotFbPath);
                JNIEnv.DeleteLocalRef(native_pots);
                JNIEnv.DeleteLocalRef(native_gameGuids);
                // These four wrappers lent their handles directly to the call. Keeping them
                // reachable until here stops collection from releasing a handle while Java is
                // still using it.
                global::System.GC.KeepAlive(userOptStatus);
                global::System.GC.KeepAlive(pots);
                global::System.GC.KeepAlive(gameGuids);
                global::System.GC.KeepAlive(isJackpotActive);
            }
        }

        public unsafe double ContributionValue
        {
            [Register("getContributionValue", "()D", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualDoubleMethod("getContributionValue.()D", this, null); }
        }

        public unsafe string Details
        {
            [Register("getDetails", "()Ljava/lang/String;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDetails.()Ljava/lang/String;", this, null);
                // The returned string reference is handed to GetString, which releases it after
                // reading.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.Collections.Generic.IList<string> GameGuids
        {
            [Register("getGameGuids", "()Ljava/util/List;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getGameGuids.()Ljava/util/List;", this, null);
                // Each read wraps the returned Java list again. Read it once when iterating.
                return JavaList<string>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string Id
        {
            [Register("getId", "()Ljava/lang/String;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe bool IsAutoOptIn
        {
            [Register("isAutoOptIn", "()Z", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isAutoOptIn.()Z", this, null); }
        }

        /// <summary>
        /// No constructor parameter or component method corresponds to this property. Its value is
        /// whatever the Java method returns.
        /// </summary>
        public unsafe bool IsPlayerContributedJackpot
        {
            [Register("isPlayerContributedJackpot", "()Z", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isPlayerContributedJackpot.()Z", this, null); }
        }

        public unsafe string JackpotFbPath
        {
            [Register("getJackpotFbPath", "()Ljava/lang/String;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getJackpotFbPath.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe double PlayerContributionPct
        {
            [Register("getPlayerContributionPct", "()D", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualDoubleMethod("getPlayerContributionPct.()D", this, null); }
        }

        public unsafe global::System.Collections.Generic.IList<Pot> Pots
        {
            [Register("getPots", "()Ljava/util/List;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getPots.()Ljava/util/List;", this, null);
                // Elements of the returned list are read as Pot wrappers.
                return JavaList<Pot>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string Title
        {
            [Register("getTitle", "()Ljava/lang/String;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getTitle.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe PCJPOptStatus UserOptStatus
        {
            [Register("getUserOptStatus", "()Lcom/mirilor/xit/gaming/casino/model/PCJPOptStatus;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getUserOptStatus.()Lcom/mirilor/xit/gaming/casino/model/PCJPOptStatus;", this, null);
                // GetObject wraps the returned Java object and takes over its local reference.
                return global::Java.Lang.Object.GetObject<PCJPOptStatus>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setUserOptStatus", "(Lcom/mirilor/xit/gaming/casino/model/PCJPOptStatus;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The value's own handle is passed, so no local reference needs freeing. Null
                    // passes a Java null.
                    __args[0] = new JniArgumentValue(value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setUserOptStatus.(Lcom/mirilor/xit/gaming/casino/model/PCJPOptStatus;)V", this, __args);
                }
                finally
                {
                    // Keeps the wrapper whose handle was passed alive until the Java setter
                    // returns.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// ComponentN returns constructor argument N, which sits in slot N-1. For example,
        /// Component1 is the String in slot 0, and Component8 is the String in slot 7.
        /// </summary>
        [Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component10", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<string> Component10()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component10.()Ljava/util/List;", this, null);
            return JavaList<string>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component11", "()Ljava/lang/Boolean;", "")]
        public unsafe global::Java.Lang.Boolean Component11()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component11.()Ljava/lang/Boolean;", this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component2", "()Ljava/lang/String;", "")]
        public unsafe string Component2()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component3", "()Ljava/lang/String;", "")]
        public unsafe string Component3()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component4", "()Z", "")]
        public unsafe bool Component4()
        {
            // Returns the Z from constructor slot 3, the isAutoOptIn position.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component4.()Z", this, null);
        }

        [Register("component5", "()D", "")]
        public unsafe double Component5()
        {
            // Component5 and Component6 return the two D values, in slots 4 and 5.
            return _members.InstanceMethods.InvokeNonvirtualDoubleMethod("component5.()D", this, null);
        }

        [Register("component6", "()D", "")]
        public unsafe double Component6()
        {
            return _members.InstanceMethods.InvokeNonvirtualDoubleMethod("component6.()D", this, null);
        }

        [Register("component7", "()Lcom/mirilor/xit/gaming/casino/model/PCJPOptStatus;", "")]
        public unsafe PCJPOptStatus Component7()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component7.()Lcom/mirilor/xit/gaming/casino/model/PCJPOptStatus;", this, null);
            return global::Java.Lang.Object.GetObject<PCJPOptStatus>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component8", "()Ljava/lang/String;", "")]
        public unsafe string Component8()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component8.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component9", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<Pot> Component9()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component9.()Ljava/util/List;", this, null);
            // Returns the Pot list from constructor slot 8. Component10 returns the string list in
            // slot 9.
            return JavaList<Pot>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// All eleven values must be supplied, none taken from this object. To change only the
        /// title, pass Id, the new title, Details and the other current values in constructor
        /// order. The result is a new instance wrapped by GetObject.
        /// </summary>
        [Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZDDLcom/mirilor/xit/gaming/casino/model/PCJPOptStatus;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/Boolean;)Lcom/mirilor/xit/gaming/casino/model/MiriLorJackpot;", "")]
        public unsafe MiriLorJackpot Copy(string id, string title, string details, bool isAutoOptIn, double contributionValue, double playerContributionPct, PCJPOptStatus userOptStatus, string jackpotFbPath, global::System.Collections.Generic.IList<Pot> pots, global::System.Collections.Generic.IList<string> gameGuids, global::Java.Lang.Boolean isJackpotActive)
        {
            global::System.IntPtr native_id = JNIEnv.NewString(id);
            global::System.IntPtr native_title = JNIEnv.NewString(title);
            global::System.IntPtr native_details = JNIEnv.NewString(details);
            global::System.IntPtr native_jackpotFbPath = JNIEnv.NewString(jackpotFbPath);
            global::System.IntPtr native_pots = JavaList<Pot>.ToLocalJniHandle(pots);
            global::System.IntPtr native_gameGuids = JavaList<string>.ToLocalJniHandle(gameGuids);
            try
            {
                // Same slot layout as the constructor, matching the copy signature's parameter
                // list.
                JniArgumentValue* __args = stackalloc JniArgumentValue[11];
                __args[0] = new JniArgumentValue(native_id);
                __args[1] = new JniArgumentValue(native_title);
                __args[2] = new JniArgumentValue(native_details);
                __args[3] = new JniArgumentValue(isAutoOptIn);
                __args[4] = new JniArgumentValue(contributionValue);
                __args[5] = new JniArgumentValue(playerContributionPct);
                __args[6] = new JniArgumentValue(userOptStatus == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) userOptStatus).Handle);
                __args[7] = new JniArgumentValue(native_jackpotFbPath);
                __args[8] = new JniArgumentValue(native_pots);
                __args[9] = new JniArgumentValue(native_gameGuids);
                __args[10] = new JniArgumentValue(isJackpotActive == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) isJackpotActive).Handle);
                // The signature ends with the return type, so the key includes the Java class name
                // of the result.
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZDDLcom/mirilor/xit/gaming/casino/model/PCJPOptStatus;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/Boolean;)Lcom/mirilor/xit/gaming/casino/model/MiriLorJackpot;", this, __args);
                return global::Java.Lang.Object.GetObject<MiriLorJackpot>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_id);
                JNIEnv.DeleteLocalRef(native_title);
                JNIEnv.DeleteLocalRef(native_details);
                JNIEnv.DeleteLocalRef(native_jackpotFbPath);
                JNIEnv.DeleteLocalRef(native_pots);
                JNIEnv.DeleteLocalRef(native_gameGuids);
                // Keeps the four wrappers whose handles went straight into the call alive until
                // Java has returned.
                global::System.GC.KeepAlive(userOptStatus);
                global::System.GC.KeepAlive(pots);
                global::System.GC.KeepAlive(gameGuids);
                global::System.GC.KeepAlive(isJackpotActive);
            }
        }

        /// <summary>
        /// A method returning a Java Boolean object, not a bool property like IsAutoOptIn. A Java
        /// null comes back as null, so check for null before calling BooleanValue().
        /// </summary>
        [Register("isJackpotActive", "()Ljava/lang/Boolean;", "")]
        public unsafe global::Java.Lang.Boolean IsJackpotActive()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("isJackpotActive.()Ljava/lang/Boolean;", this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("setJackpotActive", "(Ljava/lang/Boolean;)V", "")]
        public unsafe void SetJackpotActive(global::Java.Lang.Boolean _set___)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The argument's own handle is passed, and null passes a Java null. The finally
                // block keeps _set___ alive until the Java call returns.
                __args[0] = new JniArgumentValue(_set___ == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _set___).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setJackpotActive.(Ljava/lang/Boolean;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(_set___);
            }
        }
    }
}

/*
 * Lets managed code call three Java interfaces, and lets Java call managed implementations of the
 * same interfaces. Each invoker checks that the handle is an instance of its Java interface before
 * construction. It then holds a global reference to the object's runtime class, and looks up each
 * Java method ID on that class the first time the member is used. Outgoing calls put their
 * arguments in a stack JValue buffer, call through JNIEnv, and give any returned local reference
 * to GetObject with TransferLocalRef. Incoming Java calls enter through the static n_ methods,
 * which find the managed peer for the Java this pointer and forward to the interface member.
 */
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Promotions;
using Kotlin.Coroutines;
using Kotlin.Jvm.Functions;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Init
{
    #region IPayTableProvider

    /// <summary>
    /// Provide PayTable
    /// </summary>
    [Register("com/mirilor/xit/gaming/sportsbook/init/PayTableProvider", DoNotGenerateAcw = true)]
    internal class IPayTableProviderInvoker : Java.Lang.Object, IPayTableProvider
    {
        /// <summary>
        /// Peer member table keyed by the Java interface name; java_class_ref and ThresholdType
        /// both read from it, so this string has to match the Register attribute on the class.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/mirilor/xit/gaming/sportsbook/init/PayTableProvider", typeof(IPayTableProviderInvoker));

        /// <summary>
        /// Handle of the interface class itself, used only by Validate for the instance check;
        /// unlike class_ref it is never the wrapped object's concrete class.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Reports the concrete runtime class captured in the constructor rather than the
            // interface class, so threshold checks see the actual object's class.
            get { return class_ref; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class, set in the constructor and
        /// released in Dispose; every method ID in this class is resolved against it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed wrapper for a raw handle; transfer says whether the runtime takes
        /// over the caller's reference. The null-forgiving operator means a null result is not
        /// flagged here.
        /// </summary>
        public static IPayTableProvider GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IPayTableProvider>(handle, transfer)!;
        }

        /// <summary>
        /// Runs inside the base constructor argument, so a handle of the wrong Java type throws
        /// InvalidCastException before any peer exists; the message names the actual Java class
        /// read from the handle.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new System.InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.mirilor.xit.gaming.sportsbook.init.PayTableProvider'.");
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The class reference is freed before the base object is disposed. Zeroing it
            // afterwards makes a second Dispose skip DeleteGlobalRef instead of freeing an already
            // freed reference.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IPayTableProviderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference that is valid only in the current JNI frame,
            // so it is promoted to a global reference for the life of this wrapper and the local
            // one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }
        /// <summary>
        /// Delegate that Java-side calls are routed through; it is static, so one delegate serves
        /// every instance.
        /// </summary>
        static Delegate? cb_getPayTable_Lkotlin_coroutines_Continuation_;

        /// <summary>
        /// Returns the cached delegate, creating it through JNINativeWrapper on the first request
        /// and reusing it on every later one.
        /// </summary>
        private static Delegate GetGetPayTable_Lkotlin_coroutines_Continuation_Handler()
        {
            if (cb_getPayTable_Lkotlin_coroutines_Continuation_ is null)
                cb_getPayTable_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetPayTable_Lkotlin_coroutines_Continuation_);
            return cb_getPayTable_Lkotlin_coroutines_Continuation_;
        }

        /// <summary>
        /// Entry point when Java calls getPayTable on an object implemented in managed code. Both
        /// handles are wrapped with DoNotTransfer because the references still belong to the JNI
        /// caller.
        /// </summary>
        private static IntPtr n_GetPayTable_Lkotlin_coroutines_Continuation_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IPayTableProvider __this = Java.Lang.Object.GetObject<IPayTableProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IContinuation p0 = Java.Lang.Object.GetObject<IContinuation>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Object? __ret = __this.GetPayTable(p0);
            // The result goes back as a new local reference, which Java receives as the method's
            // return value.
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Per-instance method ID cache; zero means the ID has not been looked up yet.
        /// </summary>
        IntPtr id_getPayTable_Lkotlin_coroutines_Continuation_;
        /// <summary>
        /// A JNI signature that takes a Continuation and returns Object is how a Kotlin suspend
        /// function appears on the JVM. The returned object is therefore either the result or the
        /// coroutine suspension marker, in which case the result arrives later through p0.
        /// </summary>
        public unsafe Java.Lang.Object? GetPayTable(IContinuation? p0)
        {
            if (id_getPayTable_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
                id_getPayTable_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID(class_ref, "getPayTable", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
            // One-slot argument buffer on the stack; it only has to live until CallObjectMethod
            // returns.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            var __rm = JNIEnv.CallObjectMethod(Handle, id_getPayTable_Lkotlin_coroutines_Continuation_, __args);
            // TransferLocalRef hands the local reference from the call to the managed wrapper,
            // which then owns its release; a null Java result gives null.
            return Java.Lang.Object.GetObject<Java.Lang.Object>(__rm, JniHandleOwnership.TransferLocalRef);
        }
    }
    #endregion

    #region ProgressiveParlayTabConfig

    /// <summary>
    /// Provide Progressive Parlay Tab Configuration
    /// </summary>
    [Register("com/mirilor/xit/gaming/sportsbook/init/ProgressiveParlayConfigProvider", DoNotGenerateAcw = true)]
    internal class IProgressiveParlayConfigProviderInvoker : Java.Lang.Object, IProgressiveParlayConfigProvider
    {
        /// <summary>
        /// Same peer table pattern as the pay table invoker, keyed by the progressive parlay config
        /// interface name, which must match this class's Register attribute.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/mirilor/xit/gaming/sportsbook/init/ProgressiveParlayConfigProvider", typeof(IProgressiveParlayConfigProviderInvoker));

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        IntPtr class_ref;

        public static IProgressiveParlayConfigProvider GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IProgressiveParlayConfigProvider>(handle, transfer)!;
        }

        /// <summary>
        /// Same guard as above: a foreign handle is rejected before the base constructor stores it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.mirilor.xit.gaming.sportsbook.init.ProgressiveParlayConfigProvider'.");
            return handle;
        }

        /// <summary>
        /// Same release order as the pay table invoker: the class reference first, then zeroed so
        /// repeated disposal is harmless.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The runtime class is pinned with a global reference only after Validate has passed, so a
        /// rejected handle never leaks a class reference.
        /// </summary>
        public IProgressiveParlayConfigProviderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }
        static Delegate? cb_getProgressiveParlayTabIndex;

        private static Delegate GetGetProgressiveParlayTabIndexHandler()
        {
            if (cb_getProgressiveParlayTabIndex is null)
                cb_getProgressiveParlayTabIndex = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetProgressiveParlayTabIndex);
            return cb_getProgressiveParlayTabIndex;
        }

        /// <summary>
        /// Java supplies only env and this here; the boxed Integer from the managed property goes
        /// back as a local reference, so a null index reaches Java as null.
        /// </summary>
        private static IntPtr n_GetProgressiveParlayTabIndex(IntPtr jnienv, IntPtr native__this)
        {
            IProgressiveParlayConfigProvider __this = Java.Lang.Object.GetObject<IProgressiveParlayConfigProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Integer? __ret = __this.ProgressiveParlayTabIndex;
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        IntPtr id_getProgressiveParlayTabIndex;
        /// <summary>
        /// The Java getter returns java.lang.Integer, a boxed value, so the index can be null when
        /// the Java side supplies none; callers must check for null before reading intValue.
        /// </summary>
        public Java.Lang.Integer? ProgressiveParlayTabIndex
        {
            get
            {
                if (id_getProgressiveParlayTabIndex == IntPtr.Zero)
                    id_getProgressiveParlayTabIndex = JNIEnv.GetMethodID(class_ref, "getProgressiveParlayTabIndex", "()Ljava/lang/Integer;");
                // The signature takes no arguments, so CallObjectMethod is called without an
                // argument buffer, and the returned local reference is handed to the wrapper.
                return Java.Lang.Object.GetObject<Java.Lang.Integer>(JNIEnv.CallObjectMethod(Handle, id_getProgressiveParlayTabIndex), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
    #endregion


    #region IPromotionsProviderInvoker
    /// <summary>
    /// Wraps the Java PromotionsProvider: a promotions getter, three void actions and two
    /// registrations that pass a Kotlin Function1 to Java and get a Function0 back.
    /// </summary>
    [Register("com/mirilor/xit/gaming/sportsbook/init/PromotionsProvider", DoNotGenerateAcw = true)]
    internal class IPromotionsProviderInvoker : Java.Lang.Object, IPromotionsProvider
    {
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/mirilor/xit/gaming/sportsbook/init/PromotionsProvider", typeof(IPromotionsProviderInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Runtime class of the wrapped provider; all six method IDs below are looked up on it
        /// lazily.
        /// </summary>
        IntPtr class_ref;

        public static IPromotionsProvider GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IPromotionsProvider>(handle, transfer)!;
        }

        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new System.InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.mirilor.xit.gaming.sportsbook.init.PromotionsProvider'.");
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IPromotionsProviderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }
        static Delegate? cb_getPromotions;

        private static Delegate GetGetPromotionsHandler()
        {
            if (cb_getPromotions is null)
                cb_getPromotions = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPromotions);
            return cb_getPromotions;
        }

        /// <summary>
        /// Called by Java when the provider is implemented in managed code; the managed response
        /// object is returned to Java as a local reference.
        /// </summary>
        private static IntPtr n_GetPromotions(IntPtr jnienv, IntPtr native__this)
        {
            IPromotionsProvider __this = Java.Lang.Object.GetObject<IPromotionsProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Promotions.UserPromotionsDetailsResponse? __ret = __this.Promotions;
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        IntPtr id_getPromotions;
        public global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Promotions.UserPromotionsDetailsResponse? Promotions
        {
            get
            {
                if (id_getPromotions == IntPtr.Zero)
                    id_getPromotions = JNIEnv.GetMethodID(class_ref, "getPromotions", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/promotions/UserPromotionsDetailsResponse;");
                // The response type's full JNI name must match the signature string above, or
                // GetMethodID finds no method.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Promotions.UserPromotionsDetailsResponse>(JNIEnv.CallObjectMethod(Handle, id_getPromotions), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_openPromotionLink_Ljava_lang_String_;

        private static Delegate GetOpenPromotionLink_Ljava_lang_String_Handler()
        {
            if (cb_openPromotionLink_Ljava_lang_String_ is null)
                cb_openPromotionLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OpenPromotionLink_Ljava_lang_String_);
            return cb_openPromotionLink_Ljava_lang_String_;
        }

        /// <summary>
        /// GetString copies the Java string into a managed string and, with DoNotTransfer, leaves
        /// the Java reference to the caller.
        /// </summary>
        private static void n_OpenPromotionLink_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_link)
        {
            IPromotionsProvider __this = Java.Lang.Object.GetObject<IPromotionsProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? link = JNIEnv.GetString(native_link, JniHandleOwnership.DoNotTransfer)!;
            __this.OpenPromotionLink(link);
        }

        IntPtr id_openPromotionLink_Ljava_lang_String_;
        public unsafe void OpenPromotionLink(string? link)
        {
            if (id_openPromotionLink_Ljava_lang_String_ == IntPtr.Zero)
                id_openPromotionLink_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "openPromotionLink", "(Ljava/lang/String;)V");
            // NewString creates a local reference to a new Java string. The finally block frees it
            // even when CallVoidMethod throws, so repeated calls do not pile up local references
            // in the current frame.
            IntPtr native_link = JNIEnv.NewString(link);
            try {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_link);
                JNIEnv.CallVoidMethod(Handle, id_openPromotionLink_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_link);
            }
        }

        static Delegate? cb_openPromotionTerms_J;

        private static Delegate GetOpenPromotionTerms_JHandler()
        {
            if (cb_openPromotionTerms_J is null)
                cb_openPromotionTerms_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_V)n_OpenPromotionTerms_J);
            return cb_openPromotionTerms_J;
        }

        /// <summary>
        /// The promotion id arrives as a plain JNI long, so there is no reference to wrap or free.
        /// </summary>
        private static void n_OpenPromotionTerms_J(IntPtr jnienv, IntPtr native__this, long promotionId)
        {
            IPromotionsProvider __this = Java.Lang.Object.GetObject<IPromotionsProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OpenPromotionTerms(promotionId);
        }

        IntPtr id_openPromotionTerms_J;
        /// <summary>
        /// A C# long is 64-bit like JNI's J, matching the "(J)V" signature; the id is passed by
        /// value.
        /// </summary>
        public unsafe void OpenPromotionTerms(long promotionId)
        {
            if (id_openPromotionTerms_J == IntPtr.Zero)
                id_openPromotionTerms_J = JNIEnv.GetMethodID(class_ref, "openPromotionTerms", "(J)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(promotionId);
            JNIEnv.CallVoidMethod(Handle, id_openPromotionTerms_J, __args);
        }

        static Delegate? cb_optIn_J;

        private static Delegate GetOptIn_JHandler()
        {
            if (cb_optIn_J is null)
                cb_optIn_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_V)n_OptIn_J);
            return cb_optIn_J;
        }

        private static void n_OptIn_J(IntPtr jnienv, IntPtr native__this, long promotionId)
        {
            IPromotionsProvider __this = Java.Lang.Object.GetObject<IPromotionsProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OptIn(promotionId);
        }

        IntPtr id_optIn_J;
        /// <summary>
        /// Same shape as OpenPromotionTerms, a single 64-bit id passed by value to a void Java
        /// method, but it uses its own cached method ID.
        /// </summary>
        public unsafe void OptIn(long promotionId)
        {
            if (id_optIn_J == IntPtr.Zero)
                id_optIn_J = JNIEnv.GetMethodID(class_ref, "optIn", "(J)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(promotionId);
            JNIEnv.CallVoidMethod(Handle, id_optIn_J, __args);
        }

        /// <summary>
        /// Delegate for the incoming registerUpdateOptedIn call; its delegate type takes one object
        /// argument and returns an object.
        /// </summary>
        static Delegate? cb_registerUpdateOptedIn_Lkotlin_jvm_functions_Function1_;

        private static Delegate GetRegisterUpdateOptedIn_Lkotlin_jvm_functions_Function1_Handler()
        {
            if (cb_registerUpdateOptedIn_Lkotlin_jvm_functions_Function1_ is null)
                cb_registerUpdateOptedIn_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_RegisterUpdateOptedIn_Lkotlin_jvm_functions_Function1_);
            return cb_registerUpdateOptedIn_Lkotlin_jvm_functions_Function1_;
        }

        /// <summary>
        /// The Kotlin Function1 from Java is wrapped without taking its reference; the Function0
        /// returned by the managed implementation goes back to Java as a local reference.
        /// </summary>
        private static IntPtr n_RegisterUpdateOptedIn_Lkotlin_jvm_functions_Function1_(IntPtr jnienv, IntPtr native__this, IntPtr native_onUpdatedOptedId)
        {
            IPromotionsProvider __this = Java.Lang.Object.GetObject<IPromotionsProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IFunction1? onUpdatedOptedId = Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction1>(native_onUpdatedOptedId, JniHandleOwnership.DoNotTransfer)!;
            IFunction0? __ret = __this.RegisterUpdateOptedIn(onUpdatedOptedId);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        IntPtr id_registerUpdateOptedIn_Lkotlin_jvm_functions_Function1_;
        /// <summary>
        /// Passes the Function1 wrapper's handle to Java and wraps the Function0 that Java returns;
        /// what calling that Function0 does depends on the Java implementation.
        /// </summary>
        public unsafe IFunction0? RegisterUpdateOptedIn(IFunction1? onUpdatedOptedId)
        {
            if (id_registerUpdateOptedIn_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
                id_registerUpdateOptedIn_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID(class_ref, "registerUpdateOptedIn", "(Lkotlin/jvm/functions/Function1;)Lkotlin/jvm/functions/Function0;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(onUpdatedOptedId);
            return Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(JNIEnv.CallObjectMethod(Handle, id_registerUpdateOptedIn_Lkotlin_jvm_functions_Function1_, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_registerUpdatePromotions_Lkotlin_jvm_functions_Function1_;

        private static Delegate GetRegisterUpdatePromotions_Lkotlin_jvm_functions_Function1_Handler()
        {
            if (cb_registerUpdatePromotions_Lkotlin_jvm_functions_Function1_ is null)
                cb_registerUpdatePromotions_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_RegisterUpdatePromotions_Lkotlin_jvm_functions_Function1_);
            return cb_registerUpdatePromotions_Lkotlin_jvm_functions_Function1_;
        }

        /// <summary>
        /// Mirrors the opted-in entry point, but for promotion updates; a null Function0 from the
        /// managed side reaches Java as null.
        /// </summary>
        private static IntPtr n_RegisterUpdatePromotions_Lkotlin_jvm_functions_Function1_(IntPtr jnienv, IntPtr native__this, IntPtr native_onUpdatePromotions)
        {
            IPromotionsProvider __this = Java.Lang.Object.GetObject<IPromotionsProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IFunction1? onUpdatePromotions = Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction1>(native_onUpdatePromotions, JniHandleOwnership.DoNotTransfer)!;
            IFunction0? __ret = __this.RegisterUpdatePromotions(onUpdatePromotions);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        IntPtr id_registerUpdatePromotions_Lkotlin_jvm_functions_Function1_;
        /// <summary>
        /// Same shape as RegisterUpdateOptedIn but against registerUpdatePromotions. The two
        /// registrations keep separate method IDs and delegates, so neither cache affects the
        /// other.
        /// </summary>
        public unsafe IFunction0? RegisterUpdatePromotions(IFunction1? onUpdatePromotions)
        {
            if (id_registerUpdatePromotions_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
                id_registerUpdatePromotions_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID(class_ref, "registerUpdatePromotions", "(Lkotlin/jvm/functions/Function1;)Lkotlin/jvm/functions/Function0;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(onUpdatePromotions);
            return Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(JNIEnv.CallObjectMethod(Handle, id_registerUpdatePromotions_Lkotlin_jvm_functions_Function1_, __args), JniHandleOwnership.TransferLocalRef);
        }
    }

    #endregion
}

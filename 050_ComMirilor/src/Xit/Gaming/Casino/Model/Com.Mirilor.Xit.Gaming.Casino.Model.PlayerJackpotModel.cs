/*
 * Wraps an existing Java model class for .NET through JNI. The public constructor turns seventeen
 * managed values into JNI arguments and creates the Java instance. Each property, ComponentN
 * method and Copy calls a Java method by its "name.signature" key and converts the JNI result back
 * into a managed string, double, bool, list or model object. All lookups go through the shared
 * static _members table, which also holds the Java class reference. Local references created for
 * arguments are freed in finally blocks, and results are converted with TransferLocalRef, so no
 * local reference outlives the call that made it. No value is cached on the managed side.
 */
namespace Com.Mirilor.Xit.Gaming.Casino.Model
{
    /// <summary>
    /// The JNI class name here has to match the one given to _members below. DoNotGenerateAcw tells
    /// the Android build that the Java class already exists, so no Java wrapper class is produced
    /// for this type.
    /// </summary>
    [global::Android.Runtime.Register("com/mirilor/xit/gaming/casino/model/PlayerJackpotModel", DoNotGenerateAcw = true)]
    public sealed class PlayerJackpotModel : global::Java.Lang.Object
    {
        /// <summary>
        /// Raw handle of the Java class reference that _members resolved. It hides the inherited
        /// member of the same name ("new"), so code inside this assembly gets this class rather
        /// than java.lang.Object.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The base Java.Lang.Object uses this table to resolve this type's Java class and methods.
        /// Every accessor below also calls through the same _members instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports this type's own Java class as the threshold class. Together with ThresholdType
        /// it tells the base runtime which Java class and managed type the peer is bound to.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass. It returns the type that _members was built with,
        /// which is PlayerJackpotModel.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java reference that already exists instead of creating a new Java object. The
        /// transfer argument decides whether the peer takes over the given reference or only copies
        /// it. The runtime needs this constructor when it turns a returned handle into a managed
        /// PlayerJackpotModel, for example in Copy.
        /// </summary>
        internal PlayerJackpotModel(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The JNI signature lists the parameters in order: String for each string, D for each
        /// double, Z for each bool, and java/util/List for each list. It returns V (void). Both the
        /// __args array and the signature strings passed to StartCreateInstance and
        /// FinishCreateInstance must keep exactly this order.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;DLjava/util/List;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe PlayerJackpotModel(string contributionType, double contributionValue, string currencyCode, string description, string details, string fundingType, global::System.Collections.Generic.IList<string> gameCodes, string id, bool isAutoOptIn, bool isUserOptedIn, string jackpotFbPath, string jackpotType, string minAppVersion, double playerContributionPct, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel> pots, string termsAndConditions, string title) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor is given IntPtr.Zero, so normally no Java object exists yet. If
            // a handle is already attached here, a peer is already bound and a second Java
            // instance must not be created, so the constructor returns without allocating
            // anything.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            // Each string becomes a Java string held as a JNI local reference. All of these
            // references are freed in the finally block below, so anything added here must get a
            // matching DeleteLocalRef.
            global::System.IntPtr native_contributionType = global::Android.Runtime.JNIEnv.NewString(contributionType);
            global::System.IntPtr native_currencyCode = global::Android.Runtime.JNIEnv.NewString(currencyCode);
            global::System.IntPtr native_description = global::Android.Runtime.JNIEnv.NewString(description);
            global::System.IntPtr native_details = global::Android.Runtime.JNIEnv.NewString(details);
            global::System.IntPtr native_fundingType = global::Android.Runtime.JNIEnv.NewString(fundingType);
            // Converts the managed list of game codes into a java.util.List local reference. It
            // goes to index 6, where the signature expects Ljava/util/List;.
            global::System.IntPtr native_gameCodes = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(gameCodes);
            global::System.IntPtr native_id = global::Android.Runtime.JNIEnv.NewString(id);
            global::System.IntPtr native_jackpotFbPath = global::Android.Runtime.JNIEnv.NewString(jackpotFbPath);
            global::System.IntPtr native_jackpotType = global::Android.Runtime.JNIEnv.NewString(jackpotType);
            global::System.IntPtr native_minAppVersion = global::Android.Runtime.JNIEnv.NewString(minAppVersion);
            // Same list conversion for the pot models. Each element is itself a Java peer, so the
            // list passes those Java objects along, not copies of managed data.
            global::System.IntPtr native_pots = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel>.ToLocalJniHandle(pots);
            global::System.IntPtr native_termsAndConditions = global::Android.Runtime.JNIEnv.NewString(termsAndConditions);
            global::System.IntPtr native_title = global::Android.Runtime.JNIEnv.NewString(title);
            try {
                // Seventeen slots, one for each parameter in the signature. Index 1
                // (contributionValue) and index 13 (playerContributionPct) carry doubles for D.
                // Indexes 8 and 9 carry bools for Z. Every other index carries a JNI handle for a
                // String or List.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[17];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_contributionType);
                // Primitive values go into the argument slot directly. Only reference types needed
                // a local reference above.
                __args [1] = new global::Java.Interop.JniArgumentValue (contributionValue);
                __args [2] = new global::Java.Interop.JniArgumentValue (native_currencyCode);
                __args [3] = new global::Java.Interop.JniArgumentValue (native_description);
                __args [4] = new global::Java.Interop.JniArgumentValue (native_details);
                __args [5] = new global::Java.Interop.JniArgumentValue (native_fundingType);
                __args [6] = new global::Java.Interop.JniArgumentValue (native_gameCodes);
                __args [7] = new global::Java.Interop.JniArgumentValue (native_id);
                __args [8] = new global::Java.Interop.JniArgumentValue (isAutoOptIn);
                __args [9] = new global::Java.Interop.JniArgumentValue (isUserOptedIn);
                __args [10] = new global::Java.Interop.JniArgumentValue (native_jackpotFbPath);
                __args [11] = new global::Java.Interop.JniArgumentValue (native_jackpotType);
                __args [12] = new global::Java.Interop.JniArgumentValue (native_minAppVersion);
                __args [13] = new global::Java.Interop.JniArgumentValue (playerContributionPct);
                __args [14] = new global::Java.Interop.JniArgumentValue (native_pots);
                __args [15] = new global::Java.Interop.JniArgumentValue (native_termsAndConditions);
                __args [16] = new global::Java.Interop.JniArgumentValue (native_title);
                // Resolves the Java constructor that has this signature and starts creating an
                // instance of the runtime type of this object, passing the same argument block
                // that FinishCreateInstance receives.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;DLjava/util/List;Ljava/lang/String;Ljava/lang/String;)V", ((object)this).GetType (), __args);
                // The peer takes ownership of the new local reference. It is bound to this managed
                // object before FinishCreateInstance runs, so callbacks during construction can
                // find the peer.
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Completes the construction that StartCreateInstance began. The same arguments
                // must be passed again, so __args has to stay valid until this returns, and it
                // does, because it lives on the stack of this method.
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;DLjava/util/List;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Runs whether creation succeeds or throws. It deletes all thirteen argument local
                // references so they do not pile up in the thread's JNI local reference table. The
                // ones already held by the Java object stay reachable through that object.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contributionType);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currencyCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_details);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fundingType);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_gameCodes);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jackpotFbPath);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jackpotType);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_minAppVersion);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pots);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_termsAndConditions);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
                // Keeps the managed lists reachable until the JNI call has finished with the
                // handles made from them, so the collector cannot reclaim them while the call is
                // still in progress.
                global::System.GC.KeepAlive (gameCodes);
                global::System.GC.KeepAlive (pots);
            }
        }

        /// <summary>
        /// Each read makes a nonvirtual JNI call to the Java getter and returns a new managed
        /// string. Reading twice means two JNI calls, and nothing is stored in this wrapper.
        /// </summary>
        public unsafe string ContributionType {
            [global::Android.Runtime.Register ("getContributionType", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getContributionType.()Ljava/lang/String;";
                // The key joins the Java method name and its JNI signature with a dot. _members
                // uses it to find and cache the method ID. A null argument list matches a getter
                // that takes no parameters.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // GetString copies the Java string into a managed string. TransferLocalRef makes
                // it release the returned local reference afterward.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Primitive result: the double comes straight back from JNI, so there is no reference to
        /// release.
        /// </summary>
        public unsafe double ContributionValue {
            [global::Android.Runtime.Register ("getContributionValue", "()D", "")]
            get {
                const string __id = "getContributionValue.()D";
                // The call is nonvirtual because the class is sealed and the exact Java method is
                // known, so no virtual lookup on the Java object is needed.
                var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
                return __rm;
            }
        }

        public unsafe string CurrencyCode {
            [global::Android.Runtime.Register ("getCurrencyCode", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getCurrencyCode.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string Description {
            [global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getDescription.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string Details {
            [global::Android.Runtime.Register ("getDetails", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getDetails.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string FundingType {
            [global::Android.Runtime.Register ("getFundingType", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getFundingType.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the Java list of game codes wrapped as an IList&lt;string&gt;. Each read calls
        /// the Java getter again.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<string> GameCodes {
            [global::Android.Runtime.Register ("getGameCodes", "()Ljava/util/List;", "")]
            get {
                const string __id = "getGameCodes.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // FromJniHandle takes over the returned local reference and wraps that Java list,
                // rather than building a separate managed array.
                return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string Id {
            [global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The Java accessor is named isAutoOptIn, without a get prefix, so the key uses that exact
        /// name. Changing it to getAutoOptIn would fail the method lookup.
        /// </summary>
        public unsafe bool IsAutoOptIn {
            [global::Android.Runtime.Register ("isAutoOptIn", "()Z", "")]
            get {
                const string __id = "isAutoOptIn.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Same boolean pattern as IsAutoOptIn, for the user opt-in flag.
        /// </summary>
        public unsafe bool IsUserOptedIn {
            [global::Android.Runtime.Register ("isUserOptedIn", "()Z", "")]
            get {
                const string __id = "isUserOptedIn.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        public unsafe string JackpotFbPath {
            [global::Android.Runtime.Register ("getJackpotFbPath", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getJackpotFbPath.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string JackpotType {
            [global::Android.Runtime.Register ("getJackpotType", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getJackpotType.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string MinAppVersion {
            [global::Android.Runtime.Register ("getMinAppVersion", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getMinAppVersion.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returned as the raw double stored on the Java side. No scaling or rounding happens here.
        /// </summary>
        public unsafe double PlayerContributionPct {
            [global::Android.Runtime.Register ("getPlayerContributionPct", "()D", "")]
            get {
                const string __id = "getPlayerContributionPct.()D";
                var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Returns the pot details as an IList of peer objects. Each element is converted into a
        /// PlayerJackpotPotDetailsModel when the list is accessed through the wrapper.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel> Pots {
            [global::Android.Runtime.Register ("getPots", "()Ljava/util/List;", "")]
            get {
                const string __id = "getPots.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // The element type given to JavaList decides how each Java element becomes a
                // managed object. It has to match the element class the Java list actually holds.
                return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string TermsAndConditions {
            [global::Android.Runtime.Register ("getTermsAndConditions", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getTermsAndConditions.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Last getter. Like the others, it goes through _members with a no-argument signature.
        /// </summary>
        public unsafe string Title {
            [global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getTitle.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The ComponentN methods call Java methods named component1 to component17. The return
        /// type of each one's signature matches the JNI type of the constructor parameter at
        /// position N: String for 1, D for 2, Z for 9 and 10, List for 7 and 15, and so on.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1 ()
        {
            const string __id = "component1.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Boolean, matching the tenth constructor parameter type (Z, isUserOptedIn's slot). Like
        /// all ComponentN methods, it is a direct JNI call with no arguments.
        /// </summary>
        [global::Android.Runtime.Register ("component10", "()Z", "")]
        public unsafe bool Component10 ()
        {
            const string __id = "component10.()Z";
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            return __rm;
        }

        [global::Android.Runtime.Register ("component11", "()Ljava/lang/String;", "")]
        public unsafe string Component11 ()
        {
            const string __id = "component11.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component12", "()Ljava/lang/String;", "")]
        public unsafe string Component12 ()
        {
            const string __id = "component12.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component13", "()Ljava/lang/String;", "")]
        public unsafe string Component13 ()
        {
            const string __id = "component13.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Double, matching the fourteenth constructor slot (D). The value comes back unchanged
        /// from JNI.
        /// </summary>
        [global::Android.Runtime.Register ("component14", "()D", "")]
        public unsafe double Component14 ()
        {
            const string __id = "component14.()D";
            var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// List of pot models, matching the fifteenth constructor slot. It uses the same
        /// FromJniHandle conversion as the Pots property.
        /// </summary>
        [global::Android.Runtime.Register ("component15", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel> Component15 ()
        {
            const string __id = "component15.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component16", "()Ljava/lang/String;", "")]
        public unsafe string Component16 ()
        {
            const string __id = "component16.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component17", "()Ljava/lang/String;", "")]
        public unsafe string Component17 ()
        {
            const string __id = "component17.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Double, matching the second constructor slot (D, contributionValue's position).
        /// </summary>
        [global::Android.Runtime.Register ("component2", "()D", "")]
        public unsafe double Component2 ()
        {
            const string __id = "component2.()D";
            var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
            return __rm;
        }

        [global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
        public unsafe string Component3 ()
        {
            const string __id = "component3.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
        public unsafe string Component4 ()
        {
            const string __id = "component4.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
        public unsafe string Component5 ()
        {
            const string __id = "component5.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
        public unsafe string Component6 ()
        {
            const string __id = "component6.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// List of strings, matching the seventh constructor slot. It is converted like GameCodes.
        /// </summary>
        [global::Android.Runtime.Register ("component7", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<string> Component7 ()
        {
            const string __id = "component7.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component8", "()Ljava/lang/String;", "")]
        public unsafe string Component8 ()
        {
            const string __id = "component8.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Boolean, matching the ninth constructor slot (Z, isAutoOptIn's position).
        /// </summary>
        [global::Android.Runtime.Register ("component9", "()Z", "")]
        public unsafe bool Component9 ()
        {
            const string __id = "component9.()Z";
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Calls the Java copy method with a full set of seventeen values and returns the Java
        /// result as a managed PlayerJackpotModel. The arguments use the constructor's parameter
        /// list and order, and the signature returns the model class.
        /// </summary>
        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;DLjava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/PlayerJackpotModel;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotModel Copy (string contributionType, double contributionValue, string currencyCode, string description, string details, string fundingType, global::System.Collections.Generic.IList<string> gameCodes, string id, bool isAutoOptIn, bool isUserOptedIn, string jackpotFbPath, string jackpotType, string minAppVersion, double playerContributionPct, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel> pots, string termsAndConditions, string title)
        {
            // Arguments are marshalled exactly as in the constructor: local references for strings
            // and lists, and raw values for doubles and bools. Each one is freed in the finally
            // block below.
            global::System.IntPtr native_contributionType = global::Android.Runtime.JNIEnv.NewString (contributionType);
            global::System.IntPtr native_currencyCode = global::Android.Runtime.JNIEnv.NewString (currencyCode);
            global::System.IntPtr native_description = global::Android.Runtime.JNIEnv.NewString (description);
            global::System.IntPtr native_details = global::Android.Runtime.JNIEnv.NewString (details);
            global::System.IntPtr native_fundingType = global::Android.Runtime.JNIEnv.NewString (fundingType);
            global::System.IntPtr native_gameCodes = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (gameCodes);
            global::System.IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
            global::System.IntPtr native_jackpotFbPath = global::Android.Runtime.JNIEnv.NewString (jackpotFbPath);
            global::System.IntPtr native_jackpotType = global::Android.Runtime.JNIEnv.NewString (jackpotType);
            global::System.IntPtr native_minAppVersion = global::Android.Runtime.JNIEnv.NewString (minAppVersion);
            global::System.IntPtr native_pots = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel>.ToLocalJniHandle (pots);
            global::System.IntPtr native_termsAndConditions = global::Android.Runtime.JNIEnv.NewString (termsAndConditions);
            global::System.IntPtr native_title = global::Android.Runtime.JNIEnv.NewString (title);
            try {
                // Same seventeen-slot layout as the constructor. Indexes 1 and 13 are doubles, 8
                // and 9 are bools, and the rest are handles.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[17];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_contributionType);
                __args [1] = new global::Java.Interop.JniArgumentValue (contributionValue);
                __args [2] = new global::Java.Interop.JniArgumentValue (native_currencyCode);
                __args [3] = new global::Java.Interop.JniArgumentValue (native_description);
                __args [4] = new global::Java.Interop.JniArgumentValue (native_details);
                __args [5] = new global::Java.Interop.JniArgumentValue (native_fundingType);
                __args [6] = new global::Java.Interop.JniArgumentValue (native_gameCodes);
                __args [7] = new global::Java.Interop.JniArgumentValue (native_id);
                __args [8] = new global::Java.Interop.JniArgumentValue (isAutoOptIn);
                __args [9] = new global::Java.Interop.JniArgumentValue (isUserOptedIn);
                __args [10] = new global::Java.Interop.JniArgumentValue (native_jackpotFbPath);
                __args [11] = new global::Java.Interop.JniArgumentValue (native_jackpotType);
                __args [12] = new global::Java.Interop.JniArgumentValue (native_minAppVersion);
                __args [13] = new global::Java.Interop.JniArgumentValue (playerContributionPct);
                __args [14] = new global::Java.Interop.JniArgumentValue (native_pots);
                __args [15] = new global::Java.Interop.JniArgumentValue (native_termsAndConditions);
                __args [16] = new global::Java.Interop.JniArgumentValue (native_title);
            // The key differs from the constructor signature only in the method name and the
            // return type after the closing parenthesis.
            const string __id = "copy.(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;DLjava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/PlayerJackpotModel;";
                // Nonvirtual object call with the argument block. The result is a local reference
                // to a PlayerJackpotModel Java object.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // GetObject returns the managed peer for the handle. If there is none, it creates
                // one through the internal (nint, JniHandleOwnership) constructor.
                // TransferLocalRef hands over the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotModel> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Cleanup runs after the return value has been computed, so the result is already
                // wrapped before the argument references are deleted.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contributionType);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currencyCode);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_details);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fundingType);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_gameCodes);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jackpotFbPath);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jackpotType);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_minAppVersion);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pots);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_termsAndConditions);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
                // Holds both managed lists until the Java copy call has returned, as in the
                // constructor.
                global::System.GC.KeepAlive (gameCodes);
                global::System.GC.KeepAlive (pots);
            }
        }

        /// <summary>
        /// One table per type, created during type initialization and shared by every instance. It
        /// binds the JNI class name to the managed type and caches method IDs looked up by the
        /// "name.signature" keys used above.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/casino/model/PlayerJackpotModel", typeof (PlayerJackpotModel));
    }
}

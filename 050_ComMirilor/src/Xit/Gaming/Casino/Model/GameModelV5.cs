/*
 * Exposes a Java object holding twenty values to .NET through JNI: every member forwards to a Java
 * method of the registered class and converts the result into a managed value. The public
 * constructor and Copy use the same marshaling pattern. They turn ten strings and two lists into
 * local JNI references, pass twenty arguments in the order of the JNI signature, and release those
 * references in a finally block. Each read-only property and ComponentN method makes one
 * nonvirtual JNI call with no arguments and hands the returned reference to a converter that takes
 * ownership of it. The only shared state is the static _members, through which every call resolves
 * the Java class and its methods.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Mirilor.Xit.Gaming.Casino.Model
{
    /// <summary>
    /// The register name must equal the class name given to _members. DoNotGenerateAcw means no
    /// Java-side wrapper is produced for this type, so it can only wrap the existing Java class of
    /// that name.
    /// </summary>
    [Register("com/mirilor/xit/gaming/casino/model/GameModelV5", DoNotGenerateAcw = true)]
    public sealed class GameModelV5 : Java.Lang.Object
    {
        /// <summary>
        /// Every JNI call in this class goes through this instance, which pairs the Java class with
        /// GameModelV5 as the managed peer type. Each __id key below is looked up through it, so a
        /// key with no matching Java method makes that call fail at run time.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/xit/gaming/casino/model/GameModelV5", typeof(GameModelV5));
        /// <summary>
        /// Raw JNI handle of the Java class, held by _members; callers must not delete it. The new
        /// modifier hides the base member of the same name.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Returning the static _members makes the base Java.Lang.Object resolve members through
        /// the same class lookup as the calls in this file.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Both threshold members report the Java class and the managed type this wrapper was
        /// written for; the base class compares them with an instance's actual types.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Because the class is sealed, the managed type of every instance equals this
        /// ThresholdType.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java instance that already exists, without running any Java constructor;
        /// transfer says whether this wrapper takes over the given reference. The runtime uses this
        /// path when a returned handle, such as the one from Copy, needs a GameModelV5 peer.
        /// </summary>
        internal GameModelV5(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The JNI signature lists the twenty parameters in the same order as the C# parameters. A
        /// change on either side needs the same change on the other side, in both copies of the
        /// string passed to StartCreateInstance and FinishCreateInstance, and in the __args
        /// indices.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;Lcom/mirilor/xit/gaming/casino/model/RestrictedFreeCredits;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Images;Ljava/util/List;Ljava/util/List;Ljava/lang/String;)V", "")]
        public unsafe GameModelV5(string contentProvider, Java.Util.Date createDate, string currencyCode, GameJackpotInfo gameJackpotInfo, string gameName, string gameType, bool isActive, string jurisdiction, Java.Util.Date lastUpdated, string path, string playerJackpotId, string provider, string providerGameId, ProviderJackpotModel providerJackpot, RestrictedFreeCredits restrictedFreeCredits, string technology, Images images, System.Collections.Generic.IList<GameMetadataModel> metadata, System.Collections.Generic.IList<GameAttributeModel> attributes, string gameGuid) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound to this wrapper, so the
            // constructor returns rather than create a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Each string argument becomes its own local JNI reference before the try block, and
            // each one is matched by a DeleteLocalRef in the finally block.
            IntPtr native_contentProvider = JNIEnv.NewString (contentProvider);
            IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
            IntPtr native_gameName = JNIEnv.NewString (gameName);
            IntPtr native_gameType = JNIEnv.NewString (gameType);
            IntPtr native_jurisdiction = JNIEnv.NewString (jurisdiction);
            IntPtr native_path = JNIEnv.NewString (path);
            IntPtr native_playerJackpotId = JNIEnv.NewString (playerJackpotId);
            IntPtr native_provider = JNIEnv.NewString (provider);
            IntPtr native_providerGameId = JNIEnv.NewString (providerGameId);
            IntPtr native_technology = JNIEnv.NewString (technology);
            // The two lists are turned into local JNI handles for java.util.List, which is what
            // the signature expects at positions 18 and 19. Like the strings, they are released in
            // the finally block.
            IntPtr native_metadata = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameMetadataModel>.ToLocalJniHandle (metadata);
            IntPtr native_attributes = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameAttributeModel>.ToLocalJniHandle (attributes);
            IntPtr native_gameGuid = JNIEnv.NewString (gameGuid);
            // Everything that uses the local references sits inside this try, so the finally block
            // releases them whether creation succeeds or throws.
            try {
                // There is one slot per Java parameter, allocated on the stack for the duration of
                // the call; a slot's index is the parameter's position minus one.
                JniArgumentValue* __args = stackalloc JniArgumentValue [20];
                __args [0] = new JniArgumentValue (native_contentProvider);
                // Arguments that are already Java wrappers pass their existing Handle instead of a
                // new reference, and null is mapped to IntPtr.Zero so Java receives null. These
                // handles are not deleted below because the wrappers still own them.
                __args [1] = new JniArgumentValue ((createDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) createDate).Handle);
                __args [2] = new JniArgumentValue (native_currencyCode);
                __args [3] = new JniArgumentValue ((gameJackpotInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gameJackpotInfo).Handle);
                __args [4] = new JniArgumentValue (native_gameName);
                __args [5] = new JniArgumentValue (native_gameType);
                // isActive is the seventh parameter, so it goes at index 6 and matches the Z
                // (boolean) in the signature. It is passed by value, with no reference to release.
                __args [6] = new JniArgumentValue (isActive);
                __args [7] = new JniArgumentValue (native_jurisdiction);
                // lastUpdated is the ninth parameter and the second Ljava/util/Date; entry in the
                // signature, so it goes at index 8.
                __args [8] = new JniArgumentValue ((lastUpdated == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lastUpdated).Handle);
                __args [9] = new JniArgumentValue (native_path);
                __args [10] = new JniArgumentValue (native_playerJackpotId);
                __args [11] = new JniArgumentValue (native_provider);
                __args [12] = new JniArgumentValue (native_providerGameId);
                __args [13] = new JniArgumentValue ((providerJackpot == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerJackpot).Handle);
                __args [14] = new JniArgumentValue ((restrictedFreeCredits == null) ? IntPtr.Zero : ((global::Java.Lang.Object) restrictedFreeCredits).Handle);
                __args [15] = new JniArgumentValue (native_technology);
                __args [16] = new JniArgumentValue ((images == null) ? IntPtr.Zero : ((global::Java.Lang.Object) images).Handle);
                // metadata at index 17 and attributes at index 18 fill the two Ljava/util/List;
                // slots in that order; swapping them would give Java each list in the other's
                // place.
                __args [17] = new JniArgumentValue (native_metadata);
                __args [18] = new JniArgumentValue (native_attributes);
                __args [19] = new JniArgumentValue (native_gameGuid);
                // StartCreateInstance receives the runtime type of this. Since the class is
                // sealed, that type is always GameModelV5 and matches the Java class named in
                // _members.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;Lcom/mirilor/xit/gaming/casino/model/RestrictedFreeCredits;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Images;Ljava/util/List;Ljava/util/List;Ljava/lang/String;)V", ((object) this).GetType (), __args);
                // TransferLocalRef hands the new local reference to this wrapper, which then owns
                // it, so it must not be deleted separately. Binding happens before
                // FinishCreateInstance because that call takes this rather than a handle.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // The signature string here must stay identical to the one given to
                // StartCreateInstance so that both steps resolve the same Java constructor.
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;Lcom/mirilor/xit/gaming/casino/model/RestrictedFreeCredits;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Images;Ljava/util/List;Ljava/util/List;Ljava/lang/String;)V", this, __args);
            } finally {
                // These deletions cover only the references created at the top of the constructor;
                // the wrapper's own handle, set by SetHandle, is not touched.
                JNIEnv.DeleteLocalRef (native_contentProvider);
                JNIEnv.DeleteLocalRef (native_currencyCode);
                JNIEnv.DeleteLocalRef (native_gameName);
                JNIEnv.DeleteLocalRef (native_gameType);
                JNIEnv.DeleteLocalRef (native_jurisdiction);
                JNIEnv.DeleteLocalRef (native_path);
                JNIEnv.DeleteLocalRef (native_playerJackpotId);
                JNIEnv.DeleteLocalRef (native_provider);
                JNIEnv.DeleteLocalRef (native_providerGameId);
                JNIEnv.DeleteLocalRef (native_technology);
                JNIEnv.DeleteLocalRef (native_metadata);
                JNIEnv.DeleteLocalRef (native_attributes);
                JNIEnv.DeleteLocalRef (native_gameGuid);
                // KeepAlive keeps each wrapper whose raw Handle went into __args reachable until
                // the JNI call has returned, so collection cannot release that handle in the
                // middle of the call. The strings need no such call because their handles are
                // fresh local references deleted above.
                GC.KeepAlive (createDate);
                GC.KeepAlive (gameJackpotInfo);
                GC.KeepAlive (lastUpdated);
                GC.KeepAlive (providerJackpot);
                GC.KeepAlive (restrictedFreeCredits);
                GC.KeepAlive (images);
                // metadata and attributes are kept reachable as well, even though Java received
                // handles produced from them by ToLocalJniHandle.
                GC.KeepAlive (metadata);
                GC.KeepAlive (attributes);
            }
        }

        /// <summary>
        /// Each read calls getAttributes through JNI and wraps the returned java.util.List. No
        /// field caches the result, so repeated reads repeat the call.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameAttributeModel> Attributes {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getAttributes' and count(parameter)=0]"
            [Register ("getAttributes", "()Ljava/util/List;", "")]
            get {
                // __id is the Java method name and its JNI signature joined by a dot, and _members
                // resolves the method from it, so it must match the Java class exactly.
                const string __id = "getAttributes.()Ljava/util/List;";
                // Nonvirtual dispatch calls this class's own getAttributes directly; with the type
                // sealed, no managed override exists that it could bypass. The null argument means
                // the call takes no parameters.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // TransferLocalRef gives the converter ownership of the returned local reference,
                // so no DeleteLocalRef is needed here.
                return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameAttributeModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The returned Java string is converted to a .NET string, and because of TransferLocalRef
        /// the local reference is released as part of that conversion.
        /// </summary>
        public unsafe string ContentProvider {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getContentProvider' and count(parameter)=0]"
            [Register ("getContentProvider", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getContentProvider.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // The same three steps appear in every string getter below: build the __id key,
                // make a nonvirtual object call, and convert with ownership transferred.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The result is a Java.Util.Date wrapper, not a DateTime; code that needs a .NET date has
        /// to convert it, for example from its Time in milliseconds since the epoch.
        /// </summary>
        public unsafe global::Java.Util.Date CreateDate {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getCreateDate' and count(parameter)=0]"
            [Register ("getCreateDate", "()Ljava/util/Date;", "")]
            get {
                const string __id = "getCreateDate.()Ljava/util/Date;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // GetObject returns a managed peer of the requested type for the handle and takes
                // ownership of the local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Nothing is stored on the managed side, so each read returns the value the Java object
        /// holds at that moment.
        /// </summary>
        public unsafe string CurrencyCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getCurrencyCode' and count(parameter)=0]"
            [Register ("getCurrencyCode", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getCurrencyCode.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// GameGuid is the last of the twenty values in the constructor and Copy, but its getter
        /// has no special ordering; properties appear here in alphabetical order.
        /// </summary>
        public unsafe string GameGuid {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getGameGuid' and count(parameter)=0]"
            [Register ("getGameGuid", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getGameGuid.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the jackpot wrapper through GetObject, so the caller receives a GameJackpotInfo
        /// peer rather than a raw handle.
        /// </summary>
        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.GameJackpotInfo GameJackpotInfo {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getGameJackpotInfo' and count(parameter)=0]"
            [Register ("getGameJackpotInfo", "()Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;", "")]
            get {
                const string __id = "getGameJackpotInfo.()Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameJackpotInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A read in a loop makes one JNI round trip per iteration; callers that need the value
        /// repeatedly can hold it in a local.
        /// </summary>
        public unsafe string GameName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getGameName' and count(parameter)=0]"
            [Register ("getGameName", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getGameName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same string path as GameName, with its own __id for getGameType.
        /// </summary>
        public unsafe string GameType {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getGameType' and count(parameter)=0]"
            [Register ("getGameType", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getGameType.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The object getters such as this one share the GetObject path and differ only in the type
        /// argument and the __id.
        /// </summary>
        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.Images Images {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getImages' and count(parameter)=0]"
            [Register ("getImages", "()Lcom/mirilor/xit/gaming/casino/model/Images;", "")]
            get {
                const string __id = "getImages.()Lcom/mirilor/xit/gaming/casino/model/Images;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.Images> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The Java getter is named isActive rather than getIsActive, and __id keeps that name
        /// exactly.
        /// </summary>
        public unsafe bool IsActive {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='isActive' and count(parameter)=0]"
            [Register ("isActive", "()Z", "")]
            get {
                const string __id = "isActive.()Z";
                // A boolean call returns the value itself, so there is no reference to transfer or
                // release.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Reads getJurisdiction through the same string conversion as the other string properties.
        /// </summary>
        public unsafe string Jurisdiction {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getJurisdiction' and count(parameter)=0]"
            [Register ("getJurisdiction", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getJurisdiction.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns a second Date wrapper, distinct in the Java signature only by method name from
        /// CreateDate, so the __id is what keeps the two apart.
        /// </summary>
        public unsafe global::Java.Util.Date LastUpdated {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getLastUpdated' and count(parameter)=0]"
            [Register ("getLastUpdated", "()Ljava/util/Date;", "")]
            get {
                const string __id = "getLastUpdated.()Ljava/util/Date;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Metadata wraps the java.util.List from getMetadata; its type argument GameMetadataModel
        /// must match what the constructor and Copy pass at index 17.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameMetadataModel> Metadata {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getMetadata' and count(parameter)=0]"
            [Register ("getMetadata", "()Ljava/util/List;", "")]
            get {
                const string __id = "getMetadata.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // FromJniHandle takes ownership of the list reference because of TransferLocalRef,
                // just as the string and object converters do.
                return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameMetadataModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The property name Path refers only to getPath on the Java object; it has no link to
        /// System.IO.
        /// </summary>
        public unsafe string Path {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getPath' and count(parameter)=0]"
            [Register ("getPath", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getPath.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same string path as the other getters, keyed by getPlayerJackpotId.
        /// </summary>
        public unsafe string PlayerJackpotId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getPlayerJackpotId' and count(parameter)=0]"
            [Register ("getPlayerJackpotId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getPlayerJackpotId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Provider and ProviderGameId are separate Java getters with separate keys, despite their
        /// similar names.
        /// </summary>
        public unsafe string Provider {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getProvider' and count(parameter)=0]"
            [Register ("getProvider", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getProvider.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string ProviderGameId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getProviderGameId' and count(parameter)=0]"
            [Register ("getProviderGameId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getProviderGameId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the ProviderJackpotModel peer for the value the constructor passes at index 13.
        /// </summary>
        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.ProviderJackpotModel ProviderJackpot {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getProviderJackpot' and count(parameter)=0]"
            [Register ("getProviderJackpot", "()Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;", "")]
            get {
                const string __id = "getProviderJackpot.()Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.ProviderJackpotModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the RestrictedFreeCredits peer for the value the constructor passes at index 14.
        /// </summary>
        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.RestrictedFreeCredits RestrictedFreeCredits {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getRestrictedFreeCredits' and count(parameter)=0]"
            [Register ("getRestrictedFreeCredits", "()Lcom/mirilor/xit/gaming/casino/model/RestrictedFreeCredits;", "")]
            get {
                const string __id = "getRestrictedFreeCredits.()Lcom/mirilor/xit/gaming/casino/model/RestrictedFreeCredits;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.RestrictedFreeCredits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Technology is the last property; every member after it is a ComponentN method or Copy.
        /// </summary>
        public unsafe string Technology {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='getTechnology' and count(parameter)=0]"
            [Register ("getTechnology", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getTechnology.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component1' and count(parameter)=0]"
        [Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1 ()
        {
            // component1 returns a String, the type of the first constructor parameter,
            // contentProvider. Each componentN return type matches the constructor parameter at
            // position N.
            const string __id = "component1.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component10' and count(parameter)=0]"
        [Register ("component10", "()Ljava/lang/String;", "")]
        public unsafe string Component10 ()
        {
            // The ComponentN methods appear in text order of their names, so component10 through
            // component19 sit between component1 and component2. component10 returns a String,
            // like path, the tenth parameter.
            const string __id = "component10.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component11' and count(parameter)=0]"
        [Register ("component11", "()Ljava/lang/String;", "")]
        public unsafe string Component11 ()
        {
            // component11 returns a String, the type of playerJackpotId, the eleventh parameter.
            const string __id = "component11.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component12' and count(parameter)=0]"
        [Register ("component12", "()Ljava/lang/String;", "")]
        public unsafe string Component12 ()
        {
            // component12 returns a String, matching provider, the twelfth parameter.
            const string __id = "component12.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component13' and count(parameter)=0]"
        [Register ("component13", "()Ljava/lang/String;", "")]
        public unsafe string Component13 ()
        {
            // component13 returns a String, matching providerGameId, the thirteenth parameter.
            const string __id = "component13.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component14' and count(parameter)=0]"
        [Register ("component14", "()Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.ProviderJackpotModel Component14 ()
        {
            // component14 returns ProviderJackpotModel, the only parameter of that type, at
            // position 14.
            const string __id = "component14.()Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.ProviderJackpotModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component15' and count(parameter)=0]"
        [Register ("component15", "()Lcom/mirilor/xit/gaming/casino/model/RestrictedFreeCredits;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.RestrictedFreeCredits Component15 ()
        {
            // component15 returns RestrictedFreeCredits, the type of the fifteenth parameter.
            const string __id = "component15.()Lcom/mirilor/xit/gaming/casino/model/RestrictedFreeCredits;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.RestrictedFreeCredits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component16' and count(parameter)=0]"
        [Register ("component16", "()Ljava/lang/String;", "")]
        public unsafe string Component16 ()
        {
            // component16 returns a String, matching technology, the sixteenth parameter.
            const string __id = "component16.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component17' and count(parameter)=0]"
        [Register ("component17", "()Lcom/mirilor/xit/gaming/casino/model/Images;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.Images Component17 ()
        {
            // component17 returns Images, the type of the seventeenth parameter.
            const string __id = "component17.()Lcom/mirilor/xit/gaming/casino/model/Images;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.Images> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component18' and count(parameter)=0]"
        [Register ("component18", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameMetadataModel> Component18 ()
        {
            // component18 returns a list of GameMetadataModel, the element type of the eighteenth
            // parameter, metadata.
            const string __id = "component18.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameMetadataModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component19' and count(parameter)=0]"
        [Register ("component19", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameAttributeModel> Component19 ()
        {
            // component19 returns a list of GameAttributeModel, matching attributes, the
            // nineteenth parameter.
            const string __id = "component19.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameAttributeModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component2' and count(parameter)=0]"
        [Register ("component2", "()Ljava/util/Date;", "")]
        public unsafe global::Java.Util.Date Component2 ()
        {
            // component2 returns a Date, like createDate, the second parameter; component9 is the
            // other Date-returning method.
            const string __id = "component2.()Ljava/util/Date;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component20' and count(parameter)=0]"
        [Register ("component20", "()Ljava/lang/String;", "")]
        public unsafe string Component20 ()
        {
            // component20 returns a String, matching gameGuid, the twentieth and last parameter.
            const string __id = "component20.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component3' and count(parameter)=0]"
        [Register ("component3", "()Ljava/lang/String;", "")]
        public unsafe string Component3 ()
        {
            // component3 returns a String, matching currencyCode, the third parameter.
            const string __id = "component3.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component4' and count(parameter)=0]"
        [Register ("component4", "()Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.GameJackpotInfo Component4 ()
        {
            // component4 returns GameJackpotInfo, the type of the fourth parameter.
            const string __id = "component4.()Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameJackpotInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component5' and count(parameter)=0]"
        [Register ("component5", "()Ljava/lang/String;", "")]
        public unsafe string Component5 ()
        {
            // component5 returns a String, matching gameName, the fifth parameter.
            const string __id = "component5.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component6' and count(parameter)=0]"
        [Register ("component6", "()Ljava/lang/String;", "")]
        public unsafe string Component6 ()
        {
            // component6 returns a String, matching gameType, the sixth parameter.
            const string __id = "component6.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component7' and count(parameter)=0]"
        [Register ("component7", "()Z", "")]
        public unsafe bool Component7 ()
        {
            // component7 is the only boolean component. It lines up with isActive, the seventh
            // parameter and the Z at index 6 of the constructor's arguments.
            const string __id = "component7.()Z";
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component8' and count(parameter)=0]"
        [Register ("component8", "()Ljava/lang/String;", "")]
        public unsafe string Component8 ()
        {
            // component8 returns a String, matching jurisdiction, the eighth parameter.
            const string __id = "component8.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='component9' and count(parameter)=0]"
        [Register ("component9", "()Ljava/util/Date;", "")]
        public unsafe global::Java.Util.Date Component9 ()
        {
            // component9 returns a Date, matching lastUpdated, the ninth parameter.
            const string __id = "component9.()Ljava/util/Date;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV5']/method[@name='copy' and count(parameter)=20 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.mirilor.xit.gaming.casino.model.GameJackpotInfo'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.util.Date'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='java.lang.String'] and parameter[13][@type='java.lang.String'] and parameter[14][@type='com.mirilor.xit.gaming.casino.model.ProviderJackpotModel'] and parameter[15][@type='com.mirilor.xit.gaming.casino.model.RestrictedFreeCredits'] and parameter[16][@type='java.lang.String'] and parameter[17][@type='com.mirilor.xit.gaming.casino.model.Images'] and parameter[18][@type='java.util.List'] and parameter[19][@type='java.util.List'] and parameter[20][@type='java.lang.String']]"
        [Register ("copy", "(Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;Lcom/mirilor/xit/gaming/casino/model/RestrictedFreeCredits;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Images;Ljava/util/List;Ljava/util/List;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/GameModelV5;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5 Copy (string contentProvider, global::Java.Util.Date createDate, string currencyCode, global::Com.Mirilor.Xit.Gaming.Casino.Model.GameJackpotInfo gameJackpotInfo, string gameName, string gameType, bool isActive, string jurisdiction, global::Java.Util.Date lastUpdated, string path, string playerJackpotId, string provider, string providerGameId, global::Com.Mirilor.Xit.Gaming.Casino.Model.ProviderJackpotModel providerJackpot, global::Com.Mirilor.Xit.Gaming.Casino.Model.RestrictedFreeCredits restrictedFreeCredits, string technology, global::Com.Mirilor.Xit.Gaming.Casino.Model.Images images, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameMetadataModel> metadata, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameAttributeModel> attributes, string gameGuid)
        {
            // Copy's key repeats the constructor's twenty-parameter list and ends in a GameModelV5
            // return type. The marshaling below mirrors the constructor step for step, so a change
            // to one needs the same change to the other.
            const string __id = "copy.(Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;Lcom/mirilor/xit/gaming/casino/model/RestrictedFreeCredits;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Images;Ljava/util/List;Ljava/util/List;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/GameModelV5;";
            // As in the constructor, each string becomes a local JNI reference that the finally
            // block releases.
            IntPtr native_contentProvider = JNIEnv.NewString (contentProvider);
            IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
            IntPtr native_gameName = JNIEnv.NewString (gameName);
            IntPtr native_gameType = JNIEnv.NewString (gameType);
            IntPtr native_jurisdiction = JNIEnv.NewString (jurisdiction);
            IntPtr native_path = JNIEnv.NewString (path);
            IntPtr native_playerJackpotId = JNIEnv.NewString (playerJackpotId);
            IntPtr native_provider = JNIEnv.NewString (provider);
            IntPtr native_providerGameId = JNIEnv.NewString (providerGameId);
            IntPtr native_technology = JNIEnv.NewString (technology);
            IntPtr native_metadata = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameMetadataModel>.ToLocalJniHandle (metadata);
            IntPtr native_attributes = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameAttributeModel>.ToLocalJniHandle (attributes);
            IntPtr native_gameGuid = JNIEnv.NewString (gameGuid);
            try {
                // The twenty slots follow the same index-equals-position-minus-one rule as the
                // constructor's __args.
                JniArgumentValue* __args = stackalloc JniArgumentValue [20];
                __args [0] = new JniArgumentValue (native_contentProvider);
                // A null wrapper argument becomes IntPtr.Zero, so Java receives null for that
                // position.
                __args [1] = new JniArgumentValue ((createDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) createDate).Handle);
                __args [2] = new JniArgumentValue (native_currencyCode);
                __args [3] = new JniArgumentValue ((gameJackpotInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gameJackpotInfo).Handle);
                __args [4] = new JniArgumentValue (native_gameName);
                __args [5] = new JniArgumentValue (native_gameType);
                // isActive again goes at index 6 as a plain boolean value.
                __args [6] = new JniArgumentValue (isActive);
                __args [7] = new JniArgumentValue (native_jurisdiction);
                __args [8] = new JniArgumentValue ((lastUpdated == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lastUpdated).Handle);
                __args [9] = new JniArgumentValue (native_path);
                __args [10] = new JniArgumentValue (native_playerJackpotId);
                __args [11] = new JniArgumentValue (native_provider);
                __args [12] = new JniArgumentValue (native_providerGameId);
                __args [13] = new JniArgumentValue ((providerJackpot == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerJackpot).Handle);
                __args [14] = new JniArgumentValue ((restrictedFreeCredits == null) ? IntPtr.Zero : ((global::Java.Lang.Object) restrictedFreeCredits).Handle);
                __args [15] = new JniArgumentValue (native_technology);
                __args [16] = new JniArgumentValue ((images == null) ? IntPtr.Zero : ((global::Java.Lang.Object) images).Handle);
                // The two list handles go at indices 17 and 18, in the same order as the
                // constructor.
                __args [17] = new JniArgumentValue (native_metadata);
                __args [18] = new JniArgumentValue (native_attributes);
                __args [19] = new JniArgumentValue (native_gameGuid);
                // Unlike the constructor, this call runs on the existing Java instance and returns
                // whatever its copy method produces.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // GetObject wraps the returned reference as GameModelV5, through the internal
                // handle constructor when no peer exists yet, and takes ownership of it.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV5> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The finally block runs after the return expression has been evaluated, so the
                // result wrapper already exists when the argument references are released.
                JNIEnv.DeleteLocalRef (native_contentProvider);
                JNIEnv.DeleteLocalRef (native_currencyCode);
                JNIEnv.DeleteLocalRef (native_gameName);
                JNIEnv.DeleteLocalRef (native_gameType);
                JNIEnv.DeleteLocalRef (native_jurisdiction);
                JNIEnv.DeleteLocalRef (native_path);
                JNIEnv.DeleteLocalRef (native_playerJackpotId);
                JNIEnv.DeleteLocalRef (native_provider);
                JNIEnv.DeleteLocalRef (native_providerGameId);
                JNIEnv.DeleteLocalRef (native_technology);
                JNIEnv.DeleteLocalRef (native_metadata);
                JNIEnv.DeleteLocalRef (native_attributes);
                JNIEnv.DeleteLocalRef (native_gameGuid);
                // Keeps the wrapper arguments reachable until the copy call has returned, for the
                // same reason as in the constructor.
                GC.KeepAlive (createDate);
                GC.KeepAlive (gameJackpotInfo);
                GC.KeepAlive (lastUpdated);
                GC.KeepAlive (providerJackpot);
                GC.KeepAlive (restrictedFreeCredits);
                GC.KeepAlive (images);
                GC.KeepAlive (metadata);
                GC.KeepAlive (attributes);
            }
        }

    }
}

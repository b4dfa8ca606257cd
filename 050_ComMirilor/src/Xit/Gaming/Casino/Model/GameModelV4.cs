/*
 * Wraps a Java object of the class named in the Register attribute so managed code can build one
 * from twenty values, read values back, and ask Java for a modified copy. Every member goes
 * through the shared static _members table, which looks up Java methods by a "name.descriptor"
 * string and calls them nonvirtually on this wrapper's handle. The constructor and Copy follow the
 * same path: turn managed strings and lists into temporary local references, pack them with the
 * other handles into a twenty-slot argument block in descriptor order, call Java, then release the
 * temporaries in a finally block. Each getter and ComponentN method makes one fresh Java call. It
 * converts the returned local reference into a managed string, list, date or model wrapper and
 * takes ownership of that reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']"
    [global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/model/GameModelV4", DoNotGenerateAcw=true)]
    public sealed class GameModelV4 : global::Java.Lang.Object {

        /// <summary>
        /// Binds this constructor to the Java constructor with this descriptor. Read left to right,
        /// the twenty descriptor types (String, J for long, String six times, Date twice, Z for
        /// boolean, List twice, Images, String twice, GameJackpotInfo, String,
        /// ProviderJackpotModel, String) must match the managed parameters and the __args slots
        /// below one for one.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;ZLjava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/casino/model/Images;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;Ljava/lang/String;)V", "")]
        public unsafe GameModelV4 (string gameGuid, long gameId, string provider, string contentProvider, string providerGameId, string gameName, string technology, string path, global::Java.Util.Date createDate, global::Java.Util.Date lastUpdated, bool isActive, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameMetadataModel> metadata, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameAttributeModel> attributes, global::Com.Mirilor.Xit.Gaming.Casino.Model.Images images, string gameType, string jurisdiction, global::Com.Mirilor.Xit.Gaming.Casino.Model.GameJackpotInfo gameJackpotInfo, string playerJackpotId, global::Com.Mirilor.Xit.Gaming.Casino.Model.ProviderJackpotModel providerJackpot, string currencyCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves the wrapper without a handle, so a nonzero Handle here means a
            // Java object is already attached to this instance; returning early avoids creating a
            // second Java object for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Each string argument becomes a JNI local reference created by this method. These
            // references are only valid during this call and are all deleted in the finally block,
            // so none may be kept after the constructor returns.
            IntPtr native_gameGuid = JNIEnv.NewString (gameGuid);
            IntPtr native_provider = JNIEnv.NewString (provider);
            IntPtr native_contentProvider = JNIEnv.NewString (contentProvider);
            IntPtr native_providerGameId = JNIEnv.NewString (providerGameId);
            IntPtr native_gameName = JNIEnv.NewString (gameName);
            IntPtr native_technology = JNIEnv.NewString (technology);
            IntPtr native_path = JNIEnv.NewString (path);
            // The managed metadata list is converted into a Java java.util.List local reference so
            // the List slots in the descriptor receive a real Java list. Like the strings, it is
            // deleted in finally once the Java constructor has run.
            IntPtr native_metadata = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameMetadataModel>.ToLocalJniHandle (metadata);
            // Same conversion for attributes; this reference goes into slot 12 and is released
            // alongside the metadata list.
            IntPtr native_attributes = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameAttributeModel>.ToLocalJniHandle (attributes);
            IntPtr native_gameType = JNIEnv.NewString (gameType);
            IntPtr native_jurisdiction = JNIEnv.NewString (jurisdiction);
            IntPtr native_playerJackpotId = JNIEnv.NewString (playerJackpotId);
            IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
            // The try starts once the temporaries exist, so the finally releases them whether
            // object creation succeeds or throws.
            try {
                // One stack slot per descriptor parameter, twenty in all. The block disappears
                // when the method returns, so it is filled and consumed entirely inside this try.
                JniArgumentValue* __args = stackalloc JniArgumentValue [20];
                __args [0] = new JniArgumentValue (native_gameGuid);
                // Slot 1 carries gameId as a 64-bit value for the J in the descriptor; this is the
                // only slot that holds a number rather than a reference or boolean.
                __args [1] = new JniArgumentValue (gameId);
                __args [2] = new JniArgumentValue (native_provider);
                __args [3] = new JniArgumentValue (native_contentProvider);
                __args [4] = new JniArgumentValue (native_providerGameId);
                __args [5] = new JniArgumentValue (native_gameName);
                __args [6] = new JniArgumentValue (native_technology);
                __args [7] = new JniArgumentValue (native_path);
                // Wrapper arguments pass their existing handle, and a null managed argument
                // becomes a Java null. These handles belong to the wrappers, not to this method,
                // so the finally block does not delete them.
                __args [8] = new JniArgumentValue (createDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) createDate).Handle);
                __args [9] = new JniArgumentValue (lastUpdated == null ? IntPtr.Zero : ((global::Java.Lang.Object) lastUpdated).Handle);
                // Slot 10 carries isActive as a JNI boolean for the Z in the descriptor; shifting
                // any slot would misalign every later argument against the Java parameter types.
                __args [10] = new JniArgumentValue (isActive);
                __args [11] = new JniArgumentValue (native_metadata);
                __args [12] = new JniArgumentValue (native_attributes);
                // Images, GameJackpotInfo and ProviderJackpotModel arguments in slots 13, 16 and
                // 18 use the same null-to-null-reference rule as the dates.
                __args [13] = new JniArgumentValue (images == null ? IntPtr.Zero : ((global::Java.Lang.Object) images).Handle);
                __args [14] = new JniArgumentValue (native_gameType);
                __args [15] = new JniArgumentValue (native_jurisdiction);
                __args [16] = new JniArgumentValue (gameJackpotInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) gameJackpotInfo).Handle);
                __args [17] = new JniArgumentValue (native_playerJackpotId);
                __args [18] = new JniArgumentValue (providerJackpot == null ? IntPtr.Zero : ((global::Java.Lang.Object) providerJackpot).Handle);
                __args [19] = new JniArgumentValue (native_currencyCode);
                // StartCreateInstance allocates the Java object for this descriptor, passing the
                // runtime type of this so the matching Java class is chosen. The reference it
                // returns is a local one.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;ZLjava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/casino/model/Images;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;Ljava/lang/String;)V", ((object) this).GetType (), __args);
                // This wrapper takes ownership of the new object's local reference. That must
                // happen before FinishCreateInstance so the Java constructor runs against an
                // object already tied to this managed instance.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same descriptor and the same argument block,
                // so the twenty values arrive in slot order.
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;ZLjava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/casino/model/Images;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;Ljava/lang/String;)V", this, __args);
            } finally {
                // Only the thirteen local references created at the top of the method are deleted
                // here: eleven strings and two lists. Deleting a wrapper's handle instead would
                // leave that wrapper pointing at a released reference.
                JNIEnv.DeleteLocalRef (native_gameGuid);
                JNIEnv.DeleteLocalRef (native_provider);
                JNIEnv.DeleteLocalRef (native_contentProvider);
                JNIEnv.DeleteLocalRef (native_providerGameId);
                JNIEnv.DeleteLocalRef (native_gameName);
                JNIEnv.DeleteLocalRef (native_technology);
                JNIEnv.DeleteLocalRef (native_path);
                JNIEnv.DeleteLocalRef (native_metadata);
                JNIEnv.DeleteLocalRef (native_attributes);
                JNIEnv.DeleteLocalRef (native_gameType);
                JNIEnv.DeleteLocalRef (native_jurisdiction);
                JNIEnv.DeleteLocalRef (native_playerJackpotId);
                JNIEnv.DeleteLocalRef (native_currencyCode);
                // KeepAlive keeps each wrapper argument reachable until the Java call has
                // finished. Without it, the collector could finalize a wrapper whose handle was
                // copied into __args while Java is still reading it.
                GC.KeepAlive (createDate);
                GC.KeepAlive (lastUpdated);
                GC.KeepAlive (metadata);
                GC.KeepAlive (attributes);
                GC.KeepAlive (images);
                GC.KeepAlive (gameJackpotInfo);
                GC.KeepAlive (providerJackpot);
            }
        }

        /// <summary>
        /// Per-class JNI lookup table, shared by every instance. It is bound to the Java class by
        /// name and to the managed GameModelV4 type, and it resolves methods from the
        /// "name.descriptor" keys used below. Each key must match the Java method exactly, or the
        /// call fails when that member runs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/GameModelV4", typeof (GameModelV4));

        /// <summary>
        /// Raw handle of the Java class taken from _members. The new modifier hides the inherited
        /// member of the same name, so code in this assembly gets this class's reference.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands _members to the base Java.Lang.Object so its own calls use this class's lookup
            // table; the attributes above hide the member from the debugger and editor completion.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Together with ThresholdType, tells the base object which Java class and managed type
            // this binding corresponds to; both come from the same _members table.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Returns the managed type that _members was built with, which is GameModelV4.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists, for example when Java objects are surfaced
        /// to managed code as GameModelV4. The transfer argument says whether this wrapper takes
        /// over the reference or leaves it with the caller.
        /// </summary>
        internal GameModelV4 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        public unsafe IList<GameAttributeModel> Attributes {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getAttributes' and count(parameter)=0]"
            [Register ("getAttributes", "()Ljava/util/List;", "")]
            get {
                // Calls getAttributes nonvirtually, which is enough because the class is sealed.
                // It wraps the returned java.util.List as an IList, and TransferLocalRef hands the
                // local reference to that wrapper. Each read makes a new JNI call and a new
                // wrapper.
                return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameAttributeModel>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAttributes.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string ContentProvider {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getContentProvider' and count(parameter)=0]"
            [Register ("getContentProvider", "()Ljava/lang/String;", "")]
            get {
                // GetString converts the local string reference from getContentProvider into a
                // managed string, and TransferLocalRef makes it release the reference afterwards.
                // Each read allocates a new managed string.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContentProvider.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Java.Util.Date CreateDate {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getCreateDate' and count(parameter)=0]"
            [Register ("getCreateDate", "()Ljava/util/Date;", "")]
            get {
                // GetObject returns a managed Date wrapper for the object getCreateDate returns,
                // taking over the local reference so nothing is left for the caller to free.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCreateDate.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string CurrencyCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getCurrencyCode' and count(parameter)=0]"
            [Register ("getCurrencyCode", "()Ljava/lang/String;", "")]
            get {
                // Same string path as the other getters: one JNI call, one managed string, and the
                // local reference released by GetString.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCurrencyCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string GameGuid {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getGameGuid' and count(parameter)=0]"
            [Register ("getGameGuid", "()Ljava/lang/String;", "")]
            get {
                // The lookup key joins the Java method name and its descriptor with a dot.
                // _members resolves it on use, so a mismatched key surfaces when this getter is
                // called.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGameGuid.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe long GameId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getGameId' and count(parameter)=0]"
            [Register ("getGameId", "()J", "")]
            get {
                // The Int64 call variant returns the Java long directly; no reference is created,
                // so there is nothing to release.
                return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getGameId.()J", this, null);
            }
        }

        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.GameJackpotInfo GameJackpotInfo {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getGameJackpotInfo' and count(parameter)=0]"
            [Register ("getGameJackpotInfo", "()Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;", "")]
            get {
                // Wraps the GameJackpotInfo object returned by Java, giving the wrapper ownership
                // of the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameJackpotInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGameJackpotInfo.()Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string GameName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getGameName' and count(parameter)=0]"
            [Register ("getGameName", "()Ljava/lang/String;", "")]
            get {
                // Reads getGameName through the shared string path; the managed string is
                // independent of the Java reference, which is freed right away.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGameName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string GameType {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getGameType' and count(parameter)=0]"
            [Register ("getGameType", "()Ljava/lang/String;", "")]
            get {
                // Reads getGameType through the same string conversion and reference release as
                // the other string getters.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGameType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.Images Images {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getImages' and count(parameter)=0]"
            [Register ("getImages", "()Lcom/mirilor/xit/gaming/casino/model/Images;", "")]
            get {
                // Wraps the returned Images object via GetObject with TransferLocalRef, so the
                // wrapper owns the reference it was given.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.Images> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getImages.()Lcom/mirilor/xit/gaming/casino/model/Images;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe bool IsActive {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='isActive' and count(parameter)=0]"
            [Register ("isActive", "()Z", "")]
            get {
                // The Java method is named isActive, not getIsActive, so the key uses that name.
                // The Boolean call variant returns a plain bool with no reference involved.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isActive.()Z", this, null);
            }
        }

        public unsafe string Jurisdiction {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getJurisdiction' and count(parameter)=0]"
            [Register ("getJurisdiction", "()Ljava/lang/String;", "")]
            get {
                // Reads getJurisdiction with one JNI call per access; callers reading it
                // repeatedly pay the call and a string conversion each time.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getJurisdiction.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Java.Util.Date LastUpdated {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getLastUpdated' and count(parameter)=0]"
            [Register ("getLastUpdated", "()Ljava/util/Date;", "")]
            get {
                // Same Date wrapping as CreateDate, but through getLastUpdated.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLastUpdated.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IList<GameMetadataModel> Metadata {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getMetadata' and count(parameter)=0]"
            [Register ("getMetadata", "()Ljava/util/List;", "")]
            get {
                // Wraps the java.util.List from getMetadata as an IList of GameMetadataModel. Like
                // Attributes, it takes over the local reference and builds a new wrapper on each
                // read.
                return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameMetadataModel>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMetadata.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string Path {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getPath' and count(parameter)=0]"
            [Register ("getPath", "()Ljava/lang/String;", "")]
            get {
                // Reads getPath through the shared string conversion; the managed string is built
                // before the local reference is released.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string PlayerJackpotId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getPlayerJackpotId' and count(parameter)=0]"
            [Register ("getPlayerJackpotId", "()Ljava/lang/String;", "")]
            get {
                // Reads getPlayerJackpotId the same way as the other string getters.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPlayerJackpotId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string Provider {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getProvider' and count(parameter)=0]"
            [Register ("getProvider", "()Ljava/lang/String;", "")]
            get {
                // Reads getProvider with one nonvirtual JNI call and a string conversion.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProvider.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string ProviderGameId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getProviderGameId' and count(parameter)=0]"
            [Register ("getProviderGameId", "()Ljava/lang/String;", "")]
            get {
                // Reads getProviderGameId; note it is a separate Java getter from GameId, which
                // returns a long.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProviderGameId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.ProviderJackpotModel ProviderJackpot {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getProviderJackpot' and count(parameter)=0]"
            [Register ("getProviderJackpot", "()Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;", "")]
            get {
                // Wraps the ProviderJackpotModel object returned by Java, taking over its local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.ProviderJackpotModel> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProviderJackpot.()Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string Technology {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='getTechnology' and count(parameter)=0]"
            [Register ("getTechnology", "()Ljava/lang/String;", "")]
            get {
                // Reads getTechnology through the shared string path.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTechnology.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component1' and count(parameter)=0]"
        [Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1 ()
        {
            // Returns a String, the same type as the first constructor parameter (gameGuid). The
            // binding fixes only the type; which value component1 returns is decided by the Java
            // method.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component10' and count(parameter)=0]"
        [Register ("component10", "()Ljava/util/Date;", "")]
        public unsafe global::Java.Util.Date Component10 ()
        {
            // Returns a Date, matching the tenth constructor parameter type (lastUpdated). The
            // ComponentN methods are listed in name order, so 10 to 19 come before 2.
            return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component10.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component11' and count(parameter)=0]"
        [Register ("component11", "()Z", "")]
        public unsafe bool Component11 ()
        {
            // Returns a boolean through the Boolean variant, matching position 11 (isActive) in
            // the constructor descriptor.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component11.()Z", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component12' and count(parameter)=0]"
        [Register ("component12", "()Ljava/util/List;", "")]
        public unsafe IList<GameMetadataModel> Component12 ()
        {
            // Returns a List of GameMetadataModel, matching position 12 (metadata), wrapped and
            // owned the same way as the Metadata getter's result.
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameMetadataModel>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component12.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component13' and count(parameter)=0]"
        [Register ("component13", "()Ljava/util/List;", "")]
        public unsafe IList<GameAttributeModel> Component13 ()
        {
            // Returns a List of GameAttributeModel, matching position 13 (attributes); a new IList
            // wrapper is created on each call.
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameAttributeModel>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component13.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component14' and count(parameter)=0]"
        [Register ("component14", "()Lcom/mirilor/xit/gaming/casino/model/Images;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.Images Component14 ()
        {
            // Returns an Images object, matching position 14 in the constructor descriptor, as a
            // wrapper that owns the local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.Images> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component14.()Lcom/mirilor/xit/gaming/casino/model/Images;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component15' and count(parameter)=0]"
        [Register ("component15", "()Ljava/lang/String;", "")]
        public unsafe string Component15 ()
        {
            // Returns a String, matching position 15 (gameType) in the constructor descriptor.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component15.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component16' and count(parameter)=0]"
        [Register ("component16", "()Ljava/lang/String;", "")]
        public unsafe string Component16 ()
        {
            // Returns a String, matching position 16 (jurisdiction).
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component16.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component17' and count(parameter)=0]"
        [Register ("component17", "()Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.GameJackpotInfo Component17 ()
        {
            // Returns a GameJackpotInfo, matching position 17 in the constructor descriptor,
            // wrapped via GetObject.
            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameJackpotInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component17.()Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component18' and count(parameter)=0]"
        [Register ("component18", "()Ljava/lang/String;", "")]
        public unsafe string Component18 ()
        {
            // Returns a String, matching position 18 (playerJackpotId).
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component18.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component19' and count(parameter)=0]"
        [Register ("component19", "()Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.ProviderJackpotModel Component19 ()
        {
            // Returns a ProviderJackpotModel, matching position 19 in the constructor descriptor.
            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.ProviderJackpotModel> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component19.()Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component2' and count(parameter)=0]"
        [Register ("component2", "()J", "")]
        public unsafe long Component2 ()
        {
            // Returns a long through the Int64 variant, matching position 2 (gameId), the only J
            // in the descriptor.
            return _members.InstanceMethods.InvokeNonvirtualInt64Method ("component2.()J", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component20' and count(parameter)=0]"
        [Register ("component20", "()Ljava/lang/String;", "")]
        public unsafe string Component20 ()
        {
            // Returns a String, matching the last constructor position 20 (currencyCode).
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component20.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component3' and count(parameter)=0]"
        [Register ("component3", "()Ljava/lang/String;", "")]
        public unsafe string Component3 ()
        {
            // Returns a String, matching position 3 (provider); positions 3 through 8 are all
            // Strings, so only the Java side tells them apart.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component4' and count(parameter)=0]"
        [Register ("component4", "()Ljava/lang/String;", "")]
        public unsafe string Component4 ()
        {
            // Returns a String, matching position 4 (contentProvider).
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component5' and count(parameter)=0]"
        [Register ("component5", "()Ljava/lang/String;", "")]
        public unsafe string Component5 ()
        {
            // Returns a String, matching position 5 (providerGameId).
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component6' and count(parameter)=0]"
        [Register ("component6", "()Ljava/lang/String;", "")]
        public unsafe string Component6 ()
        {
            // Returns a String, matching position 6 (gameName).
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component7' and count(parameter)=0]"
        [Register ("component7", "()Ljava/lang/String;", "")]
        public unsafe string Component7 ()
        {
            // Returns a String, matching position 7 (technology).
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component7.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component8' and count(parameter)=0]"
        [Register ("component8", "()Ljava/lang/String;", "")]
        public unsafe string Component8 ()
        {
            // Returns a String, matching position 8 (path).
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component8.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='component9' and count(parameter)=0]"
        [Register ("component9", "()Ljava/util/Date;", "")]
        public unsafe global::Java.Util.Date Component9 ()
        {
            // Returns a Date, matching position 9 (createDate).
            return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component9.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GameModelV4']/method[@name='copy' and count(parameter)=20 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.util.Date'] and parameter[10][@type='java.util.Date'] and parameter[11][@type='boolean'] and parameter[12][@type='java.util.List'] and parameter[13][@type='java.util.List'] and parameter[14][@type='com.mirilor.xit.gaming.casino.model.Images'] and parameter[15][@type='java.lang.String'] and parameter[16][@type='java.lang.String'] and parameter[17][@type='com.mirilor.xit.gaming.casino.model.GameJackpotInfo'] and parameter[18][@type='java.lang.String'] and parameter[19][@type='com.mirilor.xit.gaming.casino.model.ProviderJackpotModel'] and parameter[20][@type='java.lang.String']]"
        [Register ("copy", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;ZLjava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/casino/model/Images;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/GameModelV4;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV4 Copy (string gameGuid, long gameId, string provider, string contentProvider, string providerGameId, string gameName, string technology, string path, global::Java.Util.Date createDate, global::Java.Util.Date lastUpdated, bool isActive, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameMetadataModel> metadata, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameAttributeModel> attributes, global::Com.Mirilor.Xit.Gaming.Casino.Model.Images images, string gameType, string jurisdiction, global::Com.Mirilor.Xit.Gaming.Casino.Model.GameJackpotInfo gameJackpotInfo, string playerJackpotId, global::Com.Mirilor.Xit.Gaming.Casino.Model.ProviderJackpotModel providerJackpot, string currencyCode)
        {
            // Marshals the twenty arguments exactly as the constructor does, but calls the Java
            // copy method on this existing object instead of creating one in place. Its strings
            // and lists become local references that the finally block releases.
            IntPtr native_gameGuid = JNIEnv.NewString (gameGuid);
            IntPtr native_provider = JNIEnv.NewString (provider);
            IntPtr native_contentProvider = JNIEnv.NewString (contentProvider);
            IntPtr native_providerGameId = JNIEnv.NewString (providerGameId);
            IntPtr native_gameName = JNIEnv.NewString (gameName);
            IntPtr native_technology = JNIEnv.NewString (technology);
            IntPtr native_path = JNIEnv.NewString (path);
            IntPtr native_metadata = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameMetadataModel>.ToLocalJniHandle (metadata);
            IntPtr native_attributes = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameAttributeModel>.ToLocalJniHandle (attributes);
            IntPtr native_gameType = JNIEnv.NewString (gameType);
            IntPtr native_jurisdiction = JNIEnv.NewString (jurisdiction);
            IntPtr native_playerJackpotId = JNIEnv.NewString (playerJackpotId);
            IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
            // As in the constructor, the try starts once the temporaries exist so the finally
            // frees them on both success and failure.
            try {
                // The copy descriptor lists the same twenty parameter types as the constructor, so
                // slots 0 to 19 are filled in the same order, with slot 1 as long and slot 10 as
                // boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue [20];
                __args [0] = new JniArgumentValue (native_gameGuid);
                __args [1] = new JniArgumentValue (gameId);
                __args [2] = new JniArgumentValue (native_provider);
                __args [3] = new JniArgumentValue (native_contentProvider);
                __args [4] = new JniArgumentValue (native_providerGameId);
                __args [5] = new JniArgumentValue (native_gameName);
                __args [6] = new JniArgumentValue (native_technology);
                __args [7] = new JniArgumentValue (native_path);
                // Null wrapper arguments become Java nulls; non-null ones lend their own handles,
                // which stay owned by those wrappers.
                __args [8] = new JniArgumentValue (createDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) createDate).Handle);
                __args [9] = new JniArgumentValue (lastUpdated == null ? IntPtr.Zero : ((global::Java.Lang.Object) lastUpdated).Handle);
                __args [10] = new JniArgumentValue (isActive);
                __args [11] = new JniArgumentValue (native_metadata);
                __args [12] = new JniArgumentValue (native_attributes);
                __args [13] = new JniArgumentValue (images == null ? IntPtr.Zero : ((global::Java.Lang.Object) images).Handle);
                __args [14] = new JniArgumentValue (native_gameType);
                __args [15] = new JniArgumentValue (native_jurisdiction);
                __args [16] = new JniArgumentValue (gameJackpotInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) gameJackpotInfo).Handle);
                __args [17] = new JniArgumentValue (native_playerJackpotId);
                __args [18] = new JniArgumentValue (providerJackpot == null ? IntPtr.Zero : ((global::Java.Lang.Object) providerJackpot).Handle);
                __args [19] = new JniArgumentValue (native_currencyCode);
                // Calls copy nonvirtually on this object; the result is a local reference to a
                // GameModelV4 Java object.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;ZLjava/util/List;Ljava/util/List;Lcom/mirilor/xit/gaming/casino/model/Images;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/GameJackpotInfo;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/GameModelV4;", this, __args);
                // GetObject wraps the result and takes over its local reference. Because the
                // return is inside try, the finally still runs after the wrapper exists and frees
                // the argument temporaries.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.GameModelV4> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the thirteen local references made for the strings and lists; the
                // returned object's reference is owned by the new wrapper, not by these.
                JNIEnv.DeleteLocalRef (native_gameGuid);
                JNIEnv.DeleteLocalRef (native_provider);
                JNIEnv.DeleteLocalRef (native_contentProvider);
                JNIEnv.DeleteLocalRef (native_providerGameId);
                JNIEnv.DeleteLocalRef (native_gameName);
                JNIEnv.DeleteLocalRef (native_technology);
                JNIEnv.DeleteLocalRef (native_path);
                JNIEnv.DeleteLocalRef (native_metadata);
                JNIEnv.DeleteLocalRef (native_attributes);
                JNIEnv.DeleteLocalRef (native_gameType);
                JNIEnv.DeleteLocalRef (native_jurisdiction);
                JNIEnv.DeleteLocalRef (native_playerJackpotId);
                JNIEnv.DeleteLocalRef (native_currencyCode);
                // Keeps the wrapper arguments reachable until copy has returned, so their handles
                // stay valid while Java reads them from __args.
                GC.KeepAlive (createDate);
                GC.KeepAlive (lastUpdated);
                GC.KeepAlive (metadata);
                GC.KeepAlive (attributes);
                GC.KeepAlive (images);
                GC.KeepAlive (gameJackpotInfo);
                GC.KeepAlive (providerJackpot);
            }
        }
    }
}

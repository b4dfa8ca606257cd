/*
 * Lets managed code call a Java object that implements the games-provider Java interface, and lets
 * Java call back into managed implementations of that interface. Each call from managed code looks
 * up its JNI method ID once against class_ref, packs the arguments into a stack-allocated JValue
 * array, calls through JNIEnv, and deletes any local references it made for arguments. Calls from
 * Java arrive at the static n_ methods. These find the managed peer for the incoming handle,
 * convert the raw argument handles and call the matching interface member. The Get...Handler
 * methods build those delegates and cache them. Method lookups depend on class_ref, which is only
 * valid from the constructor until Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Casino.Model;
using Xamarin.KotlinX.Coroutines.Flow;
using Boolean = Java.Lang.Boolean;

namespace Com.Mirilor.Xit.Gaming.Casino.Init
{
    /// <summary>
    /// DoNotGenerateAcw means no Java-side wrapper class is produced for this type; it only wraps
    /// Java instances that already exist.
    /// </summary>
    [Register("com/mirilor/xit/gaming/casino/init/GamesProvider", DoNotGenerateAcw = true)]
    internal class IGamesProviderInvoker : Java.Lang.Object, IGamesProvider
    {
        /// <summary>
        /// Peer member table keyed by the Java interface name; java_class_ref reads the interface's
        /// class handle from it for the instance check in Validate.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/mirilor/xit/gaming/casino/init/GamesProvider", typeof(IGamesProviderInvoker));

        /// <summary>
        /// Global reference to the concrete Java class of the wrapped instance, used for every
        /// GetMethodID lookup below; set to zero by Dispose.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// Each cb_ field is static and holds, for all instances, the delegate Java invokes for one
        /// interface method. Each id_ field is per instance because its method ID is looked up
        /// against that instance's own class_ref; it stays zero until the first call.
        /// </summary>
        private static Delegate cb_addGamesToCache_Ljava_util_List_;
        private IntPtr id_addGamesToCache_Ljava_util_List_;
        private static Delegate cb_addJackpotsToCache_Ljava_util_List_;
        private IntPtr id_addJackpotsToCache_Ljava_util_List_;
        private static Delegate cb_launchGamesCarouselGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_util_Map_;
        private IntPtr id_launchGamesCarouselGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_util_Map_;
        private static Delegate cb_setDynamicGamesEnabled_Ljava_lang_Boolean_;
        private IntPtr id_setDynamicGamesEnabled_Ljava_lang_Boolean_;
        private static Delegate cb_setMenuID_Ljava_lang_String_;
        private IntPtr id_setMenuID_Ljava_lang_String_;
        private static Delegate cb_setOnlyGamesWithProviderGame_Ljava_lang_Boolean_;
        private IntPtr id_setOnlyGamesWithProviderGame_Ljava_lang_Boolean_;
        private static Delegate cb_showGameInfoModal_Lcom_mirilor_xit_gaming_casino_model_Game_;
        private IntPtr id_showGameInfoModal_Lcom_mirilor_xit_gaming_casino_model_Game_;
        private static Delegate cb_updateRecentlyPlayedGames;
        private IntPtr id_updateRecentlyPlayedGames;

        private static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the wrapped instance's concrete class, not the interface class, to the
        /// Java.Lang.Object base.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Validate runs as the base-constructor argument, so a handle of the wrong Java type
        /// throws before the base constructor sees it.
        /// </summary>
        public IGamesProviderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that ends with the current JNI frame, so it
            // is promoted to a global reference for the wrapper's lifetime and the local one is
            // deleted at once rather than left in the local reference table.
            var local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Resolves a handle to its managed IGamesProvider through the runtime's peer lookup;
        /// transfer decides whether the caller's reference is taken over.
        /// </summary>
        public static IGamesProvider GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IGamesProvider>(handle, transfer);
        }

        /// <summary>
        /// Checks the handle against the interface class; on failure the exception message names
        /// the instance's actual Java class.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException("Unable to convert instance of type '" +
                                               JNIEnv.GetClassNameFromInstance(handle) +
                                               "' to type 'com.mirilor.xit.gaming.casino.init.GamesProvider'.");
            }

            return handle;
        }

        /// <summary>
        /// Releases the global class reference; zeroing it afterwards keeps a second Dispose from
        /// deleting the same reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(class_ref);
            }

            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the Java-facing delegate for addGamesToCache on first request and keeps it in the
        /// static field, so later requests return the same object.
        /// </summary>
        private static Delegate GetAddGamesToCache_Ljava_util_List_Handler()
        {
            if (cb_addGamesToCache_Ljava_util_List_ == null)
            {
                cb_addGamesToCache_Ljava_util_List_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AddGamesToCache_Ljava_util_List_));
            }

            return cb_addGamesToCache_Ljava_util_List_;
        }

        /// <summary>
        /// Java-to-managed entry: finds the managed peer for the calling Java object and wraps the
        /// Java list without taking ownership, since the Java caller still owns both references.
        /// </summary>
        private static void n_AddGamesToCache_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_games)
        {
            var __this = Java.Lang.Object.GetObject<IGamesProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var games = JavaList<Game>.FromJniHandle(native_games, JniHandleOwnership.DoNotTransfer);
            __this.AddGamesToCache(games);
        }

        /// <summary>
        /// The first call looks up the ID for signature (Ljava/util/List;)V, a List argument and
        /// void result; later calls find it nonzero and skip GetMethodID.
        /// </summary>
        public void AddGamesToCache(IList<Game> games)
        {
            if (id_addGamesToCache_Ljava_util_List_ == IntPtr.Zero)
            {
                id_addGamesToCache_Ljava_util_List_ =
                    JNIEnv.GetMethodID(class_ref, "addGamesToCache", "(Ljava/util/List;)V");
            }

            unsafe
            {
                // Builds a local Java list from the managed one for the call; it is deleted right
                // afterwards instead of lingering until the JNI frame ends.
                var native_games = JavaList<Game>.ToLocalJniHandle(games);
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_games);
                JNIEnv.CallVoidMethod(Handle, id_addGamesToCache_Ljava_util_List_, __args);
                JNIEnv.DeleteLocalRef(native_games);
            }
        }

        /// <summary>
        /// Same lazy caching as the games handler, for the jackpot-list callback.
        /// </summary>
        private static Delegate GetAddJackpotsToCache_Ljava_util_List_Handler()
        {
            if (cb_addJackpotsToCache_Ljava_util_List_ == null)
            {
                cb_addJackpotsToCache_Ljava_util_List_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AddJackpotsToCache_Ljava_util_List_));
            }

            return cb_addJackpotsToCache_Ljava_util_List_;
        }

        /// <summary>
        /// Wraps the incoming Java list as a list of jackpot items without taking over the caller's
        /// reference.
        /// </summary>
        private static void n_AddJackpotsToCache_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_jackpots)
        {
            var __this = Java.Lang.Object.GetObject<IGamesProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var jackpots = JavaList<MiriLorJackpot>.FromJniHandle(native_jackpots, JniHandleOwnership.DoNotTransfer);
            __this.AddJackpotsToCache(jackpots);
        }

        /// <summary>
        /// Same call pattern as AddGamesToCache: cached method ID, one temporary local list,
        /// deleted after the call.
        /// </summary>
        public void AddJackpotsToCache(IList<MiriLorJackpot> jackpots)
        {
            if (id_addJackpotsToCache_Ljava_util_List_ == IntPtr.Zero)
            {
                id_addJackpotsToCache_Ljava_util_List_ =
                    JNIEnv.GetMethodID(class_ref, "addJackpotsToCache", "(Ljava/util/List;)V");
            }

            unsafe
            {
                var native_jackpots = JavaList<MiriLorJackpot>.ToLocalJniHandle(jackpots);
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_jackpots);
                JNIEnv.CallVoidMethod(Handle, id_addJackpotsToCache_Ljava_util_List_, __args);
                JNIEnv.DeleteLocalRef(native_jackpots);
            }
        }

        /// <summary>
        /// Caches the delegate for the two-argument launch callback; its marshal type takes two
        /// object handles and returns nothing.
        /// </summary>
        private static Delegate GetLaunchGamesCarouselGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_util_Map_Handler()
        {
            if (cb_launchGamesCarouselGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_util_Map_ == null)
            {
                cb_launchGamesCarouselGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_util_Map_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_LaunchGamesCarouselGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_util_Map_));
            }

            return cb_launchGamesCarouselGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_util_Map_;
        }

        /// <summary>
        /// Unwraps the game as its managed peer and the Java map as a string-to-string dictionary,
        /// neither taking the caller's references.
        /// </summary>
        private static void n_LaunchGamesCarouselGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_util_Map_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_game, IntPtr native_properties)
        {
            var __this = Java.Lang.Object.GetObject<IGamesProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var game = Java.Lang.Object.GetObject<Game>(native_game, JniHandleOwnership.DoNotTransfer);
            var properties = JavaDictionary<string, string>.FromJniHandle(native_properties, JniHandleOwnership.DoNotTransfer);
            __this.LaunchGamesCarouselGame(game, properties);
        }

        /// <summary>
        /// JNI signature: a Game and a Map in, void out.
        /// </summary>
        public void LaunchGamesCarouselGame(Game game, IDictionary<string, string> properties)
        {
            if (id_launchGamesCarouselGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_util_Map_ == IntPtr.Zero)
            {
                id_launchGamesCarouselGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_util_Map_ =
                    JNIEnv.GetMethodID(class_ref, "launchGamesCarouselGame",
                        "(Lcom/mirilor/xit/gaming/casino/model/Game;Ljava/util/Map;)V");
            }

            unsafe
            {
                // Only the map needs converting into a new local Java object; that reference is
                // deleted after the call.
                var native_properties = JavaDictionary<string, string>.ToLocalJniHandle(properties);
                JValue* __args = stackalloc JValue[2];
                // The game is passed by its existing handle, so no local reference is created for
                // it and none is deleted.
                __args[0] = new JValue(game);
                __args[1] = new JValue(native_properties);
                JNIEnv.CallVoidMethod(Handle,
                    id_launchGamesCarouselGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_util_Map_, __args);
                JNIEnv.DeleteLocalRef(native_properties);
            }
        }

        private static Delegate GetSetDynamicGamesEnabled_Ljava_lang_Boolean_Handler()
        {
            if (cb_setDynamicGamesEnabled_Ljava_lang_Boolean_ == null)
            {
                cb_setDynamicGamesEnabled_Ljava_lang_Boolean_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetDynamicGamesEnabled_Ljava_lang_Boolean_));
            }

            return cb_setDynamicGamesEnabled_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// The argument arrives as a boxed Java Boolean object and is resolved to its managed peer,
        /// not converted to a bool.
        /// </summary>
        private static void n_SetDynamicGamesEnabled_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<IGamesProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Boolean>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetDynamicGamesEnabled(p0);
        }

        /// <summary>
        /// p0 is a Java.Lang.Boolean because the Java method takes a boxed Boolean; it goes out as
        /// an object reference, so no local reference is created or deleted.
        /// </summary>
        public void SetDynamicGamesEnabled(Boolean p0)
        {
            if (id_setDynamicGamesEnabled_Ljava_lang_Boolean_ == IntPtr.Zero)
            {
                id_setDynamicGamesEnabled_Ljava_lang_Boolean_ =
                    JNIEnv.GetMethodID(class_ref, "setDynamicGamesEnabled", "(Ljava/lang/Boolean;)V");
            }

            unsafe
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(Handle, id_setDynamicGamesEnabled_Ljava_lang_Boolean_, __args);
            }
        }

        /// <summary>
        /// Caches the delegate for the setMenuID callback.
        /// </summary>
        private static Delegate GetSetMenuID_Ljava_lang_String_Handler()
        {
            if (cb_setMenuID_Ljava_lang_String_ == null)
            {
                cb_setMenuID_Ljava_lang_String_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetMenuID_Ljava_lang_String_));
            }

            return cb_setMenuID_Ljava_lang_String_;
        }

        private static void n_SetMenuID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_menuID)
        {
            var __this = Java.Lang.Object.GetObject<IGamesProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string, leaving the caller's reference alone.
            var menuID = JNIEnv.GetString(native_menuID, JniHandleOwnership.DoNotTransfer);
            __this.SetMenuID(menuID);
        }

        public void SetMenuID(string menuID)
        {
            if (id_setMenuID_Ljava_lang_String_ == IntPtr.Zero)
            {
                id_setMenuID_Ljava_lang_String_ =
                    JNIEnv.GetMethodID(class_ref, "setMenuID", "(Ljava/lang/String;)V");
            }

            unsafe
            {
                // NewString makes a local Java string from menuID; it is deleted once the call
                // returns.
                var native_menuID = JNIEnv.NewString(menuID);
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_menuID);
                JNIEnv.CallVoidMethod(Handle, id_setMenuID_Ljava_lang_String_, __args);
                JNIEnv.DeleteLocalRef(native_menuID);
            }
        }

        /// <summary>
        /// Caches the delegate for the setOnlyGamesWithProviderGame callback.
        /// </summary>
        private static Delegate GetSetOnlyGamesWithProviderGame_Ljava_lang_Boolean_Handler()
        {
            if (cb_setOnlyGamesWithProviderGame_Ljava_lang_Boolean_ == null)
            {
                cb_setOnlyGamesWithProviderGame_Ljava_lang_Boolean_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetOnlyGamesWithProviderGame_Ljava_lang_Boolean_));
            }

            return cb_setOnlyGamesWithProviderGame_Ljava_lang_Boolean_;
        }

        private static void n_SetOnlyGamesWithProviderGame_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<IGamesProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Boolean>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnlyGamesWithProviderGame(p0);
        }

        /// <summary>
        /// Same boxed-Boolean handling as SetDynamicGamesEnabled.
        /// </summary>
        public void SetOnlyGamesWithProviderGame(Boolean p0)
        {
            if (id_setOnlyGamesWithProviderGame_Ljava_lang_Boolean_ == IntPtr.Zero)
            {
                id_setOnlyGamesWithProviderGame_Ljava_lang_Boolean_ =
                    JNIEnv.GetMethodID(class_ref, "setOnlyGamesWithProviderGame", "(Ljava/lang/Boolean;)V");
            }

            unsafe
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(Handle, id_setOnlyGamesWithProviderGame_Ljava_lang_Boolean_, __args);
            }
        }

        /// <summary>
        /// Caches the delegate for the showGameInfoModal callback.
        /// </summary>
        private static Delegate GetShowGameInfoModal_Lcom_mirilor_xit_gaming_casino_model_Game_Handler()
        {
            if (cb_showGameInfoModal_Lcom_mirilor_xit_gaming_casino_model_Game_ == null)
            {
                cb_showGameInfoModal_Lcom_mirilor_xit_gaming_casino_model_Game_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ShowGameInfoModal_Lcom_mirilor_xit_gaming_casino_model_Game_));
            }

            return cb_showGameInfoModal_Lcom_mirilor_xit_gaming_casino_model_Game_;
        }

        /// <summary>
        /// Resolves both the calling object and the game argument to managed peers without taking
        /// their references.
        /// </summary>
        private static void n_ShowGameInfoModal_Lcom_mirilor_xit_gaming_casino_model_Game_(IntPtr jnienv, IntPtr native__this, IntPtr native_game)
        {
            var __this = Java.Lang.Object.GetObject<IGamesProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var game = Java.Lang.Object.GetObject<Game>(native_game, JniHandleOwnership.DoNotTransfer);
            __this.ShowGameInfoModal(game);
        }

        /// <summary>
        /// The game goes out by its existing handle; nothing is allocated, so nothing is deleted.
        /// </summary>
        public void ShowGameInfoModal(Game game)
        {
            if (id_showGameInfoModal_Lcom_mirilor_xit_gaming_casino_model_Game_ == IntPtr.Zero)
            {
                id_showGameInfoModal_Lcom_mirilor_xit_gaming_casino_model_Game_ =
                    JNIEnv.GetMethodID(class_ref, "showGameInfoModal", "(Lcom/mirilor/xit/gaming/casino/model/Game;)V");
            }

            unsafe
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(game);
                JNIEnv.CallVoidMethod(Handle, id_showGameInfoModal_Lcom_mirilor_xit_gaming_casino_model_Game_, __args);
            }
        }

        /// <summary>
        /// Caches the delegate for the no-argument callback that returns an object handle.
        /// </summary>
        private static Delegate GetUpdateRecentlyPlayedGamesHandler()
        {
            if (cb_updateRecentlyPlayedGames == null)
            {
                cb_updateRecentlyPlayedGames =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_UpdateRecentlyPlayedGames));
            }

            return cb_updateRecentlyPlayedGames;
        }

        /// <summary>
        /// The Flow returned by the managed implementation goes back to Java as a new local
        /// reference.
        /// </summary>
        private static IntPtr n_UpdateRecentlyPlayedGames(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IGamesProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.UpdateRecentlyPlayedGames());
        }

        /// <summary>
        /// CallObjectMethod returns a local reference that TransferLocalRef hands to the resulting
        /// wrapper, so no separate DeleteLocalRef is needed; the trailing ! only silences the
        /// nullable warning and performs no null check.
        /// </summary>
        public IFlow UpdateRecentlyPlayedGames()
        {
            if (id_updateRecentlyPlayedGames == IntPtr.Zero)
            {
                id_updateRecentlyPlayedGames =
                    JNIEnv.GetMethodID(class_ref, "updateRecentlyPlayedGames", "()Lkotlinx/coroutines/flow/Flow;");
            }

            return Java.Lang.Object.GetObject<IFlow>(JNIEnv.CallObjectMethod(Handle, id_updateRecentlyPlayedGames),
                JniHandleOwnership.TransferLocalRef)!;
        }
    }
}

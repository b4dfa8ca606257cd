/*
 * Wraps a Java player-card object so managed code can build it, read its fields and get new
 * instances through JNI. Each call turns .NET strings into Java string local references, packs
 * them into an argument array in the order the JNI signature expects, invokes the Java member
 * through the shared _members lookup, and converts the result back into a .NET string, an int or a
 * wrapped PlayerCardModel. Local references made for arguments are deleted in finally blocks, and
 * results are taken over with TransferLocalRef, so no Java reference is held beyond the call. The
 * nested Companion exposes the Java companion object's factories: one builds a card from API
 * player and team objects plus an image URL, and two take no arguments.
 */
using System;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout;
using Java.Interop;
using Kotlin.Jvm.Internal;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model.Players
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.players']/class[@name='PlayerCardModel']"
    [global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/model/players/PlayerCardModel", DoNotGenerateAcw = true)]
    public sealed class PlayerCardModel : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle for the Java type, resolved through _members; the Companion's class_ref
        /// works the same way for its own Java class.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the Java.Lang.Object base this class's member table, so calls made through the
        /// base resolve against this Java class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base this type's Java class handle for calls it dispatches
        /// against this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass; both come from the same _members table, so they
        /// always describe the same type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating one; Copy and the companion
        /// factories get their results wrapped through it, and transfer decides whether this peer
        /// takes over the reference.
        /// </summary>
        internal PlayerCardModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Shared lookup table for this Java class; every __id string below is resolved through it,
        /// so an id that doesn't match a real Java member name and signature fails only when that
        /// member is first called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/players/PlayerCardModel", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Players.PlayerCardModel));

        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe PlayerCardModel (string playerId, string firstName, string lastName, int number, string position, string leagueId, string playerImageUrl, string teamLogoUrl, string teamColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java instance is already bound to this peer, creating another would orphan one
            // of them, so the constructor stops here.
            if (Handle != IntPtr.Zero)
                return;

            // Each string argument becomes a Java string local reference; the int number needs no
            // conversion and is passed by value further down.
            global::System.IntPtr native_playerId = JNIEnv.NewString (playerId);
            global::System.IntPtr native_firstName = JNIEnv.NewString (firstName);
            global::System.IntPtr native_lastName = JNIEnv.NewString (lastName);
            global::System.IntPtr native_position = JNIEnv.NewString (position);
            global::System.IntPtr native_leagueId = JNIEnv.NewString (leagueId);
            global::System.IntPtr native_playerImageUrl = JNIEnv.NewString (playerImageUrl);
            global::System.IntPtr native_teamLogoUrl = JNIEnv.NewString (teamLogoUrl);
            global::System.IntPtr native_teamColor = JNIEnv.NewString (teamColor);
            // Nine slots with one int in the fourth position; the argument array, the JNI
            // signature and the Java constructor have to agree slot by slot or the wrong values
            // reach the Java object.
            const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

            try {
                // Stack-allocated, so the array lives only for this call; JNI reads it before the
                // constructor returns.
                var __args = stackalloc JniArgumentValue [9];
                __args [0] = new JniArgumentValue (native_playerId);
                __args [1] = new JniArgumentValue (native_firstName);
                __args [2] = new JniArgumentValue (native_lastName);
                __args [3] = new JniArgumentValue (number);
                __args [4] = new JniArgumentValue (native_position);
                __args [5] = new JniArgumentValue (native_leagueId);
                __args [6] = new JniArgumentValue (native_playerImageUrl);
                __args [7] = new JniArgumentValue (native_teamLogoUrl);
                __args [8] = new JniArgumentValue (native_teamColor);
                // Creates the Java object from the signature and arguments and returns its new
                // reference.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // Binds that reference to this peer and takes over the local reference;
                // FinishCreateInstance runs after this so it works on a peer that already has its
                // handle.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Runs even when the Java constructor throws, so none of the eight string local
                // references outlive the call; deleting them here doesn't affect the Java object,
                // which holds its own references to the strings.
                JNIEnv.DeleteLocalRef (native_playerId);
                JNIEnv.DeleteLocalRef (native_firstName);
                JNIEnv.DeleteLocalRef (native_lastName);
                JNIEnv.DeleteLocalRef (native_position);
                JNIEnv.DeleteLocalRef (native_leagueId);
                JNIEnv.DeleteLocalRef (native_playerImageUrl);
                JNIEnv.DeleteLocalRef (native_teamLogoUrl);
                JNIEnv.DeleteLocalRef (native_teamColor);
            }
        }

        /// <summary>
        /// Each getter below makes a fresh JNI call and converts the returned Java string into a
        /// new .NET string; nothing is cached on the managed side, so reading a property in a loop
        /// crosses JNI every time.
        /// </summary>
        public unsafe global::System.String FirstName {
            [global::Android.Runtime.Register ("getFirstName", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getFirstName.()Ljava/lang/String;";
                // Nonvirtual call: the getter of this exact Java class runs, with no virtual
                // dispatch on the Java side.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets the conversion release the returned local reference once
                // the .NET string is built.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.String LastName {
            [global::Android.Runtime.Register ("getLastName", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getLastName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.String LeagueId {
            [global::Android.Runtime.Register ("getLeagueId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getLeagueId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// No constructor parameter is called name, so this value is produced on the Java side from
        /// the object's state; the way it is built isn't visible here.
        /// </summary>
        public unsafe global::System.String Name {
            [global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Unlike the string getters, the int comes back as a plain value, so there is no reference
        /// to convert or release.
        /// </summary>
        public unsafe int Number {
            [global::Android.Runtime.Register ("getNumber", "()I", "")]
            get {
                const string __id = "getNumber.()I";
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                return __rm;
            }
        }

        public unsafe global::System.String PlayerId {
            [global::Android.Runtime.Register ("getPlayerId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getPlayerId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.String PlayerImageUrl {
            [global::Android.Runtime.Register ("getPlayerImageUrl", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getPlayerImageUrl.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.String Position {
            [global::Android.Runtime.Register ("getPosition", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getPosition.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.String TeamColor {
            [global::Android.Runtime.Register ("getTeamColor", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getTeamColor.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.String TeamLogoUrl {
            [global::Android.Runtime.Register ("getTeamLogoUrl", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getTeamLogoUrl.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The componentN methods are the Kotlin data-class accessors used for destructuring; like
        /// the getters, each one makes a new JNI call and converts a returned string.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe global::System.String Component1 ()
        {
            const string __id = "component1.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
        public unsafe global::System.String Component2 ()
        {
            const string __id = "component2.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
        public unsafe global::System.String Component3 ()
        {
            const string __id = "component3.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The only component that returns an int, which matches the int in the fourth constructor
        /// parameter.
        /// </summary>
        [global::Android.Runtime.Register ("component4", "()I", "")]
        public unsafe int Component4 ()
        {
            const string __id = "component4.()I";
            var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            return __rm;
        }

        [global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
        public unsafe global::System.String Component5 ()
        {
            const string __id = "component5.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
        public unsafe global::System.String Component6 ()
        {
            const string __id = "component6.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component7", "()Ljava/lang/String;", "")]
        public unsafe global::System.String Component7 ()
        {
            const string __id = "component7.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component8", "()Ljava/lang/String;", "")]
        public unsafe global::System.String Component8 ()
        {
            const string __id = "component8.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component9", "()Ljava/lang/String;", "")]
        public unsafe global::System.String Component9 ()
        {
            const string __id = "component9.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Returns a new card built from the nine arguments given here; this overload has no
        /// defaults, so every value has to be passed even when only one should change, and the
        /// object it is called on is left unchanged.
        /// </summary>
        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/players/PlayerCardModel;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Players.PlayerCardModel Copy (string playerId, string firstName, string lastName, int number, string position, string leagueId, string playerImageUrl, string teamLogoUrl, string teamColor)
        {
            // Same conversion as the constructor: eight string local references, with the int
            // passed directly.
            global::System.IntPtr native_playerId = JNIEnv.NewString (playerId);
            global::System.IntPtr native_firstName = JNIEnv.NewString (firstName);
            global::System.IntPtr native_lastName = JNIEnv.NewString (lastName);
            global::System.IntPtr native_position = JNIEnv.NewString (position);
            global::System.IntPtr native_leagueId = JNIEnv.NewString (leagueId);
            global::System.IntPtr native_playerImageUrl = JNIEnv.NewString (playerImageUrl);
            global::System.IntPtr native_teamLogoUrl = JNIEnv.NewString (teamLogoUrl);
            global::System.IntPtr native_teamColor = JNIEnv.NewString (teamColor);
            // This id holds the method name and the full signature, including the return type; the
            // constructor's id has only the signature.
            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/players/PlayerCardModel;";
            try {
                var __args = stackalloc JniArgumentValue [9];
                __args [0] = new JniArgumentValue (native_playerId);
                __args [1] = new JniArgumentValue (native_firstName);
                __args [2] = new JniArgumentValue (native_lastName);
                __args [3] = new JniArgumentValue (number);
                __args [4] = new JniArgumentValue (native_position);
                __args [5] = new JniArgumentValue (native_leagueId);
                __args [6] = new JniArgumentValue (native_playerImageUrl);
                __args [7] = new JniArgumentValue (native_teamLogoUrl);
                __args [8] = new JniArgumentValue (native_teamColor);
                // Invokes copy on this instance with the same slot layout as the constructor.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Wraps the returned reference as a managed PlayerCardModel and takes over the
                // local reference, so the caller needs no cleanup.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Players.PlayerCardModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Released whether copy succeeds or throws; the returned card doesn't depend on
                // these local references.
                JNIEnv.DeleteLocalRef (native_playerId);
                JNIEnv.DeleteLocalRef (native_firstName);
                JNIEnv.DeleteLocalRef (native_lastName);
                JNIEnv.DeleteLocalRef (native_position);
                JNIEnv.DeleteLocalRef (native_leagueId);
                JNIEnv.DeleteLocalRef (native_playerImageUrl);
                JNIEnv.DeleteLocalRef (native_teamLogoUrl);
                JNIEnv.DeleteLocalRef (native_teamColor);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.players']/class[@name='PlayerCardModel.Companion']"
        [global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/players/PlayerCardModel$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// Companion keeps its own member table and class handle, separate from the outer
            /// class, because it maps to a different Java class.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used when the runtime wraps a Java companion instance it already has, rather than
            /// building a new one.
            /// </summary>
            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Member table for the companion's Java class; FromApi and the two parameterless
            /// factories are looked up here by their __id strings.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/players/PlayerCardModel$Companion", typeof (Com.Mirilor.Xit.Gaming.Sportsbook.Model.Players.PlayerCardModel.Companion));

            /// <summary>
            /// The Kotlin DefaultConstructorMarker parameter is there only to match the Java
            /// constructor's signature.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard as the outer constructor: a peer that is already bound doesn't create
                // a second Java companion.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // A null marker goes to Java as a null reference; otherwise the marker's Java
                    // handle is passed.
                    __args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                    // Here the signature string is passed inline instead of through an __id
                    // constant; it has to match the Register attribute exactly.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
                } finally {
                    // Keeps the marker's managed peer alive until the Java call has finished, so
                    // its handle stays valid while Java reads it.
                    global::System.GC.KeepAlive (_constructor_marker);
                }
            }

            /// <summary>
            /// Builds a card from an API player, a team and an image URL; how the Java side maps
            /// those into the nine card fields isn't visible from this wrapper.
            /// </summary>
            [global::Android.Runtime.Register ("fromApi", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/ApiPlayer;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/players/PlayerCardModel;", "")]
            public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Players.PlayerCardModel FromApi (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer player, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team team, string imageUrl)
            {
                // Only imageUrl needs a new Java string; player and team already wrap Java objects
                // and are passed by handle.
                global::System.IntPtr native_imageUrl = JNIEnv.NewString (imageUrl);
                const string __id = "fromApi.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/ApiPlayer;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/players/PlayerCardModel;";
                try {
                    var __args = stackalloc JniArgumentValue [3];
                    // A null player or team is sent to Java as a null reference, so whether null
                    // is accepted is decided entirely on the Java side.
                    __args [0] = new JniArgumentValue ((player == null) ? IntPtr.Zero : ((global::Java.Lang.Object) player).Handle);
                    __args [1] = new JniArgumentValue ((team == null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
                    __args [2] = new JniArgumentValue (native_imageUrl);
                    // Called on this companion instance, which has to be bound to a Java object
                    // before any factory is used.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    // Wraps the returned reference as a new managed card and takes over the local
                    // reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Players.PlayerCardModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Only the string local reference was created here, so it is the only one
                    // deleted; player and team are never released by this method.
                    JNIEnv.DeleteLocalRef (native_imageUrl);
                    // Keeps player and team alive until the call returns, so the garbage collector
                    // can't finalize them and drop their handles while Java is still using them.
                    global::System.GC.KeepAlive (player);
                    global::System.GC.KeepAlive (team);
                }
            }

            /// <summary>
            /// Parameterless factory on the companion; the values of the card it returns are set on
            /// the Java side.
            /// </summary>
            [global::Android.Runtime.Register ("mikeEvans", "()Lcom/mirilor/xit/gaming/sportsbook/model/players/PlayerCardModel;", "")]
            public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Players.PlayerCardModel MikeEvans ()
            {
                const string __id = "mikeEvans.()Lcom/mirilor/xit/gaming/sportsbook/model/players/PlayerCardModel;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Players.PlayerCardModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Second parameterless factory, called and wrapped the same way as the one above; only
            /// the Java method name differs.
            /// </summary>
            [global::Android.Runtime.Register ("shoheiOhtani", "()Lcom/mirilor/xit/gaming/sportsbook/model/players/PlayerCardModel;", "")]
            public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Players.PlayerCardModel ShoheiOhtani ()
            {
                const string __id = "shoheiOhtani.()Lcom/mirilor/xit/gaming/sportsbook/model/players/PlayerCardModel;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Players.PlayerCardModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

        }
    }
}

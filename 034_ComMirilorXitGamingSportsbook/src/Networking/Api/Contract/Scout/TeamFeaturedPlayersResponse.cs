/*
 * Managed wrapper for a Java object that holds one team, one league and a list of players. All
 * Java access goes through the static _members table: the constructor and Copy pass three
 * arguments over JNI, while the three getters and three ComponentN methods call parameterless Java
 * methods and wrap the returned references. Only the player list needs converting to a Java local
 * reference; team and league already have Java handles and are passed directly, or as a null
 * reference when they are null.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout
{
    [Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamFeaturedPlayersResponse", DoNotGenerateAcw = true)]
    public sealed partial class TeamFeaturedPlayersResponse : Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle for this type from _members; new hides the base member of the same
        /// name.
        /// </summary>
        internal static new nint class_ref {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Gives the runtime this type's peer-member table in place of the base one.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get => _members;
        }

        /// <summary>
        /// Same class handle as class_ref, taken from the shared table.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// The managed type registered with _members, which is this class.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Activation constructor for wrapping an existing Java reference, as GetObject does with
        /// the result of Copy; transfer decides whether the reference becomes owned by this
        /// wrapper.
        /// </summary>
        internal TeamFeaturedPlayersResponse (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds a new Java instance from team, league and players, in that signature order. All
        /// three may be null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;Ljava/util/List;)V", "")]
        public unsafe TeamFeaturedPlayersResponse (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team? team, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League? league, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>? players) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Already bound to a Java object, as when the runtime creates the peer for an existing
            // instance, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // The only conversion: the player list becomes a local reference owned by this
            // constructor until the finally block.
            var p0 = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.ToLocalJniHandle (players);
            try {
                // Three slots in signature order: Team, League, List.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // team and league are passed by their existing handles; a null argument becomes a
                // zero handle, a Java null.
                __args [0] = new JniArgumentValue ((team == null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
                __args [1] = new JniArgumentValue ((league == null) ? IntPtr.Zero : ((global::Java.Lang.Object) league).Handle);
                __args [2] = new JniArgumentValue (p0);
                // Begins creating the Java object for GetType's type and returns a local reference
                // to it.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;Ljava/util/List;)V", this.GetType (), __args);
                // Ownership of that local reference moves to this wrapper before
                // FinishCreateInstance completes construction on the same object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;Ljava/util/List;)V", this, __args);
            } finally {
                // Runs even if creation throws, so the converted list never leaks as a local
                // reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (p0);
                // team and league must stay reachable until here because their handles were read
                // above and passed to Java; a finalizer running earlier could release them
                // mid-call.
                global::System.GC.KeepAlive (team);
                global::System.GC.KeepAlive (league);
                global::System.GC.KeepAlive (players);
            }
        }

        /// <summary>
        /// Shared by every instance; method keys combine name and signature, for example "getTeam"
        /// and its signature give
        /// "getTeam.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;".
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamFeaturedPlayersResponse", typeof (TeamFeaturedPlayersResponse));

        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League League {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamFeaturedPlayersResponse']/method[@name='getLeague' and count(parameter)=0]"
            [Register ("getLeague", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;", "")]
            get {
                const string __id = "getLeague.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;";
                // Each read crosses JNI once; the null pointer matches the empty parameter list.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // GetObject can return the existing managed peer for that Java League object
                // rather than a new one.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer> Players {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamFeaturedPlayersResponse']/method[@name='getPlayers' and count(parameter)=0]"
            [Register ("getPlayers", "()Ljava/util/List;", "")]
            get {
                const string __id = "getPlayers.()Ljava/util/List;";
                // Every read is a separate JNI call, so keep the result when it is needed more
                // than once.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // The list wrapper takes ownership of the returned local reference.
                return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team Team {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamFeaturedPlayersResponse']/method[@name='getTeam' and count(parameter)=0]"
            [Register ("getTeam", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;", "")]
            get {
                const string __id = "getTeam.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Wrapped through GetObject like League, with TransferLocalRef so no deletion is
                // needed here.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamFeaturedPlayersResponse']/method[@name='component1' and count(parameter)=0]"
        [Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team Component1 ()
        {
            // Each ComponentN returns the type of the Nth constructor parameter: Team, League,
            // then the player list. Each has its own key, distinct from the getters.
            const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamFeaturedPlayersResponse']/method[@name='component2' and count(parameter)=0]"
        [Register ("component2", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League Component2 ()
        {
            // Second position, the League; it calls Java's component2, not getLeague.
            const string __id = "component2.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamFeaturedPlayersResponse']/method[@name='component3' and count(parameter)=0]"
        [Register ("component3", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer> Component3 ()
        {
            // Third position, the ApiPlayer list, wrapped like Players.
            const string __id = "component3.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamFeaturedPlayersResponse']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout.Team'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout.League'] and parameter[3][@type='java.util.List']]"
        [Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamFeaturedPlayersResponse;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.TeamFeaturedPlayersResponse? Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team? team, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League? league, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>? players)
        {
            // Same conversion as the constructor, but Java's copy is called on this existing
            // instance and its result is wrapped as a managed peer.
            var p0 = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.ToLocalJniHandle (players);
            try {
                // Argument order matches the copy signature: Team, League, List.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((team == null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
                __args [1] = new JniArgumentValue ((league == null) ? IntPtr.Zero : ((global::Java.Lang.Object) league).Handle);
                __args [2] = new JniArgumentValue (p0);
                const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamFeaturedPlayersResponse;";
                // Passes the argument pointer to a method call rather than to a constructor; the
                // returned local reference is handed to GetObject below.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.TeamFeaturedPlayersResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the converted list whether the call returned or threw; the returned
                // object's reference is already owned by its wrapper.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (p0);
                // Keeps all three arguments reachable until the copy call is done with their
                // handles.
                global::System.GC.KeepAlive (team);
                global::System.GC.KeepAlive (league);
                global::System.GC.KeepAlive (players);
            }
        }
    }
}

/*
 * Managed wrapper for a Java object that holds a league, a list of its teams, a list of featured
 * players and a map from Java.Lang.Integer keys to player lists. All Java access goes through one
 * static peer-member table that resolves the Java class and its method IDs. The public constructor
 * and Copy turn the managed collections into Java local references, make the Java call, then
 * delete those references. Getters and ComponentN methods each make one parameterless nonvirtual
 * Java call and wrap the returned reference, taking ownership of it.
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
    [Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamByLeagueResponse", DoNotGenerateAcw = true)]
    public sealed partial class TeamByLeagueResponse : Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle for this type, read from the shared _members table; the new modifier
        /// hides the base member of the same name, so static code that reaches this type gets this
        /// class rather than the base's.
        /// </summary>
        internal static new nint class_ref {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Hands the runtime this type's own peer-member table, so base Java.Lang.Object operations
        /// resolve members against this Java class.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get => _members;
        }

        /// <summary>
        /// Returns the same class handle as class_ref, from the same table; together with
        /// ThresholdType below it identifies this binding's class to the runtime.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// The managed type registered in _members, which is this class.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Activation constructor, used when a Java reference already exists and needs a managed
        /// peer, such as the object returned by Copy through GetObject; transfer says whether this
        /// wrapper takes ownership of javaReference.
        /// </summary>
        internal TeamByLeagueResponse (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance from four values, any of which may be null. The Register
        /// attribute ties it to the Java constructor with the same JNI signature, whose parameter
        /// order (League, List, List, Map) the argument array below must follow.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;Ljava/util/List;Ljava/util/List;Ljava/util/Map;)V", "")]
        public unsafe TeamByLeagueResponse (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League? league, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team>? teams, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>? featuredPlayersForLeague, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>?>? playersByTeam) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means this wrapper is already bound to a Java object, as when the
            // runtime builds the peer for an existing instance; creating a second Java object
            // would replace that binding, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            // The three conversions run in parameter order and yield local references that this
            // constructor owns until the finally block deletes them.
            var p0 = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team>.ToLocalJniHandle (teams);
            var p1 = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.ToLocalJniHandle (featuredPlayersForLeague);
            // The key type stays Java.Lang.Integer and each value is a list of ApiPlayer, matching
            // java/util/Map in the signature.
            var p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>?>.ToLocalJniHandle (playersByTeam);
            try {
                // One slot per Java parameter in signature order; stackalloc memory lives only
                // until this method returns, so the pointer must not be kept.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // A null league is passed as a zero handle, which JNI reads as a Java null.
                __args [0] = new JniArgumentValue ((league == null) ? IntPtr.Zero : ((global::Java.Lang.Object) league).Handle);
                __args [1] = new JniArgumentValue (p0);
                __args [2] = new JniArgumentValue (p1);
                __args [3] = new JniArgumentValue (p2);
                // Starts creation for the runtime type given by GetType with the same signature
                // string; the result is a local reference to the new Java object.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;Ljava/util/List;Ljava/util/List;Ljava/util/Map;)V", this.GetType (), __args);
                // The handle is bound before FinishCreateInstance, so this wrapper and the Java
                // object are paired when construction completes; TransferLocalRef gives the
                // wrapper ownership of that reference, so it must not be deleted here.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;Ljava/util/List;Ljava/util/List;Ljava/util/Map;)V", this, __args);
            } finally {
                // Runs even when creation throws, so none of the converted collections leaks as a
                // local reference; deleting them does not touch this wrapper's own handle.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (p2);
                // Keeps every argument reachable until after the Java call, so a finalizer cannot
                // release league's handle, read above, while Java is still using it.
                global::System.GC.KeepAlive (league);
                global::System.GC.KeepAlive (teams);
                global::System.GC.KeepAlive (featuredPlayersForLeague);
                global::System.GC.KeepAlive (playersByTeam);
            }
        }

        /// <summary>
        /// Created once per type and shared by all instances. Methods are looked up by keys of the
        /// form name.signature: "getTeams" with "()Ljava/util/List;" gives
        /// "getTeams.()Ljava/util/List;".
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamByLeagueResponse", typeof (TeamByLeagueResponse));

        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer> FeaturedPlayersForLeague {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamByLeagueResponse']/method[@name='getFeaturedPlayersForLeague' and count(parameter)=0]"
            [Register ("getFeaturedPlayersForLeague", "()Ljava/util/List;", "")]
            get {
                // Every read makes a JNI call, so a caller that needs the list several times
                // should read it once and keep the result.
                const string __id = "getFeaturedPlayersForLeague.()Ljava/util/List;";
                // A nonvirtual call reaches exactly this Java class's method; the null argument
                // pointer matches the empty parameter list.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to the list wrapper, so
                // nothing is deleted here.
                return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League League {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamByLeagueResponse']/method[@name='getLeague' and count(parameter)=0]"
            [Register ("getLeague", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;", "")]
            get {
                const string __id = "getLeague.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;";
                // Unlike the collection getters, the single object goes through GetObject, which
                // can return the managed peer that already exists for that Java object.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>?> PlayersByTeam {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamByLeagueResponse']/method[@name='getPlayersByTeam' and count(parameter)=0]"
            [Register ("getPlayersByTeam", "()Ljava/util/Map;", "")]
            get {
                const string __id = "getPlayersByTeam.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // The keys are Java.Lang.Integer boxes, not int, so lookups must use
                // Java.Lang.Integer keys.
                return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team> Teams {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamByLeagueResponse']/method[@name='getTeams' and count(parameter)=0]"
            [Register ("getTeams", "()Ljava/util/List;", "")]
            get {
                const string __id = "getTeams.()Ljava/util/List;";
                // Same pattern as the featured-player getter, with Team elements.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamByLeagueResponse']/method[@name='component1' and count(parameter)=0]"
        [Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League Component1 ()
        {
            // Each ComponentN returns the type of the Nth constructor parameter: League, team
            // list, featured-player list, then the map. Each uses its own name.signature key,
            // separate from the getters.
            const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamByLeagueResponse']/method[@name='component2' and count(parameter)=0]"
        [Register ("component2", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team> Component2 ()
        {
            // Second parameter position: the Team list.
            const string __id = "component2.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamByLeagueResponse']/method[@name='component3' and count(parameter)=0]"
        [Register ("component3", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer> Component3 ()
        {
            // Third parameter position: the featured ApiPlayer list.
            const string __id = "component3.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamByLeagueResponse']/method[@name='component4' and count(parameter)=0]"
        [Register ("component4", "()Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>?> Component4 ()
        {
            // Fourth parameter position: the Integer-keyed map of player lists.
            const string __id = "component4.()Ljava/util/Map;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamByLeagueResponse']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout.League'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.Map']]"
        [Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;Ljava/util/List;Ljava/util/List;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamByLeagueResponse;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.TeamByLeagueResponse? Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League? league, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team>? teams, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>? featuredPlayersForLeague, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>?>? playersByTeam)
        {
            // Same conversion and cleanup as the constructor, but the Java copy method is called
            // on this existing instance and the object it returns is wrapped through GetObject.
            var p0 = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team>.ToLocalJniHandle (teams);
            var p1 = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.ToLocalJniHandle (featuredPlayersForLeague);
            var p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>?>.ToLocalJniHandle (playersByTeam);
            try {
                // Layout matches the copy signature, which takes the same order as the
                // constructor.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((league == null) ? IntPtr.Zero : ((global::Java.Lang.Object) league).Handle);
                __args [1] = new JniArgumentValue (p0);
                __args [2] = new JniArgumentValue (p1);
                __args [3] = new JniArgumentValue (p2);
                const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;Ljava/util/List;Ljava/util/List;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamByLeagueResponse;";
                // The returned local reference goes to GetObject with TransferLocalRef, so the
                // finally block leaves it alone.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.TeamByLeagueResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes only the converted collection references, whether the call returned or
                // threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (p2);
                // Holds the arguments reachable until the copy call has finished with their
                // handles.
                global::System.GC.KeepAlive (league);
                global::System.GC.KeepAlive (teams);
                global::System.GC.KeepAlive (featuredPlayersForLeague);
                global::System.GC.KeepAlive (playersByTeam);
            }
        }

    }
}

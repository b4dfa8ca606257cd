/*
 * Exposes a Java class holding one player record to C# by forwarding every member across JNI. The
 * public constructor and Copy turn their twelve arguments into JNI references in a fixed
 * positional order, call into Java, then release the references they created. The ComponentN
 * methods and the properties each call a no-argument Java getter and turn the returned local
 * reference into a C# string, Integer, Boolean or dictionary. All of them share the static
 * _members table, which binds the Java class name to this type and resolves the Java methods by
 * the "name.signature" strings written in each member.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System.Collections.Generic;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout
{
    [Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/ApiPlayer", DoNotGenerateAcw = true)]
    public sealed class ApiPlayer : Object
    {
        /// <summary>
        /// Builds a new Java object from C# values. Strings and the map get fresh local references,
        /// while Integer and Boolean wrappers pass their existing handles, so the cleanup below
        /// treats the two groups differently.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Boolean;Ljava/util/Map;)V", "")]
        public unsafe ApiPlayer(string playerId, string firstName, string lastName, string positionName, Integer? number, Integer? teamId, string leagueId, Integer? dkLeagueId, string sportId, Integer? dkSportId, Boolean? featured, IDictionary<string, string>? playerStatus) : base(global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call starts with no Java object. A nonzero Handle here means a Java
            // instance is already bound to this peer, so creating another one would leave two Java
            // objects for one C# wrapper.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Each of these local references must be freed after the call. The JNI local reference
            // table is limited, and a constructor called in a loop would otherwise fill it.
            global::System.IntPtr native_playerId = JNIEnv.NewString(playerId);
            global::System.IntPtr native_firstName = JNIEnv.NewString(firstName);
            global::System.IntPtr native_lastName = JNIEnv.NewString(lastName);
            global::System.IntPtr native_positionName = JNIEnv.NewString(positionName);
            global::System.IntPtr native_leagueId = JNIEnv.NewString(leagueId);
            global::System.IntPtr native_sportId = JNIEnv.NewString(sportId);
            // The C# dictionary is passed as a local handle to a java.util.Map so it can fill the
            // Map parameter in the signature.
            global::System.IntPtr native_playerStatus = JavaDictionary<string, string>.ToLocalJniHandle(playerStatus);
            try
            {
                // There are exactly twelve slots, one for each parameter in the JNI signature, and
                // the index order must follow that signature. Swapping two slots of the same Java
                // type, such as firstName and lastName, would not fail but would store the values
                // in the wrong fields.
                var __args = stackalloc JniArgumentValue[12];
                __args[0] = new JniArgumentValue(native_playerId);
                __args[1] = new JniArgumentValue(native_firstName);
                __args[2] = new JniArgumentValue(native_lastName);
                __args[3] = new JniArgumentValue(native_positionName);
                // A null C# wrapper becomes a zero handle, which Java receives as null. A non-null
                // wrapper lends its own handle, which is not a new local reference, so it is not
                // deleted in the finally block.
                __args[4] = new JniArgumentValue(number == null ? global::System.IntPtr.Zero : ((Object)number).Handle);
                __args[5] = new JniArgumentValue(teamId == null ? global::System.IntPtr.Zero : ((Object)teamId).Handle);
                __args[6] = new JniArgumentValue(native_leagueId);
                __args[7] = new JniArgumentValue(dkLeagueId == null ? global::System.IntPtr.Zero : ((Object)dkLeagueId).Handle);
                __args[8] = new JniArgumentValue(native_sportId);
                __args[9] = new JniArgumentValue(dkSportId == null ? global::System.IntPtr.Zero : ((Object)dkSportId).Handle);
                __args[10] = new JniArgumentValue(featured == null ? global::System.IntPtr.Zero : ((Object)featured).Handle);
                __args[11] = new JniArgumentValue(native_playerStatus);
                // Starting creation allocates the Java object for the runtime type and returns a
                // local reference to it.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Boolean;Ljava/util/Map;)V", GetType(), __args);
                // The peer takes ownership of the local reference before the Java constructor
                // runs, so this wrapper is already bound if Java code calls back into it during
                // construction.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Finishing creation runs the Java constructor with the same signature and
                // arguments against the handle set just above.
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Boolean;Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                // Runs whether or not the Java call throws, so the string and map references are
                // released on every path.
                JNIEnv.DeleteLocalRef(native_playerId);
                JNIEnv.DeleteLocalRef(native_firstName);
                JNIEnv.DeleteLocalRef(native_lastName);
                JNIEnv.DeleteLocalRef(native_positionName);
                JNIEnv.DeleteLocalRef(native_leagueId);
                JNIEnv.DeleteLocalRef(native_sportId);
                JNIEnv.DeleteLocalRef(native_playerStatus);
                // These wrappers provided their handles but are not used after the arguments are
                // built. KeepAlive keeps them from being collected, and their Java objects
                // released, while the call is still reading the handles.
                global::System.GC.KeepAlive(number);
                global::System.GC.KeepAlive(teamId);
                global::System.GC.KeepAlive(dkLeagueId);
                global::System.GC.KeepAlive(dkSportId);
                global::System.GC.KeepAlive(featured);
                global::System.GC.KeepAlive(playerStatus);
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists, for example one returned from a Java call. The
        /// transfer argument decides whether this peer takes over the reference or copies it.
        /// </summary>
        internal ApiPlayer(global::System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Gives the JNI class reference that _members resolved from the registered class name, for
        /// code that needs the class handle rather than an instance.
        /// </summary>
        internal static new global::System.IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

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
        /// The return type of each ComponentN method matches the constructor parameter at position
        /// N. For example, component1 returns String like playerId, component11 returns Boolean
        /// like featured, and component12 returns Map like playerStatus.
        /// </summary>
        [Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string? Component1()
        {
            // The id is the Java method name and its JNI signature joined by a dot, the key
            // _members uses to find the method.
            const string __id = "component1.()Ljava/lang/String;";

            // A nonvirtual call runs the method defined on this exact class, which fits a sealed
            // type that Java subclasses cannot override.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // TransferLocalRef hands the returned local reference to GetString, which frees it
            // after copying the characters into a managed string.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component10", "()Ljava/lang/Integer;", "")]
        public unsafe Integer? Component10()
        {
            const string __id = "component10.()Ljava/lang/Integer;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // GetObject builds or finds a C# Integer wrapper for the returned reference and takes
            // ownership of it. A null Java result gives a null wrapper.
            return global::Java.Lang.Object.GetObject<Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component11", "()Ljava/lang/Boolean;", "")]
        public unsafe Boolean? Component11()
        {
            const string __id = "component11.()Ljava/lang/Boolean;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component12", "()Ljava/util/Map;", "")]
        public unsafe IDictionary<string, string>? Component12()
        {
            const string __id = "component12.()Ljava/util/Map;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // The result is a JavaDictionary backed by the returned java.util.Map, not a separate
            // C# copy. A null Java map gives null.
            return JavaDictionary<string, string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component2", "()Ljava/lang/String;", "")]
        public unsafe string? Component2()
        {
            const string __id = "component2.()Ljava/lang/String;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component3", "()Ljava/lang/String;", "")]
        public unsafe string? Component3()
        {
            const string __id = "component3.()Ljava/lang/String;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component4", "()Ljava/lang/String;", "")]
        public unsafe string? Component4()
        {
            const string __id = "component4.()Ljava/lang/String;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component5", "()Ljava/lang/Integer;", "")]
        public unsafe Integer? Component5()
        {
            const string __id = "component5.()Ljava/lang/Integer;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component6", "()Ljava/lang/Integer;", "")]
        public unsafe Integer? Component6()
        {
            const string __id = "component6.()Ljava/lang/Integer;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component7", "()Ljava/lang/String;", "")]
        public unsafe string? Component7()
        {
            const string __id = "component7.()Ljava/lang/String;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component8", "()Ljava/lang/Integer;", "")]
        public unsafe Integer? Component8()
        {
            const string __id = "component8.()Ljava/lang/Integer;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component9", "()Ljava/lang/String;", "")]
        public unsafe string? Component9()
        {
            const string __id = "component9.()Ljava/lang/String;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Asks Java for another ApiPlayer built from the twelve arguments. Arguments are
        /// marshalled in the same way and the same order as in the public constructor, and every
        /// one must be supplied.
        /// </summary>
        [Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Boolean;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/ApiPlayer;", "")]
        public unsafe ApiPlayer? Copy(string playerId, string firstName, string lastName, string positionName, Integer? number, Integer? teamId, string leagueId, Integer? dkLeagueId, string sportId, Integer? dkSportId, Boolean? featured, IDictionary<string, string>? playerStatus)
        {
            global::System.IntPtr native_playerId = JNIEnv.NewString(playerId);
            global::System.IntPtr native_firstName = JNIEnv.NewString(firstName);
            global::System.IntPtr native_lastName = JNIEnv.NewString(lastName);
            global::System.IntPtr native_positionName = JNIEnv.NewString(positionName);
            global::System.IntPtr native_leagueId = JNIEnv.NewString(leagueId);
            global::System.IntPtr native_sportId = JNIEnv.NewString(sportId);
            // Converted before the try, like the other references, so the finally block only
            // deletes handles that were actually created.
            global::System.IntPtr native_playerStatus = JavaDictionary<string, string>.ToLocalJniHandle(playerStatus);
            try
            {
                var __args = stackalloc JniArgumentValue[12];
                __args[0] = new JniArgumentValue(native_playerId);
                __args[1] = new JniArgumentValue(native_firstName);
                __args[2] = new JniArgumentValue(native_lastName);
                __args[3] = new JniArgumentValue(native_positionName);
                __args[4] = new JniArgumentValue(number == null ? global::System.IntPtr.Zero : ((Object)number).Handle);
                __args[5] = new JniArgumentValue(teamId == null ? global::System.IntPtr.Zero : ((Object)teamId).Handle);
                __args[6] = new JniArgumentValue(native_leagueId);
                __args[7] = new JniArgumentValue(dkLeagueId == null ? global::System.IntPtr.Zero : ((Object)dkLeagueId).Handle);
                __args[8] = new JniArgumentValue(native_sportId);
                __args[9] = new JniArgumentValue(dkSportId == null ? global::System.IntPtr.Zero : ((Object)dkSportId).Handle);
                __args[10] = new JniArgumentValue(featured == null ? global::System.IntPtr.Zero : ((Object)featured).Handle);
                __args[11] = new JniArgumentValue(native_playerStatus);
                const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Boolean;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/ApiPlayer;";
                // Unlike the constructor, this is an ordinary method call on the current Java
                // object. The new instance arrives as its return value.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // The returned reference is wrapped as an ApiPlayer, through the internal wrapping
                // constructor when a new peer is needed.
                return global::Java.Lang.Object.GetObject<ApiPlayer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // These deletions run after the return value has been wrapped, so the returned
                // object is not affected. Only the argument references are released here.
                JNIEnv.DeleteLocalRef(native_playerId);
                JNIEnv.DeleteLocalRef(native_firstName);
                JNIEnv.DeleteLocalRef(native_lastName);
                JNIEnv.DeleteLocalRef(native_positionName);
                JNIEnv.DeleteLocalRef(native_leagueId);
                JNIEnv.DeleteLocalRef(native_sportId);
                JNIEnv.DeleteLocalRef(native_playerStatus);
                // As in the constructor, this keeps the lent wrappers alive until Java has
                // finished reading their handles.
                global::System.GC.KeepAlive(number);
                global::System.GC.KeepAlive(teamId);
                global::System.GC.KeepAlive(dkLeagueId);
                global::System.GC.KeepAlive(dkSportId);
                global::System.GC.KeepAlive(featured);
                global::System.GC.KeepAlive(playerStatus);
            }
        }

        /// <summary>
        /// Each property getter makes a fresh JNI call on every read and caches nothing. Code that
        /// reads a value in a loop may want to store it in a local variable first.
        /// </summary>
        public unsafe Integer? DkLeagueId
        {
            [Register("getDkLeagueId", "()Ljava/lang/Integer;", "")]
            get
            {
                const string __id = "getDkLeagueId.()Ljava/lang/Integer;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // Returns null when the Java getter returns null, so callers must check before
                // unboxing.
                return global::Java.Lang.Object.GetObject<Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Integer? DkSportId
        {
            [Register("getDkSportId", "()Ljava/lang/Integer;", "")]
            get
            {
                const string __id = "getDkSportId.()Ljava/lang/Integer;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Boolean? Featured
        {
            [Register("getFeatured", "()Ljava/lang/Boolean;", "")]
            get
            {
                const string __id = "getFeatured.()Ljava/lang/Boolean;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // Returns the Java Boolean wrapper, so null is a third possible value besides true
                // and false.
                return global::Java.Lang.Object.GetObject<Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string? FirstName
        {
            [Register("getFirstName", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getFirstName.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // The returned string is a managed copy, so later changes on the Java side do not
                // show in it.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string? LastName
        {
            [Register("getLastName", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getLastName.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string? LeagueId
        {
            [Register("getLeagueId", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getLeagueId.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Integer? Number
        {
            [Register("getNumber", "()Ljava/lang/Integer;", "")]
            get
            {
                const string __id = "getNumber.()Ljava/lang/Integer;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // Integer is the Java boxed type, not int, which lets a missing value come through
                // as null.
                return global::Java.Lang.Object.GetObject<Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string? PlayerId
        {
            [Register("getPlayerId", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getPlayerId.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // Reads through the Java getter, as FirstName and LastName do, rather than from
                // any field on the C# side.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IDictionary<string, string>? PlayerStatus
        {
            [Register("getPlayerStatus", "()Ljava/util/Map;", "")]
            get
            {
                const string __id = "getPlayerStatus.()Ljava/util/Map;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // Built from the same java.util.Map signature as Component12, so both return
                // dictionaries backed by the Java map.
                return JavaDictionary<string, string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string? PositionName
        {
            [Register("getPositionName", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getPositionName.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string? SportId
        {
            [Register("getSportId", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getSportId.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // Has the same signature as LeagueId and PlayerId: it returns a String reference
                // that GetString frees after copying.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Integer? TeamId
        {
            [Register("getTeamId", "()Ljava/lang/Integer;", "")]
            get
            {
                const string __id = "getTeamId.()Ljava/lang/Integer;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // The returned local reference is handed to the wrapper and is not deleted here.
                return global::Java.Lang.Object.GetObject<Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Shared by every member of the class. It binds the JNI class name to this C# type, and
        /// the method ids in the members are resolved against it. If the class name or a signature
        /// string does not match the Java class, the lookup fails at call time, not at compile
        /// time.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/ApiPlayer", typeof(ApiPlayer));
    }
}

#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamPlayersResponse']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamPlayersResponse", DoNotGenerateAcw=true)]
	public sealed class TeamPlayersResponse : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base class_ref so that code using this type gets the JNI class handle for
		/// TeamPlayersResponse itself, taken from the shared _members cache.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This is the single static lookup cache for the type. It pairs the JNI class name with
		/// the managed type and stores method IDs under the "name.signature" keys used below, so
		/// each Java method is resolved once. The class name here must match the Register attribute
		/// on the class, or lookups target a different Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamPlayersResponse", typeof (TeamPlayersResponse));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the same cache to the Java.Lang.Object base, so calls made by the base use
			// this type's class reference and method IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class to the runtime. Because the class is sealed, no
			// managed subclass can move the threshold, so it is this exact class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass. It is the type given to XAPeerMembers,
			// here TeamPlayersResponse.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer says whether
		/// the wrapper takes over that reference or makes its own. The runtime takes this path when
		/// GetObject wraps a returned TeamPlayersResponse, as Copy does.
		/// </summary>
		internal TeamPlayersResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamPlayersResponse']/constructor[@name='TeamPlayersResponse' and count(parameter)=3 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout.Team'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout.League'] and parameter[3][@type='java.util.List']]"
		[Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;Ljava/util/List;)V", "")]
		public unsafe TeamPlayersResponse (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team? team, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League? league, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>? players) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so Handle is normally zero here. If a Java
			// instance is already bound to this object, the creation steps are skipped so that no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a java.util.List and returns a local JNI reference
			// owned by this method. That reference is released in the finally block whether or not
			// the constructor call throws.
			IntPtr native_players = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.ToLocalJniHandle (players);
			try {
				// The three slots follow the order of the JNI signature: Team, League, then List.
				// The stack memory lives only until this method returns, which is enough because
				// JNI reads the arguments during the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null team becomes IntPtr.Zero, which the Java constructor receives as null.
				// For example, team = null with league set gives args[0] = 0 and args[1] =
				// league.Handle. A non-null wrapper passes its existing handle without adding a
				// reference.
				__args [0] = new JniArgumentValue ((team is null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__args [1] = new JniArgumentValue ((league is null) ? IntPtr.Zero : ((global::Java.Lang.Object) league).Handle);
				__args [2] = new JniArgumentValue (native_players);
				// StartCreateInstance finds the Java constructor from this signature and the
				// runtime type from GetType. The signature must match a constructor declared on
				// the Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;Ljava/util/List;)V", ((object) this).GetType (), __args);
				// Takes over the local reference in __r and binds this managed object to the new
				// Java instance. It sits between the two create calls so the peer is in place
				// before FinishCreateInstance completes construction with the same arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;Ljava/util/List;)V", this, __args);
			} finally {
				// Only the list reference was created by this method, so only that one is deleted.
				// The team and league handles still belong to their own wrappers.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_players);
				// The three KeepAlive calls keep team, league and players reachable up to this
				// point. Without them, the collector could finalize a wrapper and release its Java
				// handle while JNI is still reading it from __args.
				GC.KeepAlive (team);
				GC.KeepAlive (league);
				GC.KeepAlive (players);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamPlayersResponse']/method[@name='getLeague' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League League {
			// Binds the getter to the Java method getLeague. The __id key below joins the same
			// name and signature with a dot, which is how _members stores the method ID.
			[Android.Runtime.Register ("getLeague", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;", "")]
			get {
				const string __id = "getLeague.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;";
				try {
					// Makes a nonvirtual call on this exact Java class, passing null because
					// getLeague takes no arguments. GetObject then takes over the returned local
					// reference and yields a League wrapper, or null when Java returns null, even
					// though the property type is not marked nullable.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamPlayersResponse']/method[@name='getPlayers' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer> Players {
			// Binds the getter to Java getPlayers. The key on the next lines must keep the same
			// name and signature.
			[Android.Runtime.Register ("getPlayers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPlayers.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// FromJniHandle wraps the returned java.util.List as an IList of ApiPlayer,
					// taking ownership of the local reference. Each read of Players makes a new
					// call to Java and a new wrapper.
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamPlayersResponse']/method[@name='getTeam' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team Team {
			[Android.Runtime.Register ("getTeam", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;", "")]
			get {
				const string __id = "getTeam.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;";
				try {
					// Same pattern as League: a nonvirtual call to getTeam, whose local reference
					// is handed to GetObject to build a Team wrapper.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamPlayersResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team? Component1 ()
		{
			try {
				// Calls Java component1 rather than getTeam. Both are declared to return a Team,
				// and each call fetches the value from Java again, with nothing cached on the
				// managed side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamPlayersResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League? Component2 ()
		{
			try {
				// Calls Java component2, whose declared return type is League. The local reference
				// is handed to GetObject as in the getters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamPlayersResponse']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>? Component3 ()
		{
			try {
				// Calls Java component3 and wraps the returned java.util.List as an IList of
				// ApiPlayer. A null return from Java gives null, as the nullable return type
				// allows.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamPlayersResponse']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout.Team'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout.League'] and parameter[3][@type='java.util.List']]"
		[Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamPlayersResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.TeamPlayersResponse? Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team? team, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League? league, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>? players)
		{
			// Marshals the arguments as the constructor does, but the Java copy method on this
			// instance produces the result. The list reference made here is deleted in finally.
			IntPtr native_players = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.ApiPlayer>.ToLocalJniHandle (players);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((team is null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__args [1] = new JniArgumentValue ((league is null) ? IntPtr.Zero : ((global::Java.Lang.Object) league).Handle);
				__args [2] = new JniArgumentValue (native_players);
				// The method ID is looked up by this name.signature key on first use. Unlike the
				// getters, it passes the three-slot __args array.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamPlayersResponse;", this, __args);
				// Wraps whatever TeamPlayersResponse Java copy returns as a separate managed
				// object, built through the internal (IntPtr, JniHandleOwnership) constructor. A
				// zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.TeamPlayersResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block runs even if copy throws, so the temporary list reference is
				// freed and the arguments stay alive for the whole call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_players);
				GC.KeepAlive (team);
				GC.KeepAlive (league);
				GC.KeepAlive (players);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamResponse']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamResponse", DoNotGenerateAcw=true)]
	public sealed class TeamResponse : global::Java.Lang.Object {

		/// <summary>
		/// As in TeamPlayersResponse, this hides the base class_ref and returns the JNI class
		/// handle for TeamResponse from the static cache.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The lookup cache for TeamResponse. Every member below resolves its Java method through
		/// this instance by its name.signature key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamResponse", typeof (TeamResponse));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this type's cache.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the TeamResponse Java class as the threshold. Because the class is sealed,
			// no subclass can change it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with the cache, TeamResponse.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java TeamResponse reference, for example the one
		/// returned by Copy.
		/// </summary>
		internal TeamResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamResponse']/constructor[@name='TeamResponse' and count(parameter)=2 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout.Team'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout.League']]"
		[Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;)V", "")]
		public unsafe TeamResponse (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team? team, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League? league) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already bound to this object, so that two
			// Java objects are never created for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// No lists are converted here, so this try block needs no local references to free.
			// The finally block only keeps the arguments alive.
			try {
				// Two slots, in the signature order Team then League. A null argument becomes
				// IntPtr.Zero and reaches Java as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((team is null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__args [1] = new JniArgumentValue ((league is null) ? IntPtr.Zero : ((global::Java.Lang.Object) league).Handle);
				// Looks up the two-argument Java constructor by its signature and starts creating
				// an object of the runtime type of this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;)V", ((object) this).GetType (), __args);
				// Binds the returned local reference to this wrapper before FinishCreateInstance
				// runs, so the managed peer exists when construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the JNI calls are done, so their
				// handles in __args stay valid.
				GC.KeepAlive (team);
				GC.KeepAlive (league);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamResponse']/method[@name='getLeague' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League League {
			// Binds the getter to Java getLeague on TeamResponse. This method ID is cached
			// separately from the one in TeamPlayersResponse because the two types use different
			// _members instances.
			[Android.Runtime.Register ("getLeague", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;", "")]
			get {
				const string __id = "getLeague.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject takes over the local reference and returns a League wrapper, or
					// null for a zero handle.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamResponse']/method[@name='getTeam' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team Team {
			[Android.Runtime.Register ("getTeam", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;", "")]
			get {
				const string __id = "getTeam.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// A nonvirtual call to getTeam, whose result is wrapped as a Team. Each read
					// crosses into Java again.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team? Component1 ()
		{
			try {
				// Calls Java component1, declared to return a Team. The method ID key differs from
				// the getTeam key, so the two are resolved separately.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League? Component2 ()
		{
			try {
				// Calls Java component2, declared to return a League, and wraps the result the
				// same way.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamResponse']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout.Team'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout.League']]"
		[Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.TeamResponse? Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.Team? team, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.League? league)
		{
			// Copy builds its own two-slot argument array. Nothing is converted, so the finally
			// block only calls KeepAlive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((team is null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__args [1] = new JniArgumentValue ((league is null) ? IntPtr.Zero : ((global::Java.Lang.Object) league).Handle);
				// Invokes copy on this Java instance. The result is a different object reference
				// from this wrapper's handle.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/Team;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/League;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamResponse;", this, __args);
				// Wraps the returned TeamResponse, or returns null for a zero handle, through the
				// internal reference constructor.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.TeamResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps team and league alive until copy has returned, so their handles cannot be
				// released mid-call.
				GC.KeepAlive (team);
				GC.KeepAlive (league);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamStatisticCategoriesResponse']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamStatisticCategoriesResponse", DoNotGenerateAcw=true)]
	public sealed class TeamStatisticCategoriesResponse : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle for TeamStatisticCategoriesResponse from this type's own
		/// cache.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The lookup cache for this type. It holds the IDs for the two-list constructor, both
		/// getters, component1, component2 and copy.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamStatisticCategoriesResponse", typeof (TeamStatisticCategoriesResponse));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Shares the cache with the base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this Java class as the threshold. The class is sealed, so no subclass can
			// change it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with the cache, TeamStatisticCategoriesResponse.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, the path GetObject takes for the value returned by
		/// Copy.
		/// </summary>
		internal TeamStatisticCategoriesResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamStatisticCategoriesResponse']/constructor[@name='TeamStatisticCategoriesResponse' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe TeamStatisticCategoriesResponse (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.StatisticCategory>? statisticCategories, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.LeagueSeason>? leagueSeasons) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero; a handle that is already set means the Java object
			// exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed list becomes its own java.util.List local reference. Both references
			// are made before the try block and deleted in its finally block.
			IntPtr native_statisticCategories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.StatisticCategory>.ToLocalJniHandle (statisticCategories);
			// The seasons list gets its own local reference, which is freed separately after the
			// call.
			IntPtr native_leagueSeasons = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.LeagueSeason>.ToLocalJniHandle (leagueSeasons);
			try {
				// Both parameters have the same Java type, so the signature cannot catch a swap.
				// Putting native_leagueSeasons in slot 0 would still find the constructor, but the
				// Java object would get the seasons where it expects statistic categories.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_statisticCategories);
				__args [1] = new JniArgumentValue (native_leagueSeasons);
				// Finds the constructor whose two parameters are java.util.List and starts
				// creating the Java object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", ((object) this).GetType (), __args);
				// Binds the new Java instance to this wrapper between the start and finish steps.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// Deletes both temporary list references, whether or not construction threw. The
				// Java object keeps only the lists its constructor stores, not these local
				// handles.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_statisticCategories);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueSeasons);
				// Keeps both managed lists reachable until all JNI work that used their converted
				// handles has finished.
				GC.KeepAlive (statisticCategories);
				GC.KeepAlive (leagueSeasons);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamStatisticCategoriesResponse']/method[@name='getLeagueSeasons' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.LeagueSeason> LeagueSeasons {
			// Binds the getter to Java getLeagueSeasons. The key below must repeat the same name
			// and signature.
			[Android.Runtime.Register ("getLeagueSeasons", "()Ljava/util/List;", "")]
			get {
				const string __id = "getLeagueSeasons.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the returned java.util.List as an IList of LeagueSeason, taking over
					// the local reference. A new wrapper is produced on every read.
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.LeagueSeason>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamStatisticCategoriesResponse']/method[@name='getStatisticCategories' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.StatisticCategory> StatisticCategories {
			[Android.Runtime.Register ("getStatisticCategories", "()Ljava/util/List;", "")]
			get {
				const string __id = "getStatisticCategories.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The same wrapping for getStatisticCategories, giving an IList of
					// StatisticCategory.
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.StatisticCategory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamStatisticCategoriesResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.StatisticCategory>? Component1 ()
		{
			try {
				// Calls Java component1, which is declared to return a List and is wrapped with
				// the StatisticCategory element type. That matches the first constructor argument.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.StatisticCategory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamStatisticCategoriesResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.LeagueSeason>? Component2 ()
		{
			try {
				// Calls Java component2 and wraps the result with the LeagueSeason element type,
				// matching the second constructor argument.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.LeagueSeason>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.scout']/class[@name='TeamStatisticCategoriesResponse']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List']]"
		[Register ("copy", "(Ljava/util/List;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamStatisticCategoriesResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.TeamStatisticCategoriesResponse? Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.StatisticCategory>? statisticCategories, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.LeagueSeason>? leagueSeasons)
		{
			// Converts both lists exactly as the constructor does. These local references belong
			// to this call alone.
			IntPtr native_statisticCategories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.StatisticCategory>.ToLocalJniHandle (statisticCategories);
			IntPtr native_leagueSeasons = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.LeagueSeason>.ToLocalJniHandle (leagueSeasons);
			try {
				// The slot order matters as much here as in the constructor, because both
				// parameters share one Java type. Slot 0 holds the statistic categories and slot 1
				// holds the league seasons.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_statisticCategories);
				__args [1] = new JniArgumentValue (native_leagueSeasons);
				// Invokes copy on this instance with the two list handles, by the name.signature
				// key.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/util/List;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/scout/TeamStatisticCategoriesResponse;", this, __args);
				// Wraps the returned Java object as a new TeamStatisticCategoriesResponse, or
				// returns null when the handle is zero.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Scout.TeamStatisticCategoriesResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees both temporary list references after copy, even if it threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_statisticCategories);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueSeasons);
				// Keeps both managed lists alive until copy has returned.
				GC.KeepAlive (statisticCategories);
				GC.KeepAlive (leagueSeasons);
			}
		}

	}
}
#pragma warning restore 1591

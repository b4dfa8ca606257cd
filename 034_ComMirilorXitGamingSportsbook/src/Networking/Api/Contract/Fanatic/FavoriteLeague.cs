/*
 * Wraps four Java classes from one package as managed peers so C# code can build them, read their
 * values and copy them through JNI. Each class keeps one static member table that names its Java
 * class and resolves every constructor and method call by a "name.descriptor" string. Constructors
 * turn managed arguments into JNI values and references, obtain a Java object, attach its handle
 * to the managed peer and finish creation with the same arguments, then release any temporary
 * references. Getters call a Java method and turn the returned local reference into a string, list
 * or wrapper. FavoriteLeague is the element type of the leagues list in
 * GetLeaguesToFavoriteResponse, GetUserFavoritesResponse holds a list of UserFavorite, and
 * UpdateUserFavoritesResponse holds only a status object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']"
	[global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/fanatic/FavoriteLeague", DoNotGenerateAcw=true)]
	public sealed class FavoriteLeague : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference for the Java class, read from the shared member table, so it is the
		/// same handle ThresholdClass returns; "new" hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table for the class, created once and shared by every instance; it ties the Java
		/// class name to this managed type and resolves the "name.descriptor" strings used by all
		/// calls below. If the class name here does not match the Java class, lookups fail at run
		/// time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/fanatic/FavoriteLeague", typeof (FavoriteLeague));

		/// <summary>
		/// Gives the shared table to the base class so its own JNI calls resolve against this Java
		/// class; the attributes hide the member from the debugger and from ordinary code
		/// completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read from _members, so they always describe the
		/// same Java class and managed type that JniPeerMembers does.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		internal FavoriteLeague (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/constructor[@name='FavoriteLeague' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;ILjava/lang/String;ZZ)V", "")]
		public unsafe FavoriteLeague (string? entityType, int entityId, string? leagueName, int sportId, string? sportName, bool hasTeamsToFavorite, bool hasPlayersToFavorite)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts the wrapper with no handle, so a non-zero Handle here means a
			// Java peer was attached already; returning early keeps a second Java object from
			// being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// JNI descriptor of the Java constructor: String, int, String, int, String, boolean,
			// boolean, returning void. Its parameter order must match the __args slots filled
			// below.
			const string __id = "(Ljava/lang/String;ILjava/lang/String;ILjava/lang/String;ZZ)V";
			// Each managed string becomes a JNI local reference to a new Java string; all three
			// are released in the finally block whether creation succeeds or throws.
			IntPtr native_entityType = JNIEnv.NewString (entityType);
			IntPtr native_leagueName = JNIEnv.NewString (leagueName);
			IntPtr native_sportName = JNIEnv.NewString (sportName);
			try {
				// Seven stack slots, one per parameter, in descriptor order: slot 0 entityType, 1
				// entityId, 2 leagueName, 3 sportId, 4 sportName, 5 hasTeamsToFavorite, 6
				// hasPlayersToFavorite. Swapping two slots of different kinds would hand JNI a
				// value of the wrong type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_entityType);
				__args [1] = new JniArgumentValue (entityId);
				__args [2] = new JniArgumentValue (native_leagueName);
				__args [3] = new JniArgumentValue (sportId);
				__args [4] = new JniArgumentValue (native_sportName);
				__args [5] = new JniArgumentValue (hasTeamsToFavorite);
				__args [6] = new JniArgumentValue (hasPlayersToFavorite);
				// The two-step creation brackets SetHandle: the Java reference from
				// StartCreateInstance is attached to this wrapper before FinishCreateInstance
				// completes creation with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// TransferLocalRef gives the returned local reference to this wrapper, which takes
				// it over; the method does not delete __r itself.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the three Java strings need releasing; the ints and flags were passed by
				// value and made no references.
				JNIEnv.DeleteLocalRef (native_entityType);
				JNIEnv.DeleteLocalRef (native_leagueName);
				JNIEnv.DeleteLocalRef (native_sportName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls the Java component1 method on this exact class's implementation (nonvirtual)
			// with no arguments; the returned local reference is read into a managed string, and
			// TransferLocalRef lets the conversion take over that reference. Its String type sits
			// at the position of the first constructor parameter, entityType.
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			try {
				// Ints come back by value, so there is no reference to release; component2's int
				// sits at the position of the second constructor parameter, entityId.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component2.()I", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			try {
				// Same string path as Component1, for component3, whose type and position match
				// leagueName.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()I", "")]
		public unsafe int Component4 ()
		{
			try {
				// component4 returns an int (descriptor ()I), at the position of sportId.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component4.()I", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			try {
				// component5 returns a Java string converted as above, at the position of
				// sportName.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Z", "")]
		public unsafe bool Component6 ()
		{
			try {
				// component6 returns a JNI boolean (descriptor Z), at the position of
				// hasTeamsToFavorite.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component6.()Z", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Z", "")]
		public unsafe bool Component7 ()
		{
			try {
				// component7 is the second boolean, at the position of hasPlayersToFavorite.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component7.()Z", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;ILjava/lang/String;ILjava/lang/String;ZZ)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/fanatic/FavoriteLeague;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.FavoriteLeague? Copy (string? entityType, int entityId, string? leagueName, int sportId, string? sportName, bool hasTeamsToFavorite, bool hasPlayersToFavorite)
		{
			// copy takes the same seven values as the constructor and returns a FavoriteLeague;
			// unlike the constructor, it is called on this existing Java object, and its result
			// arrives as a separate reference.
			const string __id = "copy.(Ljava/lang/String;ILjava/lang/String;ILjava/lang/String;ZZ)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/fanatic/FavoriteLeague;";
			// Strings are converted and released exactly as in the constructor; the finally block
			// releases them even if copy throws.
			IntPtr native_entityType = JNIEnv.NewString (entityType);
			IntPtr native_leagueName = JNIEnv.NewString (leagueName);
			IntPtr native_sportName = JNIEnv.NewString (sportName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_entityType);
				__args [1] = new JniArgumentValue (entityId);
				__args [2] = new JniArgumentValue (native_leagueName);
				__args [3] = new JniArgumentValue (sportId);
				__args [4] = new JniArgumentValue (native_sportName);
				__args [5] = new JniArgumentValue (hasTeamsToFavorite);
				__args [6] = new JniArgumentValue (hasPlayersToFavorite);
				// The argument array is passed as is, so slot order must again follow the
				// descriptor: String, int, String, int, String, boolean, boolean.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference as a FavoriteLeague and takes over the
				// local reference; the wrapper it returns is not this instance unless the Java
				// method hands back this same object.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.FavoriteLeague> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_entityType);
				JNIEnv.DeleteLocalRef (native_leagueName);
				JNIEnv.DeleteLocalRef (native_sportName);
			}
		}

		/// <summary>
		/// Read-only; the getter calls the Java getEntityId method, descriptor ()I, and returns the
		/// int directly.
		/// </summary>
		public unsafe int EntityId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/method[@name='getEntityId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEntityId", "()I", "")]
			get {
				try {
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getEntityId.()I", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls getEntityType and converts the returned Java string the same way the component
		/// getters do.
		/// </summary>
		public unsafe string? EntityType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/method[@name='getEntityType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEntityType", "()Ljava/lang/String;", "")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEntityType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Register attribute on each getter names the Java method, and the string passed to
		/// the invoke call must name the same method and descriptor; the boolean getters keep the
		/// "get" prefix on the Java side.
		/// </summary>
		public unsafe bool HasPlayersToFavorite {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/method[@name='getHasPlayersToFavorite' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHasPlayersToFavorite", "()Z", "")]
			get {
				try {
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getHasPlayersToFavorite.()Z", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads getHasTeamsToFavorite, descriptor ()Z, with no argument array.
		/// </summary>
		public unsafe bool HasTeamsToFavorite {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/method[@name='getHasTeamsToFavorite' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHasTeamsToFavorite", "()Z", "")]
			get {
				try {
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getHasTeamsToFavorite.()Z", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls getLeagueName and converts the returned Java string into a managed string.
		/// </summary>
		public unsafe string? LeagueName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/method[@name='getLeagueName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLeagueName", "()Ljava/lang/String;", "")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLeagueName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls getSportId and returns the Java int unchanged.
		/// </summary>
		public unsafe int SportId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/method[@name='getSportId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSportId", "()I", "")]
			get {
				try {
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSportId.()I", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls getSportName; the returned local reference is converted and handed over by
		/// TransferLocalRef.
		/// </summary>
		public unsafe string? SportName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='FavoriteLeague']/method[@name='getSportName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSportName", "()Ljava/lang/String;", "")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSportName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='GetLeaguesToFavoriteResponse']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/fanatic/GetLeaguesToFavoriteResponse", DoNotGenerateAcw=true)]
	public sealed class GetLeaguesToFavoriteResponse : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference for GetLeaguesToFavoriteResponse, read from its own member table
		/// rather than FavoriteLeague's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Separate table from FavoriteLeague's; every call in this class resolves its method
		/// strings against the GetLeaguesToFavoriteResponse Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/fanatic/GetLeaguesToFavoriteResponse", typeof (GetLeaguesToFavoriteResponse));

		/// <summary>
		/// Gives this class's table to the base class so base calls resolve against the response
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members read from _members, so they stay in step with JniPeerMembers
		/// above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java response object; transfer decides whether the wrapper takes over
		/// that reference.
		/// </summary>
		internal GetLeaguesToFavoriteResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='GetLeaguesToFavoriteResponse']/constructor[@name='GetLeaguesToFavoriteResponse' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic.FavoriteLeague&gt;'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Ljava/lang/Object;)V", "")]
		public unsafe GetLeaguesToFavoriteResponse (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.FavoriteLeague?>? leagues, global::Java.Lang.Object? responseStatus)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java peer is attached, so no new response object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Descriptor: a java.util.List and then any Java object, returning void; the list's
			// element type is not in the descriptor, so the FavoriteLeague element type is held
			// only on the managed side.
			const string __id = "(Ljava/util/List;Ljava/lang/Object;)V";
			// JavaList turns the managed list into a local reference to a Java list, which is
			// deleted in the finally block.
			IntPtr native_leagues = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.FavoriteLeague>.ToLocalJniHandle (leagues);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_leagues);
				// responseStatus is passed by its existing handle, or IntPtr.Zero for null, which
				// JNI reads as a Java null; no new reference is made for it, so only the list
				// reference is deleted below.
				__args [1] = new JniArgumentValue (responseStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) responseStatus).Handle);
				// As in FavoriteLeague, the handle is attached between the two creation steps,
				// which share the same argument array.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deleting the list's local reference happens whether creation succeeded or threw.
				JNIEnv.DeleteLocalRef (native_leagues);
				// KeepAlive holds both managed arguments reachable until this point, so neither
				// wrapper is collected and finalized while its handle is still in use by the JNI
				// call.
				global::System.GC.KeepAlive (leagues);
				global::System.GC.KeepAlive (responseStatus);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='GetLeaguesToFavoriteResponse']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.FavoriteLeague?>? Component1 ()
		{
			try {
				// The Java list returned by component1 is wrapped as a managed IList of
				// FavoriteLeague; FromJniHandle takes over the local reference.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.FavoriteLeague>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='GetLeaguesToFavoriteResponse']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? Component2 ()
		{
			try {
				// The second component is typed only as a Java Object, so it comes back as a plain
				// Java.Lang.Object wrapper; any narrower type is up to the caller.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='GetLeaguesToFavoriteResponse']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic.FavoriteLeague&gt;'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/util/List;Ljava/lang/Object;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/fanatic/GetLeaguesToFavoriteResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.GetLeaguesToFavoriteResponse? Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.FavoriteLeague?>? leagues, global::Java.Lang.Object? responseStatus)
		{
			// copy takes a new list and status and returns a new GetLeaguesToFavoriteResponse
			// reference from the Java side.
			const string __id = "copy.(Ljava/util/List;Ljava/lang/Object;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/fanatic/GetLeaguesToFavoriteResponse;";
			// The list is converted to a Java list just as in the constructor and deleted in the
			// finally block.
			IntPtr native_leagues = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.FavoriteLeague>.ToLocalJniHandle (leagues);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_leagues);
				__args [1] = new JniArgumentValue (responseStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) responseStatus).Handle);
				// Invoked on this existing object with the two-slot array: slot 0 the list
				// reference, slot 1 the status handle or zero.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference is wrapped as a GetLeaguesToFavoriteResponse, and
				// GetObject takes it over.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.GetLeaguesToFavoriteResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_leagues);
				// Keeps both arguments reachable until the copy call has returned.
				global::System.GC.KeepAlive (leagues);
				global::System.GC.KeepAlive (responseStatus);
			}
		}

		/// <summary>
		/// Calls getLeagues and wraps the Java list in the same way as Component1.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.FavoriteLeague?>? Leagues {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='GetLeaguesToFavoriteResponse']/method[@name='getLeagues' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLeagues", "()Ljava/util/List;", "")]
			get {
				try {
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.FavoriteLeague>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLeagues.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls getResponseStatus and returns the value as a plain Java.Lang.Object wrapper.
		/// </summary>
		public unsafe global::Java.Lang.Object? ResponseStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='GetLeaguesToFavoriteResponse']/method[@name='getResponseStatus' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getResponseStatus", "()Ljava/lang/Object;", "")]
			get {
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getResponseStatus.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='GetUserFavoritesResponse']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/fanatic/GetUserFavoritesResponse", DoNotGenerateAcw=true)]
	public sealed class GetUserFavoritesResponse : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference for GetUserFavoritesResponse, taken from this class's member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This class's own table; its calls resolve against the GetUserFavoritesResponse Java
		/// class and nothing else.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/fanatic/GetUserFavoritesResponse", typeof (GetUserFavoritesResponse));

		/// <summary>
		/// Exposes this class's table to the base class, hidden from the debugger.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type come from the same table, keeping them consistent with
		/// JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor for an existing Java object; transfer controls ownership of the
		/// given reference.
		/// </summary>
		internal GetUserFavoritesResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='GetUserFavoritesResponse']/constructor[@name='GetUserFavoritesResponse' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic.UserFavorite&gt;'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Ljava/lang/Object;)V", "")]
		public unsafe GetUserFavoritesResponse (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.UserFavorite?>? favorites, global::Java.Lang.Object? responseStatus)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Early return when a Java peer is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Same List-and-Object descriptor as the leagues response, but the list here carries
			// UserFavorite elements, again only enforced on the managed side.
			const string __id = "(Ljava/util/List;Ljava/lang/Object;)V";
			// The favorites list is turned into a Java list local reference and deleted in the
			// finally block.
			IntPtr native_favorites = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.UserFavorite>.ToLocalJniHandle (favorites);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_favorites);
				// A null responseStatus is passed as IntPtr.Zero, a Java null; otherwise its own
				// handle is passed without making a new reference.
				__args [1] = new JniArgumentValue (responseStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) responseStatus).Handle);
				// The Java reference is attached to this wrapper before FinishCreateInstance runs
				// with the same two arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the list reference was created here, so it is the only one deleted.
				JNIEnv.DeleteLocalRef (native_favorites);
				// favorites and responseStatus are kept reachable until the JNI call has
				// completed.
				global::System.GC.KeepAlive (favorites);
				global::System.GC.KeepAlive (responseStatus);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='GetUserFavoritesResponse']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.UserFavorite?>? Component1 ()
		{
			try {
				// Wraps the Java list returned by component1 as a managed IList of UserFavorite,
				// taking over the reference.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.UserFavorite>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='GetUserFavoritesResponse']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? Component2 ()
		{
			try {
				// component2 yields a plain Java.Lang.Object wrapper, with no narrower type
				// applied.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='GetUserFavoritesResponse']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic.UserFavorite&gt;'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/util/List;Ljava/lang/Object;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/fanatic/GetUserFavoritesResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.GetUserFavoritesResponse? Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.UserFavorite?>? favorites, global::Java.Lang.Object? responseStatus)
		{
			// copy is called on this existing object with a new list and status and returns a
			// separate GetUserFavoritesResponse reference.
			const string __id = "copy.(Ljava/util/List;Ljava/lang/Object;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/fanatic/GetUserFavoritesResponse;";
			// The list conversion and its release follow the constructor's path.
			IntPtr native_favorites = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.UserFavorite>.ToLocalJniHandle (favorites);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_favorites);
				__args [1] = new JniArgumentValue (responseStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) responseStatus).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps and takes over the returned local reference as a
				// GetUserFavoritesResponse.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.GetUserFavoritesResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_favorites);
				// Keeps both arguments alive until the copy call has returned.
				global::System.GC.KeepAlive (favorites);
				global::System.GC.KeepAlive (responseStatus);
			}
		}

		/// <summary>
		/// Calls getFavorites and wraps the returned Java list as an IList of UserFavorite.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.UserFavorite?>? Favorites {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='GetUserFavoritesResponse']/method[@name='getFavorites' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFavorites", "()Ljava/util/List;", "")]
			get {
				try {
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Fanatic.UserFavorite>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFavorites.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls getResponseStatus and returns it as a plain Java.Lang.Object wrapper.
		/// </summary>
		public unsafe global::Java.Lang.Object? ResponseStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='GetUserFavoritesResponse']/method[@name='getResponseStatus' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getResponseStatus", "()Ljava/lang/Object;", "")]
			get {
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getResponseStatus.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='UpdateUserFavoritesResponse']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/fanatic/UpdateUserFavoritesResponse", DoNotGenerateAcw=true)]
	public sealed class UpdateUserFavoritesResponse : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference for UpdateUserFavoritesResponse, from this class's own table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table for UpdateUserFavoritesResponse, shared by every instance and used for all
		/// its calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/fanatic/UpdateUserFavoritesResponse", typeof (UpdateUserFavoritesResponse));

		/// <summary>
		/// Hands this table to the base class for its own JNI calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members read the same table as JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the given reference.
		/// </summary>
		internal UpdateUserFavoritesResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='UpdateUserFavoritesResponse']/constructor[@name='UpdateUserFavoritesResponse' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe UpdateUserFavoritesResponse (global::Java.Lang.Object? responseStatus)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means the Java peer exists, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Descriptor for a constructor taking one Java object and returning void.
			const string __id = "(Ljava/lang/Object;)V";
			// No temporary JNI references are made here, so the finally block only keeps the
			// argument alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single slot holds the status object's handle, or IntPtr.Zero for null, which
				// JNI treats as a Java null.
				__args [0] = new JniArgumentValue (responseStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) responseStatus).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The new reference is attached to this wrapper before FinishCreateInstance runs
				// with the same one-slot array.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive stops responseStatus from being collected, and its handle freed,
				// before the JNI calls above have finished.
				global::System.GC.KeepAlive (responseStatus);
			}
		}

		/// <summary>
		/// Only member besides the constructors: calls getResponseStatus and wraps the result as a
		/// plain Java.Lang.Object, taking over the local reference.
		/// </summary>
		public unsafe global::Java.Lang.Object? ResponseStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.fanatic']/class[@name='UpdateUserFavoritesResponse']/method[@name='getResponseStatus' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getResponseStatus", "()Ljava/lang/Object;", "")]
			get {
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getResponseStatus.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}

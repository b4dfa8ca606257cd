/*
 * Exposes a Java player record to .NET code as a sealed wrapper around a Java object reference,
 * with no instance fields of its own. Creating a PlayerModel from C# turns each managed string and
 * dictionary into a JNI local reference, passes all thirteen values to the Java constructor, and
 * releases those temporary references afterwards; Copy marshals the same thirteen values in the
 * same way. Every property and ComponentN method reads from the Java object on each call, invoking
 * a Java method through the shared static _members table and converting the returned reference
 * back into a managed string, Integer wrapper or dictionary. The nested Companion wraps a second
 * Java class, whose FromApi turns an ApiPlayerDetail into a PlayerModel.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']"
	[global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/model/common/PlayerModel", DoNotGenerateAcw=true)]
	public sealed class PlayerModel : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for the Java class, taken from the static member table rather than
		/// looked up by name again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the member table through which this class resolves its
		/// Java methods; the two attributes only hide this plumbing from the debugger and ordinary
		/// editor listings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed type this
		/// binding is declared for. Both come from _members, so they always agree with the JNI
		/// class name given there.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance without running any Java constructor; transfer says
		/// whether this wrapper takes over the given reference. GetObject&lt;PlayerModel&gt; in
		/// Copy and in Companion.FromApi uses this constructor whenever it has to build a new
		/// managed wrapper for a returned Java object.
		/// </summary>
		internal PlayerModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table that holds the JNI class name and the managed type. Every Java call in this
		/// class goes through it and names its target by a name-plus-signature string such as
		/// "getPlayerId.()I", so the class name here must match the Java class for those lookups to
		/// resolve.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/common/PlayerModel", typeof (PlayerModel));
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/constructor[@name='PlayerModel' and count(parameter)=13 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.Integer'] and parameter[6][@type='java.lang.Integer'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.Integer'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.Integer'] and parameter[11][@type='boolean'] and parameter[12][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[13][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;ZLjava/util/Map;Ljava/util/Map;)V", "")]
		public unsafe PlayerModel (int playerId, string? firstName, string? lastName, string? positionName, Java.Lang.Integer? number, Java.Lang.Integer? teamId, string? leagueId, Java.Lang.Integer? dkLeagueId, string? sportId, Java.Lang.Integer? dkSportId, bool featured, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? playerMetadata, global::System.Collections.Generic.IDictionary<string, string>? playerStatus) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper, so the
			// constructor stops here instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;
			// The five strings become new Java string local references up front. Each one is
			// deleted in the finally block below, whether or not the Java constructor succeeds.
			IntPtr native_firstName = JNIEnv.NewString (firstName);
			IntPtr native_lastName = JNIEnv.NewString (lastName);
			IntPtr native_positionName = JNIEnv.NewString (positionName);
			IntPtr native_leagueId = JNIEnv.NewString (leagueId);
			IntPtr native_sportId = JNIEnv.NewString (sportId);
			// The two dictionaries become Java Map local references for the call and are deleted
			// in the finally block in the same way as the strings.
			IntPtr native_playerMetadata = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (playerMetadata);
			IntPtr native_playerStatus = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (playerStatus);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (playerId);
				__args [1] = new JniArgumentValue (native_firstName);
				__args [2] = new JniArgumentValue (native_lastName);
				__args [3] = new JniArgumentValue (native_positionName);
				// Java.Lang.Integer arguments are already Java objects, so their existing handle
				// is passed as it stands and a null argument becomes IntPtr.Zero, a Java null. No
				// new reference is made here, which is why these four are kept alive in the
				// finally block instead of being deleted.
				__args [4] = new JniArgumentValue (number == null ? IntPtr.Zero : ((global::Java.Lang.Object) number).Handle);
				__args [5] = new JniArgumentValue (teamId == null ? IntPtr.Zero : ((global::Java.Lang.Object) teamId).Handle);
				__args [6] = new JniArgumentValue (native_leagueId);
				__args [7] = new JniArgumentValue (dkLeagueId == null ? IntPtr.Zero : ((global::Java.Lang.Object) dkLeagueId).Handle);
				__args [8] = new JniArgumentValue (native_sportId);
				__args [9] = new JniArgumentValue (dkSportId == null ? IntPtr.Zero : ((global::Java.Lang.Object) dkSportId).Handle);
				// The bool goes by value into the Z slot, with no reference to release.
				__args [10] = new JniArgumentValue (featured);
				__args [11] = new JniArgumentValue (native_playerMetadata);
				__args [12] = new JniArgumentValue (native_playerStatus);
				// StartCreateInstance begins creating the Java object from the signature, the
				// runtime type of this wrapper and the argument slots, and returns its reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;ZLjava/util/Map;Ljava/util/Map;)V", GetType (), __args);
				// The reference is attached with TransferLocalRef, so this wrapper takes ownership
				// of the local reference. It has to be set before FinishCreateInstance, which
				// receives this wrapper as its target.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments as
				// StartCreateInstance; the two signature strings must stay identical.
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;ZLjava/util/Map;Ljava/util/Map;)V", this, __args);
			} finally {
				// Each temporary local reference made before the try is released here, also when
				// the Java constructor throws, so repeated construction does not pile up local
				// references.
				JNIEnv.DeleteLocalRef (native_firstName);
				JNIEnv.DeleteLocalRef (native_lastName);
				JNIEnv.DeleteLocalRef (native_positionName);
				JNIEnv.DeleteLocalRef (native_leagueId);
				JNIEnv.DeleteLocalRef (native_sportId);
				JNIEnv.DeleteLocalRef (native_playerMetadata);
				JNIEnv.DeleteLocalRef (native_playerStatus);
				// The caller's Integer and dictionary objects stay reachable until this point, so
				// none of them can be collected while the Java call is still using a handle taken
				// from it.
				GC.KeepAlive (number);
				GC.KeepAlive (teamId);
				GC.KeepAlive (dkLeagueId);
				GC.KeepAlive (dkSportId);
				GC.KeepAlive (playerMetadata);
				GC.KeepAlive (playerStatus);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='getDkLeagueId' and count(parameter)=0]"
		public unsafe Java.Lang.Integer? DkLeagueId {
			// Each read makes a fresh nonvirtual call to the Java getter; nothing is cached on the
			// managed side, so two reads give two separate wrapper lookups.
			[Register ("getDkLeagueId", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDkLeagueId.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject<Integer> takes over the returned local reference; a Java null comes
				// back as a null property value.
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='getDkSportId' and count(parameter)=0]"
		public unsafe Java.Lang.Integer? DkSportId {
			// Same pattern as DkLeagueId: a nonvirtual call to getDkSportId, with the returned
			// Integer reference wrapped and owned by the result.
			[Register ("getDkSportId", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDkSportId.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='getFeatured' and count(parameter)=0]"
		public unsafe bool Featured {
			// A primitive result: the boolean comes back by value through the ()Z signature, so
			// there is no reference to wrap or release.
			[Register ("getFeatured", "()Z", "")]
			get {
				const string __id = "getFeatured.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='getFirstName' and count(parameter)=0]"
		public unsafe string? FirstName {
			// Reads getFirstName on every access and receives a Java String local reference.
			[Register ("getFirstName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFirstName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString builds a managed string from the Java string and, because of
				// TransferLocalRef, releases the local reference once it is read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='getLastName' and count(parameter)=0]"
		public unsafe string? LastName {
			// Same conversion as FirstName, calling getLastName.
			[Register ("getLastName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLastName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='getLeagueId' and count(parameter)=0]"
		public unsafe string? LeagueId {
			// Returned as a string, unlike DkLeagueId, which is a nullable Java Integer; the two
			// are separate constructor arguments.
			[Register ("getLeagueId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLeagueId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='getNumber' and count(parameter)=0]"
		public unsafe Java.Lang.Integer? Number {
			// A nullable Java Integer rather than a C# int, so a missing value reaches callers as
			// null instead of zero.
			[Register ("getNumber", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getNumber.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned reference and takes ownership of it; a null handle gives
				// null.
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='getPlayerId' and count(parameter)=0]"
		public unsafe int PlayerId {
			[Register ("getPlayerId", "()I", "")]
			get {
				const string __id = "getPlayerId.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='getPlayerMetadata' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? PlayerMetadata {
			// Returned as an IDictionary whose values are Java.Lang.Object, so callers must cast
			// or convert each value themselves.
			[Register ("getPlayerMetadata", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getPlayerMetadata.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Map reference as a dictionary and takes over
				// the local reference through TransferLocalRef.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='getPlayerStatus' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? PlayerStatus {
			// Same as PlayerMetadata except that the values are strings, matching the Map<String,
			// String> constructor parameter.
			[Register ("getPlayerStatus", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getPlayerStatus.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='getPositionName' and count(parameter)=0]"
		public unsafe string? PositionName {
			// Same string conversion as FirstName, calling getPositionName.
			[Register ("getPositionName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPositionName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='getSportId' and count(parameter)=0]"
		public unsafe string? SportId {
			// A string, like LeagueId; DkSportId is the Integer-typed one.
			[Register ("getSportId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSportId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='getTeamId' and count(parameter)=0]"
		public unsafe Java.Lang.Integer? TeamId {
			// Nullable Java Integer, converted exactly like Number.
			[Register ("getTeamId", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getTeamId.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()I", "")]
		public unsafe int Component1 ()
		{
			// The ComponentN methods call Java methods component1 through component13, and each
			// return type matches the type of constructor parameter N. Here component1 returns an
			// int by value, the type of the playerId parameter.
			const string __id = "component1.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='component10' and count(parameter)=0]"
		[Register ("component10", "()Ljava/lang/Integer;", "")]
		public unsafe Java.Lang.Integer? Component10 ()
		{
			// Returns a Java Integer, the type of the tenth constructor parameter; conversion and
			// ownership work as in the DkSportId property.
			const string __id = "component10.()Ljava/lang/Integer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='component11' and count(parameter)=0]"
		[Register ("component11", "()Z", "")]
		public unsafe bool Component11 ()
		{
			// A boolean, the type of the eleventh constructor parameter, returned by value.
			const string __id = "component11.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='component12' and count(parameter)=0]"
		[Register ("component12", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? Component12 ()
		{
			// A Map<String, Object> wrapped as a dictionary, the type of the twelfth constructor
			// parameter.
			const string __id = "component12.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='component13' and count(parameter)=0]"
		[Register ("component13", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? Component13 ()
		{
			// A Map<String, String> wrapped as a dictionary, the type of the thirteenth and last
			// constructor parameter.
			const string __id = "component13.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// A string, the type of the second constructor parameter; GetString releases the local
			// reference.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			// A string, the type of the third constructor parameter.
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			// A string, the type of the fourth constructor parameter.
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/Integer;", "")]
		public unsafe Java.Lang.Integer? Component5 ()
		{
			// A Java Integer, the type of the fifth constructor parameter; a Java null comes back
			// as null.
			const string __id = "component5.()Ljava/lang/Integer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/lang/Integer;", "")]
		public unsafe Java.Lang.Integer? Component6 ()
		{
			// A Java Integer, the type of the sixth constructor parameter.
			const string __id = "component6.()Ljava/lang/Integer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string? Component7 ()
		{
			// A string, the type of the seventh constructor parameter.
			const string __id = "component7.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Ljava/lang/Integer;", "")]
		public unsafe Java.Lang.Integer? Component8 ()
		{
			// A Java Integer, the type of the eighth constructor parameter.
			const string __id = "component8.()Ljava/lang/Integer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Ljava/lang/String;", "")]
		public unsafe string? Component9 ()
		{
			// A string, the type of the ninth constructor parameter.
			const string __id = "component9.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel']/method[@name='copy' and count(parameter)=13 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.Integer'] and parameter[6][@type='java.lang.Integer'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.Integer'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.Integer'] and parameter[11][@type='boolean'] and parameter[12][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[13][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("copy", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;ZLjava/util/Map;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/model/common/PlayerModel;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Common.PlayerModel Copy (int playerId, string? firstName, string? lastName, string? positionName, Java.Lang.Integer? number, Java.Lang.Integer? teamId, string? leagueId, Java.Lang.Integer? dkLeagueId, string? sportId, Java.Lang.Integer? dkSportId, bool featured, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? playerMetadata, global::System.Collections.Generic.IDictionary<string, string>? playerStatus)
		{
			// Calls Java copy on this instance with all thirteen values supplied by the caller and
			// returns the PlayerModel that Java gives back. The return part of the signature names
			// PlayerModel, so the lookup only matches a copy method with that return type.
			const string __id = "copy.(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;ZLjava/util/Map;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/model/common/PlayerModel;";
			// Arguments are marshaled as in the constructor: strings and maps become temporary
			// local references that the finally block releases.
			IntPtr native_firstName = JNIEnv.NewString (firstName);
			IntPtr native_lastName = JNIEnv.NewString (lastName);
			IntPtr native_positionName = JNIEnv.NewString (positionName);
			IntPtr native_leagueId = JNIEnv.NewString (leagueId);
			IntPtr native_sportId = JNIEnv.NewString (sportId);
			IntPtr native_playerMetadata = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (playerMetadata);
			IntPtr native_playerStatus = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (playerStatus);
			try {
				// Same thirteen-slot layout as the constructor. This method, the constructor and
				// both signature strings must change together if a parameter is added or
				// reordered.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (playerId);
				__args [1] = new JniArgumentValue (native_firstName);
				__args [2] = new JniArgumentValue (native_lastName);
				__args [3] = new JniArgumentValue (native_positionName);
				__args [4] = new JniArgumentValue (number == null ? IntPtr.Zero : ((global::Java.Lang.Object) number).Handle);
				__args [5] = new JniArgumentValue (teamId == null ? IntPtr.Zero : ((global::Java.Lang.Object) teamId).Handle);
				__args [6] = new JniArgumentValue (native_leagueId);
				__args [7] = new JniArgumentValue (dkLeagueId == null ? IntPtr.Zero : ((global::Java.Lang.Object) dkLeagueId).Handle);
				__args [8] = new JniArgumentValue (native_sportId);
				__args [9] = new JniArgumentValue (dkSportId == null ? IntPtr.Zero : ((global::Java.Lang.Object) dkSportId).Handle);
				__args [10] = new JniArgumentValue (featured);
				__args [11] = new JniArgumentValue (native_playerMetadata);
				__args [12] = new JniArgumentValue (native_playerStatus);
				// Unlike the constructor, this is an ordinary nonvirtual instance call on the Java
				// object already attached to this wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject<PlayerModel> wraps the returned reference, using the internal (IntPtr,
				// JniHandleOwnership) constructor when it needs a new wrapper. The ! only silences
				// the nullable warning and performs no null check.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Common.PlayerModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Released even if copy throws, so a failed call leaves no local references
				// behind.
				JNIEnv.DeleteLocalRef (native_firstName);
				JNIEnv.DeleteLocalRef (native_lastName);
				JNIEnv.DeleteLocalRef (native_positionName);
				JNIEnv.DeleteLocalRef (native_leagueId);
				JNIEnv.DeleteLocalRef (native_sportId);
				JNIEnv.DeleteLocalRef (native_playerMetadata);
				JNIEnv.DeleteLocalRef (native_playerStatus);
				// Keeps the caller's Integer and dictionary objects reachable until the call has
				// returned.
				GC.KeepAlive (number);
				GC.KeepAlive (teamId);
				GC.KeepAlive (dkLeagueId);
				GC.KeepAlive (dkSportId);
				GC.KeepAlive (playerMetadata);
				GC.KeepAlive (playerStatus);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel$Companion']"
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/common/PlayerModel$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Class handle of the nested Java class, taken from the Companion's own member table
			/// rather than the outer class's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The Companion needs its own JniPeerMembers because its methods are looked up on a
			/// different Java class than PlayerModel's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the nested class's Java handle and managed type, both taken from the
			/// Companion's _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Companion instance without running a Java constructor;
			/// GetObject uses it when it needs a managed wrapper.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Names the nested Java class; using the outer table here would look up fromApi on the
			/// wrong class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/common/PlayerModel$Companion", typeof (PlayerModel.Companion));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel$Companion']/constructor[@name='PlayerModel.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached, so a second one is never
				// created.
				if (Handle != IntPtr.Zero)
					return;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker's existing handle is only borrowed, and a null marker goes as
					// IntPtr.Zero, so nothing is deleted afterwards.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The same two-step creation as PlayerModel's constructor, using a
					// one-argument signature.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Must use the same signature string as StartCreateInstance above.
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker reachable until construction has finished.
					GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.common']/class[@name='PlayerModel$Companion']/method[@name='fromApi' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones.ApiPlayerDetail']]"
			[Register ("fromApi", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ApiPlayerDetail;)Lcom/mirilor/xit/gaming/sportsbook/model/common/PlayerModel;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Common.PlayerModel FromApi (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiPlayerDetail api)
			{
				// Instance method, so it needs a Companion object to call it on. It passes the
				// ApiPlayerDetail's handle to Java fromApi and wraps the PlayerModel that comes
				// back.
				const string __id = "fromApi.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ApiPlayerDetail;)Lcom/mirilor/xit/gaming/sportsbook/model/common/PlayerModel;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null api is passed as IntPtr.Zero, a Java null, so any handling of a null
					// argument is left to the Java method.
					__args [0] = new JniArgumentValue ((api == null) ? IntPtr.Zero : ((global::Java.Lang.Object) api).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the returned PlayerModel reference and takes ownership of it; as in
					// Copy, the ! asserts non-null for the compiler only.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Common.PlayerModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps api reachable until fromApi returns, so its handle stays valid for the
					// whole call.
					GC.KeepAlive (api);
				}
			}

		}
	}
}

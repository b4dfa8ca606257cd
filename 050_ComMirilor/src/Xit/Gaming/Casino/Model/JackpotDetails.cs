/*
 * Exposes a Java jackpot record to managed code, and every member forwards to a Java method over
 * JNI through the shared _members table, so the managed side stores no field values. The public
 * constructor and Copy each turn fifteen managed arguments into JNI values in one fixed order,
 * make a single Java call, and release the converted references in a finally block. The property
 * getters and the ComponentN methods each call one parameterless Java method by its
 * name-plus-signature key and convert the returned handle or primitive into a managed value.
 * Nothing is cached, so every read is a separate JNI call against the current Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']"
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/casino/model/JackpotDetails", DoNotGenerateAcw=true)]
	public sealed partial class JackpotDetails : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the class lookup that _members holds on each
		/// access rather than kept in a field of its own.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so lookups made through JniPeerMembers
		/// resolve against the JackpotDetails Java class and not a more general one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle and managed type reported to the base class as this type's
		/// threshold; both come from _members, so they always agree with class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, without running any Java constructor;
		/// transfer tells the base class whether it takes over that reference. This is the path
		/// taken when a JNI handle to a JackpotDetails is turned into a managed object.
		/// </summary>
		internal JackpotDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One lookup table shared by all instances; methods and fields are found through the __id
		/// strings in this file. The class path must match the Java class exactly, with slashes, or
		/// every member fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/JackpotDetails", typeof (JackpotDetails));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/constructor[@name='JackpotDetails' and count(parameter)=15 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='boolean'] and parameter[9][@type='boolean'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='java.lang.String'] and parameter[13][@type='double'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='java.util.List<com.mirilor.xit.gaming.casino.model.PlayerJackpotPotDetailsModel>']]"
		[Register (".ctor", "(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;DLjava/lang/String;Ljava/util/List;)V", "")]
		public unsafe JackpotDetails (string? contributionType, double contributionValue, string? currencyCode, string? description, string? details, string? gameGuid, string? id, bool isAutoOptIn, bool isUserOptedIn, string? jackpotFbPath, string? jackpotType, string? minAppVer, double playerContributionPct, string? title, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel> jackpotPotDetails) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero Handle here means a Java object is
			// already attached to this wrapper; creating another would replace it, so the
			// constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Each string argument becomes a JNI local reference that has to be deleted; the
			// finally block below deletes all of them, including when creation throws.
			var native_contributionType = JNIEnv.NewString (contributionType);
			var native_currencyCode = JNIEnv.NewString (currencyCode);
			var native_description = JNIEnv.NewString (description);
			var native_details = JNIEnv.NewString (details);
			var native_gameGuid = JNIEnv.NewString (gameGuid);
			var native_id = JNIEnv.NewString (id);
			var native_jackpotFbPath = JNIEnv.NewString (jackpotFbPath);
			var native_jackpotType = JNIEnv.NewString (jackpotType);
			var native_minAppVer = JNIEnv.NewString (minAppVer);
			var native_title = JNIEnv.NewString (title);
			// The managed list becomes a Java list local reference so it can be passed as the
			// fifteenth argument; it is deleted in finally along with the strings.
			var native_jackpotPotDetails = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel>.ToLocalJniHandle (jackpotPotDetails);
			try {
				// Slot order must follow the signature string: slots 1 and 12 are doubles (D), 7
				// and 8 booleans (Z), 14 the List, and the other ten Strings. Swapping slots 0 and
				// 1, for example, would hand Java a double where the signature declares a String.
				JniArgumentValue* __args = stackalloc JniArgumentValue [15];
				__args [0] = new JniArgumentValue (native_contributionType);
				__args [1] = new JniArgumentValue (contributionValue);
				__args [2] = new JniArgumentValue (native_currencyCode);
				__args [3] = new JniArgumentValue (native_description);
				__args [4] = new JniArgumentValue (native_details);
				__args [5] = new JniArgumentValue (native_gameGuid);
				__args [6] = new JniArgumentValue (native_id);
				__args [7] = new JniArgumentValue (isAutoOptIn);
				__args [8] = new JniArgumentValue (isUserOptedIn);
				__args [9] = new JniArgumentValue (native_jackpotFbPath);
				__args [10] = new JniArgumentValue (native_jackpotType);
				__args [11] = new JniArgumentValue (native_minAppVer);
				__args [12] = new JniArgumentValue (playerContributionPct);
				__args [13] = new JniArgumentValue (native_title);
				__args [14] = new JniArgumentValue (native_jackpotPotDetails);
				// Allocation and construction are split: StartCreateInstance yields the new Java
				// reference, SetHandle attaches it to this wrapper and takes over that local
				// reference, and only then does FinishCreateInstance run the Java constructor with
				// the same arguments. So the wrapper already holds its handle while the Java
				// constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;DLjava/lang/String;Ljava/util/List;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;DLjava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				// Runs whether or not creation threw, so a failed constructor call leaves no
				// argument references behind.
				JNIEnv.DeleteLocalRef (native_contributionType);
				JNIEnv.DeleteLocalRef (native_currencyCode);
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_details);
				JNIEnv.DeleteLocalRef (native_gameGuid);
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_jackpotFbPath);
				JNIEnv.DeleteLocalRef (native_jackpotType);
				JNIEnv.DeleteLocalRef (native_minAppVer);
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_jackpotPotDetails);
				// Keeps the managed list reachable until the Java call that used its converted
				// handle has returned.
				GC.KeepAlive (jackpotPotDetails);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='getContributionType' and count(parameter)=0]"
		public unsafe string? ContributionType {
			[Register ("getContributionType", "()Ljava/lang/String;", "")]
			get {
				// Each getter follows this pattern: a nonvirtual call looked up by the
				// "name.signature" key, then conversion of the result. For object results
				// GetString takes over the returned local reference (TransferLocalRef) and
				// releases it, so callers get a managed string and have no handle to free.
				const string __id = "getContributionType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='getContributionValue' and count(parameter)=0]"
		public unsafe double ContributionValue {
			[Register ("getContributionValue", "()D", "")]
			get {
				// "()D" means no arguments and a double result, which comes back as a plain value
				// with no reference to release.
				const string __id = "getContributionValue.()D";
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='getCurrencyCode' and count(parameter)=0]"
		public unsafe string? CurrencyCode {
			[Register ("getCurrencyCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCurrencyCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='getDescription' and count(parameter)=0]"
		public unsafe string? Description {
			[Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='getDetails' and count(parameter)=0]"
		public unsafe string? Details {
			[Register ("getDetails", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDetails.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='getGameGuid' and count(parameter)=0]"
		public unsafe string? GameGuid {
			[Register ("getGameGuid", "()Ljava/lang/String;", "")]
			get {
				// The string is returned exactly as the Java getter gives it; nothing on the
				// managed side parses or checks it.
				const string __id = "getGameGuid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='getId' and count(parameter)=0]"
		public unsafe string? Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='isAutoOptIn' and count(parameter)=0]"
		public unsafe bool IsAutoOptIn {
			[Register ("isAutoOptIn", "()Z", "")]
			get {
				// "()Z" yields a boolean that is returned directly; nothing is cached here, so
				// each read is a fresh JNI call.
				const string __id = "isAutoOptIn.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='isUserOptedIn' and count(parameter)=0]"
		public unsafe bool IsUserOptedIn {
			[Register ("isUserOptedIn", "()Z", "")]
			get {
				const string __id = "isUserOptedIn.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='getJackpotFbPath' and count(parameter)=0]"
		public unsafe string? JackpotFbPath {
			[Register ("getJackpotFbPath", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getJackpotFbPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='getJackpotPotDetails' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel> JackpotPotDetails {
			[Register ("getJackpotPotDetails", "()Ljava/util/List;", "")]
			get {
				// FromJniHandle wraps the returned java.util.List as an IList and takes over its
				// local reference; the trailing ! only tells the compiler to treat the result as
				// non-null and performs no check.
				const string __id = "getJackpotPotDetails.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='getJackpotType' and count(parameter)=0]"
		public unsafe string? JackpotType {
			[Register ("getJackpotType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getJackpotType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='getMinAppVer' and count(parameter)=0]"
		public unsafe string? MinAppVer {
			[Register ("getMinAppVer", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMinAppVer.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='getPlayerContributionPct' and count(parameter)=0]"
		public unsafe double PlayerContributionPct {
			[Register ("getPlayerContributionPct", "()D", "")]
			get {
				// The Java double is passed through unchanged; no scaling or range check is
				// applied on the managed side.
				const string __id = "getPlayerContributionPct.()D";
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='getTitle' and count(parameter)=0]"
		public unsafe string? Title {
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// The ComponentN methods call the Java methods of the same name. Their return types
			// line up by position with the constructor parameters: component2 and component13
			// return double like parameters 2 and 13, component8 and component9 return boolean
			// like 8 and 9, component15 returns a List like 15, and the rest return String.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='component10' and count(parameter)=0]"
		[Register ("component10", "()Ljava/lang/String;", "")]
		public unsafe string? Component10 ()
		{
			const string __id = "component10.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='component11' and count(parameter)=0]"
		[Register ("component11", "()Ljava/lang/String;", "")]
		public unsafe string? Component11 ()
		{
			const string __id = "component11.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='component12' and count(parameter)=0]"
		[Register ("component12", "()Ljava/lang/String;", "")]
		public unsafe string? Component12 ()
		{
			const string __id = "component12.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='component13' and count(parameter)=0]"
		[Register ("component13", "()D", "")]
		public unsafe double Component13 ()
		{
			const string __id = "component13.()D";
			var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			// A double result passes straight through, as in the double getters.
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='component14' and count(parameter)=0]"
		[Register ("component14", "()Ljava/lang/String;", "")]
		public unsafe string? Component14 ()
		{
			const string __id = "component14.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='component15' and count(parameter)=0]"
		[Register ("component15", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel>? Component15 ()
		{
			const string __id = "component15.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// This result is declared nullable and has no ! assertion, so callers have to handle a
			// null list here.
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()D", "")]
		public unsafe double Component2 ()
		{
			const string __id = "component2.()D";
			var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			const string __id = "component5.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string? Component6 ()
		{
			const string __id = "component6.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string? Component7 ()
		{
			const string __id = "component7.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Z", "")]
		public unsafe bool Component8 ()
		{
			const string __id = "component8.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			// A boolean from "()Z" is returned directly, with no reference to release.
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Z", "")]
		public unsafe bool Component9 ()
		{
			const string __id = "component9.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='JackpotDetails']/method[@name='copy' and count(parameter)=15 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='boolean'] and parameter[9][@type='boolean'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='java.lang.String'] and parameter[13][@type='double'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='java.util.List<com.mirilor.xit.gaming.casino.model.PlayerJackpotPotDetailsModel>']]"
		[Register ("copy", "(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;DLjava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/casino/model/JackpotDetails;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotDetails? Copy (string? contributionType, double contributionValue, string? currencyCode, string? description, string? details, string? gameGuid, string? id, bool isAutoOptIn, bool isUserOptedIn, string? jackpotFbPath, string? jackpotType, string? minAppVer, double playerContributionPct, string? title, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel> jackpotPotDetails)
		{
			// Calls the Java copy method on this object and wraps the JackpotDetails it returns.
			// All fifteen values must be passed, so to change one of them a caller supplies the
			// current values, for example from the getters, for the other fourteen.
			const string __id = "copy.(Ljava/lang/String;DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;DLjava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/casino/model/JackpotDetails;";
			// Same conversion as in the constructor: ten strings and the list become local
			// references, and finally deletes them all.
			var native_contributionType = JNIEnv.NewString (contributionType);
			var native_currencyCode = JNIEnv.NewString (currencyCode);
			var native_description = JNIEnv.NewString (description);
			var native_details = JNIEnv.NewString (details);
			var native_gameGuid = JNIEnv.NewString (gameGuid);
			var native_id = JNIEnv.NewString (id);
			var native_jackpotFbPath = JNIEnv.NewString (jackpotFbPath);
			var native_jackpotType = JNIEnv.NewString (jackpotType);
			var native_minAppVer = JNIEnv.NewString (minAppVer);
			var native_title = JNIEnv.NewString (title);
			var native_jackpotPotDetails = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.PlayerJackpotPotDetailsModel>.ToLocalJniHandle (jackpotPotDetails);
			try {
				// The copy signature has the same fifteen parameter types in the same order as the
				// constructor, so the slots are filled identically.
				JniArgumentValue* __args = stackalloc JniArgumentValue [15];
				__args [0] = new JniArgumentValue (native_contributionType);
				__args [1] = new JniArgumentValue (contributionValue);
				__args [2] = new JniArgumentValue (native_currencyCode);
				__args [3] = new JniArgumentValue (native_description);
				__args [4] = new JniArgumentValue (native_details);
				__args [5] = new JniArgumentValue (native_gameGuid);
				__args [6] = new JniArgumentValue (native_id);
				__args [7] = new JniArgumentValue (isAutoOptIn);
				__args [8] = new JniArgumentValue (isUserOptedIn);
				__args [9] = new JniArgumentValue (native_jackpotFbPath);
				__args [10] = new JniArgumentValue (native_jackpotType);
				__args [11] = new JniArgumentValue (native_minAppVer);
				__args [12] = new JniArgumentValue (playerContributionPct);
				__args [13] = new JniArgumentValue (native_title);
				__args [14] = new JniArgumentValue (native_jackpotPotDetails);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned handle and takes over its local reference; the
				// return value is computed first, and the finally block then releases the argument
				// references.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_contributionType);
				JNIEnv.DeleteLocalRef (native_currencyCode);
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_details);
				JNIEnv.DeleteLocalRef (native_gameGuid);
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_jackpotFbPath);
				JNIEnv.DeleteLocalRef (native_jackpotType);
				JNIEnv.DeleteLocalRef (native_minAppVer);
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_jackpotPotDetails);
				GC.KeepAlive (jackpotPotDetails);
			}
		}
	}
}

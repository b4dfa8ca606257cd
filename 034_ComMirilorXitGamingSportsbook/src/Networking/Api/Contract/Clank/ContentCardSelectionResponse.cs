/*
 * Wraps a Java object that describes one selection on a content card, so .NET code can build one
 * and read its fields: ids for the selection, market, sport, league and event, display labels, a
 * participant list, optional points, a same-game-parlay flag and a start date string. Each getter,
 * ComponentN method and Copy looks up a Java method by its name-and-signature key in the shared
 * static _members cache. It calls that method nonvirtually on this instance's handle, then turns
 * the returned local reference into a .NET value. The public constructor and Copy both marshal
 * fourteen managed arguments into JNI slots in one fixed order, which must match the Java
 * signature string character for character. Both release every local reference they create in a
 * finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/clank/ContentCardSelectionResponse", DoNotGenerateAcw=true)]
	public sealed unsafe class ContentCardSelectionResponse : global::Java.Lang.Object {
		/// <summary>
		/// The single per-type cache of the Java class reference and resolved method IDs. Its class
		/// name must match the Register attribute above, because every member of this class reaches
		/// Java through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/clank/ContentCardSelectionResponse", typeof (ContentCardSelectionResponse));

		/// <summary>
		/// Hides the inherited member of the same name and returns the raw JNI class handle held by
		/// _members, for code that needs the class reference directly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members lets the base Java.Lang.Object code use the same cache as this
		/// class's own calls. The attributes only hide the member from debuggers and editor
		/// completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base binding which Java class and which
		/// managed type this binding level stands for. Both come from _members, so they always
		/// agree with the class named there.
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
		/// Wraps a Java reference that already exists. The transfer value decides whether this
		/// wrapper takes over the caller's reference or leaves it alone. Copy relies on this when
		/// it wraps the object returned by Java.
		/// </summary>
		internal ContentCardSelectionResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each string getter calls the Java getter nonvirtually. JNIEnv.GetString with
		/// TransferLocalRef then copies the Java characters into a new .NET string and releases the
		/// returned local reference, so no JNI reference outlives the read.
		/// </summary>
		public string EventId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='getEventId' and count(parameter)=0]"
			[Register ("getEventId", "()Ljava/lang/String;", "")]
			get {
				// The key has the form "name.signature". _members resolves it to a method ID on
				// first use and reuses that ID on later reads.
				const string __id = "getEventId.()Ljava/lang/String;";
				// The null argument pointer matches the Java getter's empty parameter list.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Every read crosses JNI and builds a fresh .NET string, so code that reads this value
		/// repeatedly can keep it in a local.
		/// </summary>
		public string EventName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='getEventName' and count(parameter)=0]"
			[Register ("getEventName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEventName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Returned exactly as the Java string. This wrapper does no date parsing or time-zone
		/// conversion.
		/// </summary>
		public string EventStartDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='getEventStartDate' and count(parameter)=0]"
			[Register ("getEventStartDate", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEventStartDate.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Maps the Java boolean getter, signature ()Z, straight to bool. No object reference is
		/// returned, so nothing needs releasing.
		/// </summary>
		public bool IsSameGameParlay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='isSameGameParlay' and count(parameter)=0]"
			[Register ("isSameGameParlay", "()Z", "")]
			get {
				const string __id = "isSameGameParlay.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public string LeagueId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='getLeagueId' and count(parameter)=0]"
			[Register ("getLeagueId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLeagueId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public string MarketId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='getMarketId' and count(parameter)=0]"
			[Register ("getMarketId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMarketId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public string MarketLabel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='getMarketLabel' and count(parameter)=0]"
			[Register ("getMarketLabel", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMarketLabel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Kept as a plain string. No mapping to an enum or other type happens here.
		/// </summary>
		public string OutcomeType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='getOutcomeType' and count(parameter)=0]"
			[Register ("getOutcomeType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOutcomeType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The returned IList is a JavaList wrapper over the Java list, not a managed copy. Reads
		/// and writes on it go through JNI to the Java collection.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.ParticipantSlim>? Participants {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='getParticipants' and count(parameter)=0]"
			[Register ("getParticipants", "()Ljava/util/List;", "")]
			get {
				const string __id = "getParticipants.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the list wrapper, which
				// then owns it.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.ParticipantSlim>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// A boxed java.lang.Double rather than a .NET double, so the property can also carry Java
		/// null.
		/// </summary>
		public global::Java.Lang.Double? Points {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='getPoints' and count(parameter)=0]"
			[Register ("getPoints", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getPoints.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject finds or creates the managed peer for the returned handle and takes
				// ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public string SelectionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='getSelectionId' and count(parameter)=0]"
			[Register ("getSelectionId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSelectionId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public string SelectionLabel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='getSelectionLabel' and count(parameter)=0]"
			[Register ("getSelectionLabel", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSelectionLabel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// This getter reads a separate Java field from SelectionLabel. The wrapper never chooses
		/// between the label and its override.
		/// </summary>
		public string SelectionLabelOverride {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='getSelectionLabelOverride' and count(parameter)=0]"
			[Register ("getSelectionLabelOverride", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSelectionLabelOverride.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public string SportId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='getSportId' and count(parameter)=0]"
			[Register ("getSportId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSportId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/constructor[@name='ContentCardSelectionResponse' and count(parameter)=14 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='kotlin.collections.List?'] and parameter[12][@type='java.lang.Double?'] and parameter[13][@type='boolean'] and parameter[14][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/Double;ZLjava/lang/String;)V", "")]
		public unsafe ContentCardSelectionResponse (string? selectionId, string? marketLabel, string? outcomeType, string? selectionLabel, string? selectionLabelOverride, string? sportId, string? leagueId, string? eventId, string? marketId, string? eventName, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.ParticipantSlim>? participants, global::Java.Lang.Double? points, bool isSameGameParlay, string? eventStartDate)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the managed peer is being activated for a Java object
			// that already exists. Returning early avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Each NewString call creates a JNI local reference to a Java copy of the managed
			// string. Together with the list handle below, that makes twelve local references,
			// each released in the finally block.
			IntPtr native_selectionId = JNIEnv.NewString (selectionId);
			IntPtr native_marketLabel = JNIEnv.NewString (marketLabel);
			IntPtr native_outcomeType = JNIEnv.NewString (outcomeType);
			IntPtr native_selectionLabel = JNIEnv.NewString (selectionLabel);
			IntPtr native_selectionLabelOverride = JNIEnv.NewString (selectionLabelOverride);
			IntPtr native_sportId = JNIEnv.NewString (sportId);
			IntPtr native_leagueId = JNIEnv.NewString (leagueId);
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			IntPtr native_marketId = JNIEnv.NewString (marketId);
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			// ToLocalJniHandle yields a local reference to a Java List holding the participants.
			// It is released together with the strings.
			IntPtr native_participants = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.ParticipantSlim>.ToLocalJniHandle (participants);
			IntPtr native_eventStartDate = JNIEnv.NewString (eventStartDate);
			try {
				// The stack holds fourteen argument slots that are valid only inside this method.
				// Slot i must carry the i-th type in the signature: slot 10 the List, slot 11 the
				// Double, slot 12 the boolean Z, slot 13 the last String.
				JniArgumentValue* __args = stackalloc JniArgumentValue [14];
				__args [0] = new JniArgumentValue (native_selectionId);
				__args [1] = new JniArgumentValue (native_marketLabel);
				__args [2] = new JniArgumentValue (native_outcomeType);
				__args [3] = new JniArgumentValue (native_selectionLabel);
				__args [4] = new JniArgumentValue (native_selectionLabelOverride);
				__args [5] = new JniArgumentValue (native_sportId);
				__args [6] = new JniArgumentValue (native_leagueId);
				__args [7] = new JniArgumentValue (native_eventId);
				__args [8] = new JniArgumentValue (native_marketId);
				__args [9] = new JniArgumentValue (native_eventName);
				__args [10] = new JniArgumentValue (native_participants);
				// points goes in as its existing handle, not as a new local reference, and
				// IntPtr.Zero becomes Java null. It is therefore not deleted below; GC.KeepAlive
				// protects it instead.
				__args [11] = new JniArgumentValue (points == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) points).Handle);
				// Passed as a JNI boolean to match the Z in the signature.
				__args [12] = new JniArgumentValue (isSameGameParlay);
				__args [13] = new JniArgumentValue (native_eventStartDate);
				// StartCreateInstance begins creating the Java object for this type, given the
				// constructor signature and the argument slots.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/Double;ZLjava/lang/String;)V", GetType (), __args);
				// SetHandle binds the new Java object to this wrapper and takes over its local
				// reference. It runs before FinishCreateInstance, so the managed peer is already
				// registered when Java construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments. The signature
				// strings in both calls must stay identical.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/Double;ZLjava/lang/String;)V", this, __args);
			} finally {
				// These releases run even if construction throws, so the thread's JNI local
				// reference table does not fill up over repeated calls.
				JNIEnv.DeleteLocalRef (native_selectionId);
				JNIEnv.DeleteLocalRef (native_marketLabel);
				JNIEnv.DeleteLocalRef (native_outcomeType);
				JNIEnv.DeleteLocalRef (native_selectionLabel);
				JNIEnv.DeleteLocalRef (native_selectionLabelOverride);
				JNIEnv.DeleteLocalRef (native_sportId);
				JNIEnv.DeleteLocalRef (native_leagueId);
				JNIEnv.DeleteLocalRef (native_eventId);
				JNIEnv.DeleteLocalRef (native_marketId);
				JNIEnv.DeleteLocalRef (native_eventName);
				JNIEnv.DeleteLocalRef (native_participants);
				JNIEnv.DeleteLocalRef (native_eventStartDate);
				// Keeps participants and points reachable until the JNI call has returned, so the
				// handles taken from them stay valid while Java reads them.
				GC.KeepAlive (participants);
				GC.KeepAlive (points);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Follows the Kotlin data-class convention, where componentN returns the Nth
			// constructor parameter. Component1 therefore yields selectionId, marshalled the same
			// way as the string getters.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='component10' and count(parameter)=0]"
		[Register ("component10", "()Ljava/lang/String;", "")]
		public unsafe string? Component10 ()
		{
			// Component10 yields eventName, the tenth constructor parameter.
			const string __id = "component10.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='component11' and count(parameter)=0]"
		[Register ("component11", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.ParticipantSlim>? Component11 ()
		{
			// Component11 yields participants as a JavaList wrapper over the Java list, the same
			// as the Participants property.
			const string __id = "component11.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.ParticipantSlim>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='component12' and count(parameter)=0]"
		[Register ("component12", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double? Component12 ()
		{
			// Component12 yields points as a boxed Java Double.
			const string __id = "component12.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='component13' and count(parameter)=0]"
		[Register ("component13", "()Z", "")]
		public unsafe bool Component13 ()
		{
			// Component13 yields isSameGameParlay as a bool, with no reference to release.
			const string __id = "component13.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='component14' and count(parameter)=0]"
		[Register ("component14", "()Ljava/lang/String;", "")]
		public unsafe string? Component14 ()
		{
			// Component14 yields eventStartDate, the last constructor parameter.
			const string __id = "component14.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Component2 yields marketLabel.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			// Component3 yields outcomeType.
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			// Component4 yields selectionLabel.
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			// Component5 yields selectionLabelOverride.
			const string __id = "component5.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string? Component6 ()
		{
			// Component6 yields sportId.
			const string __id = "component6.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string? Component7 ()
		{
			// Component7 yields leagueId.
			const string __id = "component7.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Ljava/lang/String;", "")]
		public unsafe string? Component8 ()
		{
			// Component8 yields eventId.
			const string __id = "component8.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Ljava/lang/String;", "")]
		public unsafe string? Component9 ()
		{
			// Component9 yields marketId.
			const string __id = "component9.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardSelectionResponse']/method[@name='copy' and count(parameter)=14 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='kotlin.collections.List?'] and parameter[12][@type='java.lang.Double?'] and parameter[13][@type='boolean'] and parameter[14][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/Double;ZLjava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/clank/ContentCardSelectionResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardSelectionResponse? Copy (string? selectionId, string? marketLabel, string? outcomeType, string? selectionLabel, string? selectionLabelOverride, string? sportId, string? leagueId, string? eventId, string? marketId, string? eventName, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.ParticipantSlim>? participants, global::Java.Lang.Double? points, bool isSameGameParlay, string? eventStartDate)
		{
			// Marshals its arguments exactly like the constructor, but calls the Java copy method,
			// which returns a new object and leaves this one unchanged. To change only eventName,
			// for example, pass Component1 through Component9 and Component11 through Component14
			// unchanged, with the new name in position ten.
			IntPtr native_selectionId = JNIEnv.NewString (selectionId);
			IntPtr native_marketLabel = JNIEnv.NewString (marketLabel);
			IntPtr native_outcomeType = JNIEnv.NewString (outcomeType);
			IntPtr native_selectionLabel = JNIEnv.NewString (selectionLabel);
			IntPtr native_selectionLabelOverride = JNIEnv.NewString (selectionLabelOverride);
			IntPtr native_sportId = JNIEnv.NewString (sportId);
			IntPtr native_leagueId = JNIEnv.NewString (leagueId);
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			IntPtr native_marketId = JNIEnv.NewString (marketId);
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			IntPtr native_participants = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.ParticipantSlim>.ToLocalJniHandle (participants);
			IntPtr native_eventStartDate = JNIEnv.NewString (eventStartDate);
			// The slots follow the same fourteen-entry order as the constructor. That order must
			// keep matching the signature in __id below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [14];
			__args [0] = new JniArgumentValue (native_selectionId);
			__args [1] = new JniArgumentValue (native_marketLabel);
			__args [2] = new JniArgumentValue (native_outcomeType);
			__args [3] = new JniArgumentValue (native_selectionLabel);
			__args [4] = new JniArgumentValue (native_selectionLabelOverride);
			__args [5] = new JniArgumentValue (native_sportId);
			__args [6] = new JniArgumentValue (native_leagueId);
			__args [7] = new JniArgumentValue (native_eventId);
			__args [8] = new JniArgumentValue (native_marketId);
			__args [9] = new JniArgumentValue (native_eventName);
			__args [10] = new JniArgumentValue (native_participants);
			// As in the constructor, the handle of points is borrowed rather than duplicated, and
			// null is sent as Java null.
			__args [11] = new JniArgumentValue (points == null ? IntPtr.Zero : ((global::Java.Lang.Object) points).Handle);
			__args [12] = new JniArgumentValue (isSameGameParlay);
			__args [13] = new JniArgumentValue (native_eventStartDate);
			// The key includes the return type after the parameter list, so it names this exact
			// copy overload.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/Double;ZLjava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/clank/ContentCardSelectionResponse;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned Java object in a managed peer, reusing one if it
				// already exists, and takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardSelectionResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the result is wrapped, so every argument reference stays valid for
				// the whole Java call.
				JNIEnv.DeleteLocalRef (native_selectionId);
				JNIEnv.DeleteLocalRef (native_marketLabel);
				JNIEnv.DeleteLocalRef (native_outcomeType);
				JNIEnv.DeleteLocalRef (native_selectionLabel);
				JNIEnv.DeleteLocalRef (native_selectionLabelOverride);
				JNIEnv.DeleteLocalRef (native_sportId);
				JNIEnv.DeleteLocalRef (native_leagueId);
				JNIEnv.DeleteLocalRef (native_eventId);
				JNIEnv.DeleteLocalRef (native_marketId);
				JNIEnv.DeleteLocalRef (native_eventName);
				JNIEnv.DeleteLocalRef (native_participants);
				JNIEnv.DeleteLocalRef (native_eventStartDate);
				// Keeps the borrowed list and Double wrappers alive until the call has finished.
				GC.KeepAlive (participants);
				GC.KeepAlive (points);
			}
		}

	}
}

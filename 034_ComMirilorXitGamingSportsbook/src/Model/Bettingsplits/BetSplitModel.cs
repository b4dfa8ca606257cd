/*
 * Exposes a Java bet-split object to .NET: one event's identifiers, two participant models, a
 * team-swap flag and a map from market type to BetSplitMarketModel. The constructor and Copy turn
 * the two strings and the dictionary into temporary Java local references, pass each participant
 * by its handle or IntPtr.Zero, and free the temporaries in finally blocks. Each getter makes a
 * nonvirtual JNI call keyed by name and signature through the static _members table. The result
 * comes back as a .NET string, bool, peer object or JavaDictionary. Only the handle is held on the
 * .NET side, so every property read goes back to the Java object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits;
using Java.Interop;



namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitModel", DoNotGenerateAcw=true)]
	public sealed class BetSplitModel : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for the Java class, taken from the member table created once for
		/// this type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes the inherited invocation helpers resolve methods
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java reference; GetObject uses this path when wrapping the result of
		/// Copy.
		/// </summary>
		internal BetSplitModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Per-type cache of method IDs; every property and method below finds its Java method
		/// through this table and its "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitModel", typeof (BetSplitModel));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/constructor[@name='BetSplitModel' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mirilor.xit.gaming.sportsbook.model.bettingsplits.BetSplitParticipantModel'] and parameter[4][@type='com.mirilor.xit.gaming.sportsbook.model.bettingsplits.BetSplitParticipantModel'] and parameter[5][@type='boolean'] and parameter[6][@type='java.util.Map&lt;MarketType, com.mirilor.xit.gaming.sportsbook.model.bettingsplits.BetSplitMarketModel&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel;Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel;ZLjava/util/Map;)V", "")]
		public unsafe BetSplitModel (string? eventId, string? leagueId, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitParticipantModel? homeParticipant, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitParticipantModel? awayParticipant, bool isTeamSwap, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitMarketModel>? markets) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, so the constructor never makes
			// two Java objects for one wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both strings become new Java strings held as local references, and each is deleted
			// in finally whether or not construction succeeds.
			global::System.IntPtr native_eventId = JNIEnv.NewString (eventId);
			global::System.IntPtr native_leagueId = JNIEnv.NewString (leagueId);
			// Converts the .NET dictionary into a temporary Java Map with MarketType keys and
			// BetSplitMarketModel values, again as a local reference.
			global::System.IntPtr native_markets = global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitMarketModel>.ToLocalJniHandle (markets);

			try {
				// Six slots, in the same order as the signature: two strings, two participant
				// objects, one boolean, one Map.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_eventId);
				__args [1] = new JniArgumentValue (native_leagueId);
				// A participant is passed by the handle of its existing Java object, or as
				// IntPtr.Zero for null; it is not copied, and its wrapper is kept alive instead of
				// deleted.
				__args [2] = new JniArgumentValue (((object) homeParticipant) == null ? IntPtr.Zero : ((global::Java.Lang.Object) homeParticipant).Handle);
				__args [3] = new JniArgumentValue (((object) awayParticipant) == null ? IntPtr.Zero : ((global::Java.Lang.Object) awayParticipant).Handle);
				// The .NET bool maps to the Z in the signature; parameter order matters, because
				// JNI matches arguments by position alone.
				__args [4] = new JniArgumentValue (isTeamSwap);
				__args [5] = new JniArgumentValue (native_markets);
				// Allocates the Java object first; the Java constructor does not run until
				// FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel;Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel;ZLjava/util/Map;)V", this.GetType (), __args);
				// Binds the new object to this wrapper before the Java constructor runs, so the
				// wrapper is already attached when Java code executes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel;Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel;ZLjava/util/Map;)V", this, __args);
			} finally {
				// Local references are deleted for the three temporaries made above; deleting them
				// earlier would leave the Java call reading freed references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markets);
				// Participants and the dictionary stay reachable until here, so their handles
				// cannot be released while the constructor call is in progress.
				global::System.GC.KeepAlive (homeParticipant);
				global::System.GC.KeepAlive (awayParticipant);
				global::System.GC.KeepAlive (markets);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getBetSplitParticipant1Model' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitParticipantModel? BetSplitParticipant1Model {
			[Register ("getBetSplitParticipant1Model", "()Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel;", "")]
			get {
				// GetObject returns the existing .NET peer for this handle or makes one; a null
				// Java result gives null here.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitParticipantModel> (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getBetSplitParticipant1Model.()Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getBetSplitParticipant1MoneylineBetPercent' and count(parameter)=0]"
		public unsafe string? BetSplitParticipant1MoneylineBetPercent {
			[Register ("getBetSplitParticipant1MoneylineBetPercent", "()Ljava/lang/String;", "")]
			get {
				// The percentage is returned as text, so callers get whatever formatting Java
				// produces; nothing here parses it as a number.
				return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getBetSplitParticipant1MoneylineBetPercent.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getBetSplitParticipant1SpreadBetPercent' and count(parameter)=0]"
		public unsafe string? BetSplitParticipant1SpreadBetPercent {
			[Register ("getBetSplitParticipant1SpreadBetPercent", "()Ljava/lang/String;", "")]
			get {
				// Same string pattern: JNIEnv.GetString reads the Java string and, through
				// TransferLocalRef, releases the local reference it was given.
				return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getBetSplitParticipant1SpreadBetPercent.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getBetSplitParticipant1SpreadBetslipLine' and count(parameter)=0]"
		public unsafe string? BetSplitParticipant1SpreadBetslipLine {
			[Register ("getBetSplitParticipant1SpreadBetslipLine", "()Ljava/lang/String;", "")]
			get {
				// Each access makes a fresh JNI call; callers reading the same value often may
				// want to cache it in a local variable.
				return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getBetSplitParticipant1SpreadBetslipLine.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getBetSplitParticipant1TotalBetPercent' and count(parameter)=0]"
		public unsafe string? BetSplitParticipant1TotalBetPercent {
			[Register ("getBetSplitParticipant1TotalBetPercent", "()Ljava/lang/String;", "")]
			get {
				// Java computes this value on each call; the .NET side keeps no copy.
				return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getBetSplitParticipant1TotalBetPercent.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getBetSplitParticipant1TotalBetslipLine' and count(parameter)=0]"
		public unsafe string? BetSplitParticipant1TotalBetslipLine {
			[Register ("getBetSplitParticipant1TotalBetslipLine", "()Ljava/lang/String;", "")]
			get {
				// Returns the line text from Java unchanged; a null Java string becomes a null
				// .NET string.
				return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getBetSplitParticipant1TotalBetslipLine.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getBetSplitParticipant2Model' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitParticipantModel? BetSplitParticipant2Model {
			[Register ("getBetSplitParticipant2Model", "()Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel;", "")]
			get {
				// Java decides which participant this getter returns; this binding does not tie it
				// to either constructor argument.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitParticipantModel> (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getBetSplitParticipant2Model.()Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getBetSplitParticipant2MoneylineBetPercent' and count(parameter)=0]"
		public unsafe string? BetSplitParticipant2MoneylineBetPercent {
			[Register ("getBetSplitParticipant2MoneylineBetPercent", "()Ljava/lang/String;", "")]
			get {
				// Same read-only string pattern as the first participant's moneyline value,
				// through a different Java method.
				return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getBetSplitParticipant2MoneylineBetPercent.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getBetSplitParticipant2SpreadBetPercent' and count(parameter)=0]"
		public unsafe string? BetSplitParticipant2SpreadBetPercent {
			[Register ("getBetSplitParticipant2SpreadBetPercent", "()Ljava/lang/String;", "")]
			get {
				// Separate JNI call; values for the two participants are never read together in a
				// single call.
				return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getBetSplitParticipant2SpreadBetPercent.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getBetSplitParticipant2SpreadBetslipLine' and count(parameter)=0]"
		public unsafe string? BetSplitParticipant2SpreadBetslipLine {
			[Register ("getBetSplitParticipant2SpreadBetslipLine", "()Ljava/lang/String;", "")]
			get {
				// Nullable string; callers should handle null before showing or comparing it.
				return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getBetSplitParticipant2SpreadBetslipLine.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getBetSplitParticipant2TotalBetPercent' and count(parameter)=0]"
		public unsafe string? BetSplitParticipant2TotalBetPercent {
			[Register ("getBetSplitParticipant2TotalBetPercent", "()Ljava/lang/String;", "")]
			get {
				// Each read resolves the method ID from the shared cache and then calls Java.
				return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getBetSplitParticipant2TotalBetPercent.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getBetSplitParticipant2TotalBetslipLine' and count(parameter)=0]"
		public unsafe string? BetSplitParticipant2TotalBetslipLine {
			[Register ("getBetSplitParticipant2TotalBetslipLine", "()Ljava/lang/String;", "")]
			get {
				// Last of the per-participant string getters; like the others it has no setter.
				return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getBetSplitParticipant2TotalBetslipLine.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getEventId' and count(parameter)=0]"
		public unsafe string? EventId {
			[Register ("getEventId", "()Ljava/lang/String;", "")]
			get {
				// Read-only; a different event ID can only be set through the constructor or by
				// calling Copy.
				return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getEventId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='isTeamSwap' and count(parameter)=0]"
		public unsafe bool IsTeamSwap {
			[Register ("isTeamSwap", "()Z", "")]
			get {
				// Uses the boolean call form, which reads a JNI boolean directly and so needs no
				// reference cleanup.
				return JniPeerMembers.InstanceMethods.InvokeNonvirtualBooleanMethod ("isTeamSwap.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getLeagueId' and count(parameter)=0]"
		public unsafe string? LeagueId {
			[Register ("getLeagueId", "()Ljava/lang/String;", "")]
			get {
				// Plain string read through the same cached-method path as EventId.
				return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getLeagueId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getMarkets' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitMarketModel>? Markets {
			[Register ("getMarkets", "()Ljava/util/Map;", "")]
			get {
				// JavaDictionary.FromJniHandle wraps the returned Java Map, so the IDictionary
				// reads straight from the Java map and holds no .NET snapshot.
				return global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitMarketModel>.FromJniHandle (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getMarkets.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='getTrackingText' and count(parameter)=0]"
		public unsafe string? TrackingText {
			[Register ("getTrackingText", "()Ljava/lang/String;", "")]
			get {
				// A string computed or stored on the Java side; nothing in this binding builds it
				// from the other properties.
				return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getTrackingText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Component1 has the same JNI return type as the first constructor parameter; like all
			// getters it is a separate Java call.
			return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Returns a Java string through component2, with the same ownership handling as the
			// other string getters.
			return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Z", "")]
		public unsafe bool Component5 ()
		{
			// Boolean component accessor; its signature matches the constructor's fifth parameter,
			// the only boolean.
			return JniPeerMembers.InstanceMethods.InvokeNonvirtualBooleanMethod ("component5.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitMarketModel>? Component6 ()
		{
			// Wraps the Map returned by component6 the same way Markets does; the two are separate
			// Java methods.
			return global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitMarketModel>.FromJniHandle (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitModel']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mirilor.xit.gaming.sportsbook.model.bettingsplits.BetSplitParticipantModel'] and parameter[4][@type='com.mirilor.xit.gaming.sportsbook.model.bettingsplits.BetSplitParticipantModel'] and parameter[5][@type='boolean'] and parameter[6][@type='java.util.Map&lt;MarketType, com.mirilor.xit.gaming.sportsbook.model.bettingsplits.BetSplitMarketModel&gt;']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel;Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel;ZLjava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitModel;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitModel? Copy (string? eventId, string? leagueId, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitParticipantModel? homeParticipant, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitParticipantModel? awayParticipant, bool isTeamSwap, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitMarketModel>? markets)
		{
			// Copy marshals its arguments exactly as the constructor does, but sends them to a
			// method on the existing Java object.
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			IntPtr native_leagueId = JNIEnv.NewString (leagueId);
			// Temporary Java Map for the markets argument, freed in finally along with the two
			// strings.
			IntPtr native_markets = global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitMarketModel>.ToLocalJniHandle (markets);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_eventId);
				__args [1] = new JniArgumentValue (native_leagueId);
				// Null participants become IntPtr.Zero, so Java receives null for that argument.
				__args [2] = new JniArgumentValue (((object) homeParticipant) == null ? IntPtr.Zero : ((global::Java.Lang.Object) homeParticipant).Handle);
				__args [3] = new JniArgumentValue (((object) awayParticipant) == null ? IntPtr.Zero : ((global::Java.Lang.Object) awayParticipant).Handle);
				__args [4] = new JniArgumentValue (isTeamSwap);
				__args [5] = new JniArgumentValue (native_markets);
				// Calls copy on this instance; the return type in the signature is BetSplitModel,
				// matching the GetObject type below.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel;Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel;ZLjava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitModel;", this, __args);
				// TransferLocalRef makes the wrapper returned from GetObject the owner of the
				// result reference; a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporaries created at the top of Copy; it runs even if the Java
				// call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markets);
				// Keeps the wrappers whose handles were passed directly alive until the call
				// returns, so their Java objects stay valid during it.
				global::System.GC.KeepAlive (homeParticipant);
				global::System.GC.KeepAlive (awayParticipant);
				global::System.GC.KeepAlive (markets);
			}
		}
	}
}

/*
 * Wraps a Java event object from the contract package so managed code can create one, read its
 * thirteen values and ask it for a modified copy. The public constructor, the getters, the
 * numbered component methods and Copy all look up their Java methods in one shared static peer
 * table, using a "name.signature" string. Getters, component methods and Copy call those methods
 * non-virtually on this instance's handle. The constructor and Copy pack the same thirteen
 * arguments in one fixed order: strings and the tag list become temporary JNI local references
 * that are deleted in a finally block, while wrapper arguments are only kept alive. Every returned
 * reference is handed over to a managed string, list or wrapper, which takes ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/Event", DoNotGenerateAcw=true)]
	public sealed partial class Event : global::Java.Lang.Object {
		/// <summary>
		/// Static peer table bound to the Java class by its JNI name and to this managed type. It
		/// is created once per type and shared by every instance. Each method id below, such as
		/// "getSportId.()I", is resolved through it: the part before the dot is the Java method
		/// name, and the part after is the JNI signature, here no arguments and an int result.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/Event", typeof (Event));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer table. The new modifier
		/// hides the base class's member of the same name, so code in this assembly that asks Event
		/// for its class gets this class and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the Java.Lang.Object base, so the base resolves Java members
		/// against this Java class and not its own.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Construction warning is added by a manual [RequiresUnreferencedCode] annotation on the JniPeerMembers constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// Class handle the base type compares against when it binds this wrapper to its Java
		/// class. It returns the same handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Construction warning is added by a manual [RequiresUnreferencedCode] annotation on the JniPeerMembers constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class in the peer table. This is the type the table
		/// was built with in the field initializer above.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Construction warning is added by a manual [RequiresUnreferencedCode] annotation on the JniPeerMembers constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java Event that already exists, such as one returned by Copy or by another
		/// object's getter. The transfer value tells the base whether the wrapper takes over the
		/// given reference or leaves it with the caller. No Java code runs here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have the matching annotations.", Justification = "")]
		internal Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java Event from the thirteen values. The JNI signature in the Register
		/// attribute and the two strings passed to StartCreateInstance and FinishCreateInstance
		/// must stay identical to each other, and to the order in which the arguments are packed
		/// below. Otherwise the Java constructor lookup fails or receives values in the wrong
		/// slots.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve constructors with 'Register' attribute")]
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Date;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventType;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventStatus;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/GameScore;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/LiveGameState;Ljava/util/List;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'Target method return value' does not satisfy 'DynamicallyAccessedMembersAttribute' in order to meet the requirements of parameter 'this' in call to target method.", Justification = "Target parameter has the same annotation as the target method return value.")]
		public unsafe Event (string? eventId, int sportId, string? leagueId, global::Java.Util.Date? eventStartDate, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventType? eventType, string? eventDisplayName, bool isTeamSwap, string? homeTeamName, string? awayTeamName, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventStatus? status, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.GameScore? gameScore, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.LiveGameState? liveGameState, global::System.Collections.Generic.IList<string?>? tags) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is normally zero here. It is
			// non-zero only when this managed object is being attached to a Java instance that
			// already exists. In that case no second Java object may be built, so the method
			// returns before allocating anything.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a new JNI local reference that this method owns. All
			// five are created before the try block and all are deleted in the finally block,
			// whatever the Java constructor does.
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			IntPtr native_leagueId = JNIEnv.NewString (leagueId);
			IntPtr native_eventDisplayName = JNIEnv.NewString (eventDisplayName);
			IntPtr native_homeTeamName = JNIEnv.NewString (homeTeamName);
			IntPtr native_awayTeamName = JNIEnv.NewString (awayTeamName);
			// The managed tag list is turned into a Java list local reference. Like the string
			// references, it is owned here and released in the finally block.
			IntPtr native_tags = JavaList<string?>.ToLocalJniHandle (tags);
			// The try/finally pairs every local reference created above with a DeleteLocalRef.
			// Without it, an exception from the Java constructor would leak those references in
			// the current JNI frame.
			try {
				// Thirteen stack slots, one per constructor parameter, in the order of the JNI
				// signature. For example, isTeamSwap is the seventh type there ("Z"), so it must
				// go in slot 6. Reordering these assignments would silently pass values to the
				// wrong Java parameters whenever the types happen to line up.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_eventId);
				// Primitive values such as the int sportId are copied straight into the slot. No
				// reference is created, so there is nothing to delete later.
				__args [1] = new JniArgumentValue (sportId);
				__args [2] = new JniArgumentValue (native_leagueId);
				// A null wrapper argument becomes IntPtr.Zero, which is a null Java reference. A
				// non-null one lends its existing handle without creating a new reference, which
				// is why these handles are not deleted in the finally block but are kept alive
				// instead.
				__args [3] = new JniArgumentValue (eventStartDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventStartDate).Handle);
				__args [4] = new JniArgumentValue (eventType == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventType).Handle);
				__args [5] = new JniArgumentValue (native_eventDisplayName);
				// The bool is packed as a JNI boolean, matching the "Z" in the signature.
				__args [6] = new JniArgumentValue (isTeamSwap);
				__args [7] = new JniArgumentValue (native_homeTeamName);
				__args [8] = new JniArgumentValue (native_awayTeamName);
				__args [9] = new JniArgumentValue (status == null ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				__args [10] = new JniArgumentValue (gameScore == null ? IntPtr.Zero : ((global::Java.Lang.Object) gameScore).Handle);
				__args [11] = new JniArgumentValue (liveGameState == null ? IntPtr.Zero : ((global::Java.Lang.Object) liveGameState).Handle);
				__args [12] = new JniArgumentValue (native_tags);
				// Starts creating the Java object for this instance's runtime type with the packed
				// arguments. The result is a local reference to the new Java object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;Ljava/util/Date;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventType;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventStatus;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/GameScore;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/LiveGameState;Ljava/util/List;)V", ((object) this).GetType (), __args);
				// The wrapper takes ownership of the new reference (TransferLocalRef), so this
				// method must not delete it. The handle is attached before FinishCreateInstance
				// runs, so that call works against this instance's own reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the creation with the same signature and arguments. It runs while the
				// temporary references from above are still valid, because they are only deleted
				// in the finally block.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;Ljava/util/Date;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventType;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventStatus;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/GameScore;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/LiveGameState;Ljava/util/List;)V", this, __args);
			} finally {
				// Deletes only the six references this constructor created. These are the five
				// strings and the tag list; the borrowed wrapper handles are left untouched.
				JNIEnv.DeleteLocalRef (native_eventId);
				JNIEnv.DeleteLocalRef (native_leagueId);
				JNIEnv.DeleteLocalRef (native_eventDisplayName);
				JNIEnv.DeleteLocalRef (native_homeTeamName);
				JNIEnv.DeleteLocalRef (native_awayTeamName);
				JNIEnv.DeleteLocalRef (native_tags);
				// The raw handles of these wrappers were passed to Java without extra references.
				// Keeping the wrappers reachable until the call has finished prevents the garbage
				// collector from finalizing one and releasing its handle while Java is still using
				// it.
				global::System.GC.KeepAlive (eventStartDate);
				global::System.GC.KeepAlive (eventType);
				global::System.GC.KeepAlive (status);
				global::System.GC.KeepAlive (gameScore);
				global::System.GC.KeepAlive (liveGameState);
				global::System.GC.KeepAlive (tags);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='getAwayTeamName' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		public unsafe string? AwayTeamName {
			[global::Android.Runtime.Register ("getAwayTeamName", "()Ljava/lang/String;", "")]
			get {
				// Each getter follows the same path: build the method id, call the Java getter
				// non-virtually on this instance with no arguments, then convert the returned
				// local reference. Here JNIEnv.GetString copies the Java string into a managed
				// string and, because of TransferLocalRef, also releases the reference, so no
				// cleanup is needed.
				const string __id = "getAwayTeamName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='getEventDisplayName' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		public unsafe string? EventDisplayName {
			[global::Android.Runtime.Register ("getEventDisplayName", "()Ljava/lang/String;", "")]
			get {
				// Same string-getter pattern as AwayTeamName; only the Java method name in the id
				// differs.
				const string __id = "getEventDisplayName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='getEventId' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		public unsafe string? EventId {
			[global::Android.Runtime.Register ("getEventId", "()Ljava/lang/String;", "")]
			get {
				// The id must match the name and signature in this accessor's Register attribute.
				// A mismatch makes the peer table look up a method that the Java class does not
				// have.
				const string __id = "getEventId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='getEventStartDate' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		public unsafe global::Java.Util.Date? EventStartDate {
			[global::Android.Runtime.Register ("getEventStartDate", "()Ljava/util/Date;", "")]
			get {
				// The result is a Java Date and not a primitive or string, so it is wrapped rather
				// than copied.
				const string __id = "getEventStartDate.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject returns a managed Date wrapper for the returned reference and takes
				// ownership of that reference through TransferLocalRef. The caller therefore gets
				// a live Java object, not a snapshot.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='getEventType' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventType? EventType {
			[global::Android.Runtime.Register ("getEventType", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventType;", "")]
			get {
				const string __id = "getEventType.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java EventType. The wrapper then owns the returned reference,
				// so this getter leaves no local reference behind.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='getGameScore' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.GameScore? GameScore {
			[global::Android.Runtime.Register ("getGameScore", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/GameScore;", "")]
			get {
				const string __id = "getGameScore.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/GameScore;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same object-wrapping pattern as EventStartDate, with GameScore as the target
				// type.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.GameScore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='getHomeTeamName' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		public unsafe string? HomeTeamName {
			[global::Android.Runtime.Register ("getHomeTeamName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getHomeTeamName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// String getter, identical in shape to EventId and AwayTeamName.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='isTeamSwap' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		public unsafe bool IsTeamSwap {
			[global::Android.Runtime.Register ("isTeamSwap", "()Z", "")]
			get {
				// The signature "()Z" means no arguments and a boolean result.
				const string __id = "isTeamSwap.()Z";
				// A boolean call returns a plain value rather than a reference, so unlike the
				// string and object getters there is no handle to convert or release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='getLeagueId' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		public unsafe string? LeagueId {
			[global::Android.Runtime.Register ("getLeagueId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLeagueId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// String getter for the value passed in the third constructor slot's position. The
				// JNI signature of getLeagueId matches that slot's type, a Java String.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='getLiveGameState' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.LiveGameState? LiveGameState {
			[global::Android.Runtime.Register ("getLiveGameState", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/LiveGameState;", "")]
			get {
				const string __id = "getLiveGameState.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/LiveGameState;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned LiveGameState. The wrapper owns the returned reference from
				// here on.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.LiveGameState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='getSportId' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		public unsafe int SportId {
			[global::Android.Runtime.Register ("getSportId", "()I", "")]
			get {
				// "()I" means no arguments and an int result. InvokeNonvirtualInt32Method returns
				// the primitive directly, with no reference involved.
				const string __id = "getSportId.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='getStatus' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventStatus? Status {
			[global::Android.Runtime.Register ("getStatus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventStatus;", "")]
			get {
				const string __id = "getStatus.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventStatus;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned EventStatus. This is the same type that the constructor
				// accepts in slot 9.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='getTags' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		public unsafe global::System.Collections.Generic.IList<string?>? Tags {
			[global::Android.Runtime.Register ("getTags", "()Ljava/util/List;", "")]
			get {
				const string __id = "getTags.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle presents the returned Java list as a managed IList of strings.
				// With TransferLocalRef the list wrapper owns the reference. Changes made through
				// it act on the Java list, not on a managed copy.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='component1' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// The numbered component methods read back values by position. Each return type
			// matches the constructor parameter at the same position: component1 returns a String
			// like eventId, component2 an int like sportId, and so on up to component13, which
			// returns a List like tags. They appear in text order, so components 10 to 13 come
			// before component 2.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='component10' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("component10", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventStatus;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventStatus? Component10 ()
		{
			// Position 10 corresponds to the status parameter (slot 9 in the constructor's
			// zero-based argument array). The result is wrapped as an EventStatus.
			const string __id = "component10.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventStatus;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='component11' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("component11", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/GameScore;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.GameScore? Component11 ()
		{
			// Position 11 matches the gameScore parameter type and is wrapped as GameScore.
			const string __id = "component11.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/GameScore;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.GameScore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='component12' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("component12", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/LiveGameState;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.LiveGameState? Component12 ()
		{
			// Position 12 matches the liveGameState parameter type. It uses the same wrapping and
			// ownership rules as the LiveGameState getter.
			const string __id = "component12.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/LiveGameState;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.LiveGameState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='component13' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("component13", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string?>? Component13 ()
		{
			// Position 13, the last one, matches tags. The Java list is exposed through
			// FromJniHandle exactly as in the Tags getter.
			const string __id = "component13.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='component2' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			// Position 2 is the int that matches sportId. Because it is primitive, there is no
			// reference to convert.
			const string __id = "component2.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='component3' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			// Position 3 is the String that matches leagueId.
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='component4' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("component4", "()Ljava/util/Date;", "")]
		[return: global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'Target method return value' does not satisfy 'DynamicallyAccessedMembersAttribute' in order to meet the requirements of parameter 'this' in call to target method.", Justification = "Target parameter has the same annotation as the target method return value.")]
		public unsafe global::Java.Util.Date? Component4 ()
		{
			// Position 4 matches eventStartDate and is wrapped as a Date.
			const string __id = "component4.()Ljava/util/Date;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='component5' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("component5", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventType;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventType? Component5 ()
		{
			// Position 5 matches eventType.
			const string __id = "component5.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='component6' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string? Component6 ()
		{
			// Position 6 is the String that matches eventDisplayName.
			const string __id = "component6.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='component7' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("component7", "()Z", "")]
		public unsafe bool Component7 ()
		{
			// Position 7 is the boolean that matches isTeamSwap. The value is returned directly.
			const string __id = "component7.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='component8' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("component8", "()Ljava/lang/String;", "")]
		public unsafe string? Component8 ()
		{
			// Position 8 is the String that matches homeTeamName.
			const string __id = "component8.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='component9' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("component9", "()Ljava/lang/String;", "")]
		public unsafe string? Component9 ()
		{
			// Position 9 is the String that matches awayTeamName.
			const string __id = "component9.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Event']/method[@name='copy' and count(parameter)=13 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.EventType'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.EventStatus'] and parameter[11][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.GameScore'] and parameter[12][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.LiveGameState'] and parameter[13][@type='java.util.List']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Date;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventType;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventStatus;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/GameScore;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/LiveGameState;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/Event;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'Target method return value' does not satisfy 'DynamicallyAccessedMembersAttribute' in order to meet the requirements of parameter 'this' in call to target method.", Justification = "Target parameter has the same annotation as the target method return value.")]
		[return: global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'Target method return value' does not satisfy 'DynamicallyAccessedMembersAttribute' in order to meet the requirements of parameter 'this' in call to target method.", Justification = "Target parameter has the same annotation as the target method return value.")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Event? Copy (string? eventId, int sportId, string? leagueId, global::Java.Util.Date? eventStartDate, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventType? eventType, string? eventDisplayName, bool isTeamSwap, string? homeTeamName, string? awayTeamName, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventStatus? status, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.GameScore? gameScore, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.LiveGameState? liveGameState, global::System.Collections.Generic.IList<string?>? tags)
		{
			// Copy asks this Java Event for a new Event, passing all thirteen values. The
			// arguments are packed exactly as in the constructor: strings and tags become owned
			// local references, wrappers lend their handles, and null wrappers become IntPtr.Zero.
			// Unlike the constructor, it calls an instance method on this object and wraps the
			// Event that method returns. This instance's handle is not changed.
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			IntPtr native_leagueId = JNIEnv.NewString (leagueId);
			IntPtr native_eventDisplayName = JNIEnv.NewString (eventDisplayName);
			IntPtr native_homeTeamName = JNIEnv.NewString (homeTeamName);
			IntPtr native_awayTeamName = JNIEnv.NewString (awayTeamName);
			IntPtr native_tags = JavaList<string?>.ToLocalJniHandle (tags);
			try {
				// Same thirteen-slot layout as the constructor; slot order must follow the copy
				// signature below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_eventId);
				__args [1] = new JniArgumentValue (sportId);
				__args [2] = new JniArgumentValue (native_leagueId);
				__args [3] = new JniArgumentValue (eventStartDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventStartDate).Handle);
				__args [4] = new JniArgumentValue (eventType == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventType).Handle);
				__args [5] = new JniArgumentValue (native_eventDisplayName);
				__args [6] = new JniArgumentValue (isTeamSwap);
				__args [7] = new JniArgumentValue (native_homeTeamName);
				__args [8] = new JniArgumentValue (native_awayTeamName);
				__args [9] = new JniArgumentValue (status == null ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				__args [10] = new JniArgumentValue (gameScore == null ? IntPtr.Zero : ((global::Java.Lang.Object) gameScore).Handle);
				__args [11] = new JniArgumentValue (liveGameState == null ? IntPtr.Zero : ((global::Java.Lang.Object) liveGameState).Handle);
				__args [12] = new JniArgumentValue (native_tags);
				// This signature repeats the constructor's parameter list and adds an Event return
				// type. It must stay identical to the one in this method's Register attribute.
				const string __id = "copy.(Ljava/lang/String;ILjava/lang/String;Ljava/util/Date;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventType;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventStatus;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/GameScore;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/LiveGameState;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/Event;";
				// Unlike the getters, this call passes the packed argument array.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned reference is wrapped as an Event that takes ownership of it. The
				// temporary arguments are released afterwards in the finally block.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Event> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the return value has been produced. It deletes the six references
				// Copy created and keeps the borrowed wrappers reachable until this point.
				JNIEnv.DeleteLocalRef (native_eventId);
				JNIEnv.DeleteLocalRef (native_leagueId);
				JNIEnv.DeleteLocalRef (native_eventDisplayName);
				JNIEnv.DeleteLocalRef (native_homeTeamName);
				JNIEnv.DeleteLocalRef (native_awayTeamName);
				JNIEnv.DeleteLocalRef (native_tags);
				global::System.GC.KeepAlive (eventStartDate);
				global::System.GC.KeepAlive (eventType);
				global::System.GC.KeepAlive (status);
				global::System.GC.KeepAlive (gameScore);
				global::System.GC.KeepAlive (liveGameState);
				global::System.GC.KeepAlive (tags);
			}
		}
	}
}

/*
 * Wraps a Java class that holds 28 named 64-bit values, one for each text role, so managed code
 * can build an instance and read each value back through JNI. The public constructor copies the
 * values, in parameter order, into a stack buffer along with a Kotlin constructor-marker
 * reference. It then has the shared _members table allocate the Java object, bind it to this peer,
 * and run the matching Java constructor. Each property getter makes a nonvirtual JNI call to a
 * parameterless Java getter that returns a long. Nothing is cached on the managed side, so every
 * read calls into Java.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;

namespace Com.Mirilor.Xit.Gaming.Core.Theme;

[global::Android.Runtime.RegisterAttribute("com/mirilor/xit/gaming/core/theme/DkTextColors", DoNotGenerateAcw=true)]
public partial class DkTextColors : global::Java.Lang.Object
{
	/// <summary>
	/// Raw JNI class handle for the Java class. It is taken from the shared _members table instead
	/// of being looked up again, and it is static so callers need no instance.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the Java.Lang.Object base this type's member table, so JNI lookups made through the
	/// peer resolve against this Java class and not against a base class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	/// <summary>
	/// ThresholdClass and ThresholdType mark the boundary that the Java.Lang.Object base compares
	/// against when it decides whether a call targets this bound class itself or a managed subclass
	/// of it.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// ManagedPeerType is the typeof(DkTextColors) passed when _members is built at the end of the
	/// class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type? ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java reference that already exists, without creating a new Java object. transfer
	/// says whether this peer takes over the reference or leaves it with the caller. This is the
	/// path used when a Java object reaches managed code.
	/// </summary>
	protected DkTextColors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: com.mirilor.xit.gaming.core.theme.DkTextColors.DkTextColors(long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, Kotlin.Jvm.Internal.DefaultConstructorMarker)
	[global::Android.Runtime.RegisterAttribute (".ctor", "(JJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
	public unsafe DkTextColors (long inactiveDefault, long activeDefault, long tabActive, long tabInactive, long @default, long activeSecondary, long button, long buttonSecondary, long buttonSelected, long buttonDisabled, long display, long label, long score, long scoreSecondary, long brand, long live, long oddsButtonLocked, long oddsButtonSelected, long oddsButtonDisabled, long odds, long searchPlaceholder, long inlinePromo, long inlinePromoButton, long countdown, long tag, long legal, long at, long trending, Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle can already be set when the runtime is activating this managed peer for an
		// object that Java created. In that case no second Java object is allocated.
		if (Handle != IntPtr.Zero)
			return;

		// The try/finally only keeps the marker reachable until both JNI calls have returned, even
		// if one of them throws.
		try {
			// There are 29 slots: 28 longs plus the marker reference. Count and order must match
			// the JNI signature: its 28 J letters map one-to-one to slots 0 to 27, and its
			// trailing L type maps to slot 28. A mismatch would send values to the wrong Java
			// parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [29];
			__args [0] = new JniArgumentValue (inactiveDefault);
			__args [1] = new JniArgumentValue (activeDefault);
			__args [2] = new JniArgumentValue (tabActive);
			__args [3] = new JniArgumentValue (tabInactive);
			// @default is the C# keyword escaped so it can serve as a parameter name. It goes into
			// slot 4, the fifth long in the signature.
			__args [4] = new JniArgumentValue (@default);
			__args [5] = new JniArgumentValue (activeSecondary);
			__args [6] = new JniArgumentValue (button);
			__args [7] = new JniArgumentValue (buttonSecondary);
			__args [8] = new JniArgumentValue (buttonSelected);
			__args [9] = new JniArgumentValue (buttonDisabled);
			__args [10] = new JniArgumentValue (display);
			__args [11] = new JniArgumentValue (label);
			__args [12] = new JniArgumentValue (score);
			__args [13] = new JniArgumentValue (scoreSecondary);
			__args [14] = new JniArgumentValue (brand);
			__args [15] = new JniArgumentValue (live);
			__args [16] = new JniArgumentValue (oddsButtonLocked);
			__args [17] = new JniArgumentValue (oddsButtonSelected);
			__args [18] = new JniArgumentValue (oddsButtonDisabled);
			__args [19] = new JniArgumentValue (odds);
			__args [20] = new JniArgumentValue (searchPlaceholder);
			__args [21] = new JniArgumentValue (inlinePromo);
			__args [22] = new JniArgumentValue (inlinePromoButton);
			__args [23] = new JniArgumentValue (countdown);
			__args [24] = new JniArgumentValue (tag);
			__args [25] = new JniArgumentValue (legal);
			__args [26] = new JniArgumentValue (at);
			__args [27] = new JniArgumentValue (trending);
			// A null marker is sent as a JNI null reference (IntPtr.Zero); otherwise its Java
			// handle is passed. The cast to Java.Lang.Object is what reaches the Handle property.
			__args [28] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
			// Allocates the Java object for this signature. Passing this.GetType() instead of
			// typeof(DkTextColors) lets the call take a managed subclass into account.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
			// The peer must own the handle before FinishCreateInstance runs the Java constructor,
			// so that any call back from Java during construction finds this managed object.
			// TransferLocalRef means the peer takes over the returned local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor using the same buffer. This signature string must stay
			// identical to the one passed to StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
		} finally {
			// Stops the garbage collector from reclaiming the marker's managed wrapper while Java
			// may still be using its handle.
			global::System.GC.KeepAlive (_constructor_marker);
		}
	}

	public unsafe long ActiveDefault {
		// Register records the Java method name and signature this getter binds to; the same pair
		// appears again in __id.
		[Register ("getActiveDefault-0d7_KjU", "()J", "")]
		get {
			const string __id = "getActiveDefault-0d7_KjU.()J";
			// Calls the Java getter named in __id on this exact class, not through a virtual
			// lookup, and returns its long unchanged; null means no arguments. __id is the method
			// name plus its JNI signature and must match the Java method exactly, including the
			// part after the hyphen, or the method lookup fails.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	/// <summary>
	/// Every remaining getter follows the ActiveDefault pattern and differs only in the Java method
	/// name inside __id and Register.
	/// </summary>
	public unsafe long ActiveSecondary {
		[Register ("getActiveSecondary-0d7_KjU", "()J", "")]
		get {
			const string __id = "getActiveSecondary-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long At {
		[Register ("getAt-0d7_KjU", "()J", "")]
		get {
			const string __id = "getAt-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long Brand {
		[Register ("getBrand-0d7_KjU", "()J", "")]
		get {
			const string __id = "getBrand-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long Button {
		[Register ("getButton-0d7_KjU", "()J", "")]
		get {
			const string __id = "getButton-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long ButtonDisabled {
		[Register ("getButtonDisabled-0d7_KjU", "()J", "")]
		get {
			const string __id = "getButtonDisabled-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long ButtonSecondary {
		[Register ("getButtonSecondary-0d7_KjU", "()J", "")]
		get {
			const string __id = "getButtonSecondary-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long ButtonSelected {
		[Register ("getButtonSelected-0d7_KjU", "()J", "")]
		get {
			const string __id = "getButtonSelected-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long Countdown {
		[Register ("getCountdown-0d7_KjU", "()J", "")]
		get {
			const string __id = "getCountdown-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long Default {
		[Register ("getDefault-0d7_KjU", "()J", "")]
		get {
			const string __id = "getDefault-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long Display {
		[Register ("getDisplay-0d7_KjU", "()J", "")]
		get {
			const string __id = "getDisplay-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long InactiveDefault {
		[Register ("getInactiveDefault-0d7_KjU", "()J", "")]
		get {
			const string __id = "getInactiveDefault-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long InlinePromo {
		[Register ("getInlinePromo-0d7_KjU", "()J", "")]
		get {
			const string __id = "getInlinePromo-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long InlinePromoButton {
		[Register ("getInlinePromoButton-0d7_KjU", "()J", "")]
		get {
			const string __id = "getInlinePromoButton-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long Label {
		[Register ("getLabel-0d7_KjU", "()J", "")]
		get {
			const string __id = "getLabel-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long Legal {
		[Register ("getLegal-0d7_KjU", "()J", "")]
		get {
			const string __id = "getLegal-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long Live {
		[Register ("getLive-0d7_KjU", "()J", "")]
		get {
			const string __id = "getLive-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long Odds {
		[Register ("getOdds-0d7_KjU", "()J", "")]
		get {
			const string __id = "getOdds-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long OddsButtonDisabled {
		[Register ("getOddsButtonDisabled-0d7_KjU", "()J", "")]
		get {
			const string __id = "getOddsButtonDisabled-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long OddsButtonLocked {
		[Register ("getOddsButtonLocked-0d7_KjU", "()J", "")]
		get {
			const string __id = "getOddsButtonLocked-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long OddsButtonSelected {
		[Register ("getOddsButtonSelected-0d7_KjU", "()J", "")]
		get {
			const string __id = "getOddsButtonSelected-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long Score {
		[Register ("getScore-0d7_KjU", "()J", "")]
		get {
			const string __id = "getScore-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long ScoreSecondary {
		[Register ("getScoreSecondary-0d7_KjU", "()J", "")]
		get {
			const string __id = "getScoreSecondary-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long SearchPlaceholder {
		[Register ("getSearchPlaceholder-0d7_KjU", "()J", "")]
		get {
			const string __id = "getSearchPlaceholder-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long TabActive {
		[Register ("getTabActive-0d7_KjU", "()J", "")]
		get {
			const string __id = "getTabActive-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long TabInactive {
		[Register ("getTabInactive-0d7_KjU", "()J", "")]
		get {
			const string __id = "getTabInactive-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long Tag {
		[Register ("getTag-0d7_KjU", "()J", "")]
		get {
			const string __id = "getTag-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe long Trending {
		[Register ("getTrending-0d7_KjU", "()J", "")]
		get {
			const string __id = "getTrending-0d7_KjU.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	/// <summary>
	/// Shared lookup table for this Java class. It caches the class reference and the method IDs
	/// keyed by the __id strings, so repeated getter calls skip the JNI method search. The class
	/// name uses slashes, not dots.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/theme/DkTextColors", typeof (DkTextColors));
}

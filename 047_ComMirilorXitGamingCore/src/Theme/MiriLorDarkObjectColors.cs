/*
 * Managed wrapper for a Java class derived from DkObjectColors, built from 52 named 64-bit values
 * plus a Kotlin constructor-marker reference. The public constructor copies the values, in
 * parameter order, into a 53-slot stack buffer and has the shared _members table allocate the Java
 * object. It binds this peer to that object and only then runs the Java constructor. The class is
 * sealed and declares no getters of its own.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;

namespace Com.Mirilor.Xit.Gaming.Core.Theme;

[global::Android.Runtime.RegisterAttribute("com/mirilor/xit/gaming/core/theme/MiriLorDarkObjectColors", DoNotGenerateAcw=true)]
public sealed partial class MiriLorDarkObjectColors : global::Com.Mirilor.Xit.Gaming.Core.Theme.DkObjectColors
{
	/// <summary>
	/// JNI class handle taken from _members; new hides the class_ref inherited from DkObjectColors,
	/// so this one refers to the derived Java class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Points the base machinery at this class's member table instead of the one belonging to
	/// DkObjectColors.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	/// <summary>
	/// Both threshold members name this derived class, so this class and not DkObjectColors is the
	/// boundary for deciding whether a call goes to the bound class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type? ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference by passing it unchanged to the DkObjectColors wrapping
	/// constructor. Because it is internal, only code in this assembly and the runtime can use it.
	/// </summary>
	internal MiriLorDarkObjectColors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: com.mirilor.xit.gaming.core.theme.MiriLorDarkObjectColors.MiriLorDarkObjectColors(long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, long, Kotlin.Jvm.Internal.DefaultConstructorMarker)
	[global::Android.Runtime.RegisterAttribute (".ctor", "(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
	public unsafe MiriLorDarkObjectColors (long background, long background2, long divider, long divider2, long oddsButton, long selectedOddsButton, long active, long activeSecondary, long icon, long iconOrange, long iconGreen, long iconYellow, long iconInactive, long possession, long alert, long boost, long boostDisabled, long freeBet, long button, long primaryButtonPressed, long secondaryButtonPressed, long buttonSecondary, long viewMore, long parlayTrain, long skeleton1, long skeleton2, long spacer, long search, long searchCursor, long inlinePromo, long inlinePromoButton, long inlinePromoIcon, long favoriteButton, long favoriteButtonDisabled, long border, long border2, long buttonOnCard, long drop, long jackpot, long cardBackground, long selectionArrow, long dashedLine, long buttonContrast, long buttonFilter, long segmentSelected, long betSlipBarPrimary, long betSlipBarSecondary, long toastButton, long customButtonBorder, long bannerSuccess, long bannerWarn, long bannerError, Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Stops early when the runtime is activating a peer for an object Java already created, so
		// no second Java object is made.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// There are 53 slots: 52 longs in slots 0 to 51 plus the marker in slot 52. This must
			// equal the 52 J letters and the one trailing L type in the signature, in the same
			// order as the parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [53];
			__args [0] = new JniArgumentValue (background);
			__args [1] = new JniArgumentValue (background2);
			__args [2] = new JniArgumentValue (divider);
			__args [3] = new JniArgumentValue (divider2);
			__args [4] = new JniArgumentValue (oddsButton);
			__args [5] = new JniArgumentValue (selectedOddsButton);
			__args [6] = new JniArgumentValue (active);
			__args [7] = new JniArgumentValue (activeSecondary);
			__args [8] = new JniArgumentValue (icon);
			__args [9] = new JniArgumentValue (iconOrange);
			__args [10] = new JniArgumentValue (iconGreen);
			__args [11] = new JniArgumentValue (iconYellow);
			__args [12] = new JniArgumentValue (iconInactive);
			__args [13] = new JniArgumentValue (possession);
			__args [14] = new JniArgumentValue (alert);
			__args [15] = new JniArgumentValue (boost);
			__args [16] = new JniArgumentValue (boostDisabled);
			__args [17] = new JniArgumentValue (freeBet);
			__args [18] = new JniArgumentValue (button);
			__args [19] = new JniArgumentValue (primaryButtonPressed);
			__args [20] = new JniArgumentValue (secondaryButtonPressed);
			__args [21] = new JniArgumentValue (buttonSecondary);
			__args [22] = new JniArgumentValue (viewMore);
			__args [23] = new JniArgumentValue (parlayTrain);
			__args [24] = new JniArgumentValue (skeleton1);
			__args [25] = new JniArgumentValue (skeleton2);
			__args [26] = new JniArgumentValue (spacer);
			__args [27] = new JniArgumentValue (search);
			__args [28] = new JniArgumentValue (searchCursor);
			__args [29] = new JniArgumentValue (inlinePromo);
			__args [30] = new JniArgumentValue (inlinePromoButton);
			__args [31] = new JniArgumentValue (inlinePromoIcon);
			__args [32] = new JniArgumentValue (favoriteButton);
			__args [33] = new JniArgumentValue (favoriteButtonDisabled);
			__args [34] = new JniArgumentValue (border);
			__args [35] = new JniArgumentValue (border2);
			__args [36] = new JniArgumentValue (buttonOnCard);
			__args [37] = new JniArgumentValue (drop);
			__args [38] = new JniArgumentValue (jackpot);
			__args [39] = new JniArgumentValue (cardBackground);
			__args [40] = new JniArgumentValue (selectionArrow);
			__args [41] = new JniArgumentValue (dashedLine);
			__args [42] = new JniArgumentValue (buttonContrast);
			__args [43] = new JniArgumentValue (buttonFilter);
			__args [44] = new JniArgumentValue (segmentSelected);
			__args [45] = new JniArgumentValue (betSlipBarPrimary);
			__args [46] = new JniArgumentValue (betSlipBarSecondary);
			__args [47] = new JniArgumentValue (toastButton);
			__args [48] = new JniArgumentValue (customButtonBorder);
			__args [49] = new JniArgumentValue (bannerSuccess);
			__args [50] = new JniArgumentValue (bannerWarn);
			__args [51] = new JniArgumentValue (bannerError);
			// A null marker becomes a JNI null reference; otherwise the marker's Java handle is
			// passed.
			__args [52] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
			// this.GetType() is passed so the allocation can account for the runtime type of the
			// object under construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
			// The handle is bound before the Java constructor runs, so callbacks from Java during
			// construction can find this peer; the local reference returned by the allocation
			// passes to the peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same 53-slot buffer; this signature string must
			// match the one used for allocation.
			_members.InstanceMethods.FinishCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
		} finally {
			// Keeps the marker's wrapper reachable until both JNI calls have returned.
			global::System.GC.KeepAlive (_constructor_marker);
		}
	}

	/// <summary>
	/// Lookup table for this class's JNI name; the constructor's allocation and constructor calls
	/// both go through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/theme/MiriLorDarkObjectColors", typeof (MiriLorDarkObjectColors));
}

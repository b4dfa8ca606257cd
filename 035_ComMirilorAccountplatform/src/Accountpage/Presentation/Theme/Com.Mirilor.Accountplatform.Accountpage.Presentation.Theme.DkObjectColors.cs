/*
 * Wraps a Java theme object that holds 59 long values, so managed code can create one and read
 * each value back. The public constructor puts its arguments into a JNI argument array in
 * parameter order and asks the runtime to allocate the Java object. It then binds the returned
 * reference to this instance and runs the Java constructor. Each property getter calls the
 * matching Java getter by name and signature through the shared static _members table and returns
 * the long unchanged. The class name in the Register attribute and in _members must name the same
 * Java class, or every lookup below fails.
 */
using System;
using Android.Runtime;


namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme;


[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/theme/DkObjectColors", DoNotGenerateAcw=true)]
public partial class DkObjectColors : global::Java.Lang.Object {
	/// <summary>
	/// Returns the JNI class handle resolved by _members. It hides the base member of the same
	/// name, so lookups made for this type use this Java class rather than the base object class.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// The base object routes its own JNI calls through this table. Returning the static _members
	/// keeps every instance on the one per-type cache of method IDs.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report the Java class handle and managed type this binding
	/// was registered for. Both come from the same _members table.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when the runtime wraps a Java object that already exists. The handle and ownership mode
	/// go straight to the base, and no Java constructor runs.
	/// </summary>
	protected DkObjectColors (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Binds to a Java constructor that takes 59 longs followed by a marker object. The same
	/// signature string is passed to StartCreateInstance and FinishCreateInstance below, and all
	/// three must match character for character or the constructor lookup fails.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
	public unsafe DkObjectColors (long background, long apBackground, long background2, long divider, long divider2, long divider3, long oddsButton, long selectedOddsButton, long active, long activeSecondary, long icon, long iconAccountPage, long iconOrange, long iconGreen, long iconYellow, long iconInactive, long possession, long alert, long boost, long boostDisabled, long button, long primaryButtonPressed, long secondaryButtonPressed, long buttonSecondary, long viewMore, long parlayTrain, long skeleton1, long skeleton2, long spacer, long search, long searchCursor, long inlinePromo, long inlinePromoButton, long inlinePromoIcon, long favoriteButton, long favoriteButtonDisabled, long border, long border2, long buttonOnCard, long drop, long jackpot, long cardBackground, long selectionArrow, long dashedLine, long buttonContrast, long buttonFilter, long segmentSelected, long betSlipBarPrimary, long betSlipBarSecondary, long toastButton, long apBorderStroke, long apGreenContrast, long apComponentsContrast, long apMenuComponentsContrast, long apCrownBalanceContrast, long apMenuItemBorderContrast, long apMediumButton, long apIconBackground, long apLocationError, global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// The base was given IntPtr.Zero, so the handle is normally zero here. A non-zero handle
		// means the runtime is already attaching this instance to an existing Java object, so
		// creating a second Java object is skipped.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// Holds 60 slots: indices 0 to 58 carry the 59 long arguments in parameter order, and
			// index 59 carries the marker. The array is on the stack, so it is valid only inside
			// this call.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [60];
			// Slot order follows the parameter list, not the alphabetical order of the properties
			// further down. Every slot has the same type, so swapping two lines raises no error.
			// For example, exchanging slots 0 and 1 would store background where apBackground
			// belongs and the reverse.
			__args [0] = new global::Java.Interop.JniArgumentValue (background);
			__args [1] = new global::Java.Interop.JniArgumentValue (apBackground);
			__args [2] = new global::Java.Interop.JniArgumentValue (background2);
			__args [3] = new global::Java.Interop.JniArgumentValue (divider);
			__args [4] = new global::Java.Interop.JniArgumentValue (divider2);
			__args [5] = new global::Java.Interop.JniArgumentValue (divider3);
			__args [6] = new global::Java.Interop.JniArgumentValue (oddsButton);
			__args [7] = new global::Java.Interop.JniArgumentValue (selectedOddsButton);
			__args [8] = new global::Java.Interop.JniArgumentValue (active);
			__args [9] = new global::Java.Interop.JniArgumentValue (activeSecondary);
			__args [10] = new global::Java.Interop.JniArgumentValue (icon);
			__args [11] = new global::Java.Interop.JniArgumentValue (iconAccountPage);
			__args [12] = new global::Java.Interop.JniArgumentValue (iconOrange);
			__args [13] = new global::Java.Interop.JniArgumentValue (iconGreen);
			__args [14] = new global::Java.Interop.JniArgumentValue (iconYellow);
			__args [15] = new global::Java.Interop.JniArgumentValue (iconInactive);
			__args [16] = new global::Java.Interop.JniArgumentValue (possession);
			__args [17] = new global::Java.Interop.JniArgumentValue (alert);
			__args [18] = new global::Java.Interop.JniArgumentValue (boost);
			__args [19] = new global::Java.Interop.JniArgumentValue (boostDisabled);
			__args [20] = new global::Java.Interop.JniArgumentValue (button);
			__args [21] = new global::Java.Interop.JniArgumentValue (primaryButtonPressed);
			__args [22] = new global::Java.Interop.JniArgumentValue (secondaryButtonPressed);
			__args [23] = new global::Java.Interop.JniArgumentValue (buttonSecondary);
			__args [24] = new global::Java.Interop.JniArgumentValue (viewMore);
			__args [25] = new global::Java.Interop.JniArgumentValue (parlayTrain);
			__args [26] = new global::Java.Interop.JniArgumentValue (skeleton1);
			__args [27] = new global::Java.Interop.JniArgumentValue (skeleton2);
			__args [28] = new global::Java.Interop.JniArgumentValue (spacer);
			__args [29] = new global::Java.Interop.JniArgumentValue (search);
			__args [30] = new global::Java.Interop.JniArgumentValue (searchCursor);
			__args [31] = new global::Java.Interop.JniArgumentValue (inlinePromo);
			__args [32] = new global::Java.Interop.JniArgumentValue (inlinePromoButton);
			__args [33] = new global::Java.Interop.JniArgumentValue (inlinePromoIcon);
			__args [34] = new global::Java.Interop.JniArgumentValue (favoriteButton);
			__args [35] = new global::Java.Interop.JniArgumentValue (favoriteButtonDisabled);
			__args [36] = new global::Java.Interop.JniArgumentValue (border);
			__args [37] = new global::Java.Interop.JniArgumentValue (border2);
			__args [38] = new global::Java.Interop.JniArgumentValue (buttonOnCard);
			__args [39] = new global::Java.Interop.JniArgumentValue (drop);
			__args [40] = new global::Java.Interop.JniArgumentValue (jackpot);
			__args [41] = new global::Java.Interop.JniArgumentValue (cardBackground);
			__args [42] = new global::Java.Interop.JniArgumentValue (selectionArrow);
			__args [43] = new global::Java.Interop.JniArgumentValue (dashedLine);
			__args [44] = new global::Java.Interop.JniArgumentValue (buttonContrast);
			__args [45] = new global::Java.Interop.JniArgumentValue (buttonFilter);
			__args [46] = new global::Java.Interop.JniArgumentValue (segmentSelected);
			__args [47] = new global::Java.Interop.JniArgumentValue (betSlipBarPrimary);
			__args [48] = new global::Java.Interop.JniArgumentValue (betSlipBarSecondary);
			__args [49] = new global::Java.Interop.JniArgumentValue (toastButton);
			__args [50] = new global::Java.Interop.JniArgumentValue (apBorderStroke);
			__args [51] = new global::Java.Interop.JniArgumentValue (apGreenContrast);
			__args [52] = new global::Java.Interop.JniArgumentValue (apComponentsContrast);
			__args [53] = new global::Java.Interop.JniArgumentValue (apMenuComponentsContrast);
			__args [54] = new global::Java.Interop.JniArgumentValue (apCrownBalanceContrast);
			__args [55] = new global::Java.Interop.JniArgumentValue (apMenuItemBorderContrast);
			__args [56] = new global::Java.Interop.JniArgumentValue (apMediumButton);
			__args [57] = new global::Java.Interop.JniArgumentValue (apIconBackground);
			// apLocationError is the last long, at index 58. Adding a parameter means changing the
			// stackalloc count, the marker's index, the run of J in all three signature strings
			// and this list together.
			__args [58] = new global::Java.Interop.JniArgumentValue (apLocationError);
			// A null marker becomes a zero handle, which JNI passes as a Java null. A non-null
			// marker contributes only its raw handle, which is why it is kept alive in the finally
			// block.
			__args [59] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) _constructor_marker)?.Handle ?? IntPtr.Zero);
			// Asks the runtime to create the Java instance for the runtime type of this object,
			// finding the constructor by the signature. The result is a local JNI reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
			// Binding the handle between the two calls gives this managed object its Java peer
			// before construction completes. TransferLocalRef hands the local reference over to
			// this object, so it is not released separately here.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and the same argument array, so
			// __args must not change between the Start and Finish calls.
			_members.InstanceMethods.FinishCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
		} finally {
			// Keeps the marker from being collected while only its raw handle sits in __args.
			// Being in finally, it also runs when creation throws.
			global::System.GC.KeepAlive (_constructor_marker);
		}
	}

	/// <summary>
	/// Holds one static table per type, keyed by the Java class name and the managed type. The
	/// constructor and every getter look up their Java methods through it, and it caches the
	/// resolved IDs so repeated calls skip the name lookup.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/theme/DkObjectColors", typeof (DkObjectColors));

	/// <summary>
	/// Calls the Java getter named in the id string with no arguments and returns its 64-bit result
	/// unchanged. The call is non-virtual, so this Java class's getter runs even when the Java
	/// object is a subclass that overrides it.
	/// </summary>
	public unsafe long Active {
		// The Java method name includes the part after the hyphen. It must be copied exactly,
		// because the lookup uses the full name plus the ()J signature.
		[Register ("getActive-0d7_KjU", "()J", "")]
		get {
			// The id joins the method name and JNI signature with a dot, and _members resolves the
			// method from that form.
			const string __id = "getActive-0d7_KjU.()J";
			try {
				// The null argument pointer matches the empty parameter list in ()J. A Java
				// exception thrown by the getter surfaces here as a managed exception, with no
				// fallback value.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	/// <summary>
	/// Follows the same pattern as Active. Only the name in the Register attribute and the id
	/// differ, and those two must name the same Java method.
	/// </summary>
	public unsafe long ActiveSecondary {
		[Register ("getActiveSecondary-0d7_KjU", "()J", "")]
		get {
			const string __id = "getActiveSecondary-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long Alert {
		[Register ("getAlert-0d7_KjU", "()J", "")]
		get {
			const string __id = "getAlert-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	/// <summary>
	/// Properties are in alphabetical order, so ApBackground appears here even though its
	/// constructor parameter is the second one.
	/// </summary>
	public unsafe long ApBackground {
		[Register ("getApBackground-0d7_KjU", "()J", "")]
		get {
			const string __id = "getApBackground-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long ApBorderStroke {
		[Register ("getApBorderStroke-0d7_KjU", "()J", "")]
		get {
			const string __id = "getApBorderStroke-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long ApComponentsContrast {
		[Register ("getApComponentsContrast-0d7_KjU", "()J", "")]
		get {
			const string __id = "getApComponentsContrast-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long ApCrownBalanceContrast {
		[Register ("getApCrownBalanceContrast-0d7_KjU", "()J", "")]
		get {
			const string __id = "getApCrownBalanceContrast-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long ApGreenContrast {
		[Register ("getApGreenContrast-0d7_KjU", "()J", "")]
		get {
			const string __id = "getApGreenContrast-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long ApIconBackground {
		[Register ("getApIconBackground-0d7_KjU", "()J", "")]
		get {
			const string __id = "getApIconBackground-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long ApLocationError {
		[Register ("getApLocationError-0d7_KjU", "()J", "")]
		get {
			const string __id = "getApLocationError-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long ApMediumButton {
		[Register ("getApMediumButton-0d7_KjU", "()J", "")]
		get {
			const string __id = "getApMediumButton-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long ApMenuComponentsContrast {
		[Register ("getApMenuComponentsContrast-0d7_KjU", "()J", "")]
		get {
			const string __id = "getApMenuComponentsContrast-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long ApMenuItemBorderContrast {
		[Register ("getApMenuItemBorderContrast-0d7_KjU", "()J", "")]
		get {
			const string __id = "getApMenuItemBorderContrast-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	/// <summary>
	/// Reads a fresh value from Java on every access, with nothing cached on the managed side. A
	/// caller that reads it inside a loop crosses JNI on each iteration.
	/// </summary>
	public unsafe long Background {
		[Register ("getBackground-0d7_KjU", "()J", "")]
		get {
			const string __id = "getBackground-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	/// <summary>
	/// Background2 has its own Java getter and is not derived from Background. The same holds for
	/// Border2, Divider2, Divider3 and Skeleton2.
	/// </summary>
	public unsafe long Background2 {
		[Register ("getBackground2-0d7_KjU", "()J", "")]
		get {
			const string __id = "getBackground2-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long BetSlipBarPrimary {
		[Register ("getBetSlipBarPrimary-0d7_KjU", "()J", "")]
		get {
			const string __id = "getBetSlipBarPrimary-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long BetSlipBarSecondary {
		[Register ("getBetSlipBarSecondary-0d7_KjU", "()J", "")]
		get {
			const string __id = "getBetSlipBarSecondary-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long Boost {
		[Register ("getBoost-0d7_KjU", "()J", "")]
		get {
			const string __id = "getBoost-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long BoostDisabled {
		[Register ("getBoostDisabled-0d7_KjU", "()J", "")]
		get {
			const string __id = "getBoostDisabled-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long Border {
		[Register ("getBorder-0d7_KjU", "()J", "")]
		get {
			const string __id = "getBorder-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long Border2 {
		[Register ("getBorder2-0d7_KjU", "()J", "")]
		get {
			const string __id = "getBorder2-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	/// <summary>
	/// The C# property name does not choose the Java method; only the Register name and the id
	/// string do. Renaming the property alone leaves the call unchanged.
	/// </summary>
	public unsafe long Button {
		[Register ("getButton-0d7_KjU", "()J", "")]
		get {
			const string __id = "getButton-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long ButtonContrast {
		[Register ("getButtonContrast-0d7_KjU", "()J", "")]
		get {
			const string __id = "getButtonContrast-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long ButtonFilter {
		[Register ("getButtonFilter-0d7_KjU", "()J", "")]
		get {
			const string __id = "getButtonFilter-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long ButtonOnCard {
		[Register ("getButtonOnCard-0d7_KjU", "()J", "")]
		get {
			const string __id = "getButtonOnCard-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long ButtonSecondary {
		[Register ("getButtonSecondary-0d7_KjU", "()J", "")]
		get {
			const string __id = "getButtonSecondary-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long CardBackground {
		[Register ("getCardBackground-0d7_KjU", "()J", "")]
		get {
			const string __id = "getCardBackground-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long DashedLine {
		[Register ("getDashedLine-0d7_KjU", "()J", "")]
		get {
			const string __id = "getDashedLine-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	/// <summary>
	/// Nothing in this class ties a getter to a constructor slot. Divider returns whatever the Java
	/// getter getDivider returns.
	/// </summary>
	public unsafe long Divider {
		[Register ("getDivider-0d7_KjU", "()J", "")]
		get {
			const string __id = "getDivider-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long Divider2 {
		[Register ("getDivider2-0d7_KjU", "()J", "")]
		get {
			const string __id = "getDivider2-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long Divider3 {
		[Register ("getDivider3-0d7_KjU", "()J", "")]
		get {
			const string __id = "getDivider3-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long Drop {
		[Register ("getDrop-0d7_KjU", "()J", "")]
		get {
			const string __id = "getDrop-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long FavoriteButton {
		[Register ("getFavoriteButton-0d7_KjU", "()J", "")]
		get {
			const string __id = "getFavoriteButton-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long FavoriteButtonDisabled {
		[Register ("getFavoriteButtonDisabled-0d7_KjU", "()J", "")]
		get {
			const string __id = "getFavoriteButtonDisabled-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long Icon {
		[Register ("getIcon-0d7_KjU", "()J", "")]
		get {
			const string __id = "getIcon-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long IconAccountPage {
		[Register ("getIconAccountPage-0d7_KjU", "()J", "")]
		get {
			const string __id = "getIconAccountPage-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long IconGreen {
		[Register ("getIconGreen-0d7_KjU", "()J", "")]
		get {
			const string __id = "getIconGreen-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long IconInactive {
		[Register ("getIconInactive-0d7_KjU", "()J", "")]
		get {
			const string __id = "getIconInactive-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long IconOrange {
		[Register ("getIconOrange-0d7_KjU", "()J", "")]
		get {
			const string __id = "getIconOrange-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long IconYellow {
		[Register ("getIconYellow-0d7_KjU", "()J", "")]
		get {
			const string __id = "getIconYellow-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long InlinePromo {
		[Register ("getInlinePromo-0d7_KjU", "()J", "")]
		get {
			const string __id = "getInlinePromo-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long InlinePromoButton {
		[Register ("getInlinePromoButton-0d7_KjU", "()J", "")]
		get {
			const string __id = "getInlinePromoButton-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long InlinePromoIcon {
		[Register ("getInlinePromoIcon-0d7_KjU", "()J", "")]
		get {
			const string __id = "getInlinePromoIcon-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	/// <summary>
	/// Like every getter here, this one returns a raw long and applies no conversion or range
	/// check, so any 64-bit value from Java passes through.
	/// </summary>
	public unsafe long Jackpot {
		[Register ("getJackpot-0d7_KjU", "()J", "")]
		get {
			const string __id = "getJackpot-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long OddsButton {
		[Register ("getOddsButton-0d7_KjU", "()J", "")]
		get {
			const string __id = "getOddsButton-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long ParlayTrain {
		[Register ("getParlayTrain-0d7_KjU", "()J", "")]
		get {
			const string __id = "getParlayTrain-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long Possession {
		[Register ("getPossession-0d7_KjU", "()J", "")]
		get {
			const string __id = "getPossession-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long PrimaryButtonPressed {
		[Register ("getPrimaryButtonPressed-0d7_KjU", "()J", "")]
		get {
			const string __id = "getPrimaryButtonPressed-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long Search {
		[Register ("getSearch-0d7_KjU", "()J", "")]
		get {
			const string __id = "getSearch-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long SearchCursor {
		[Register ("getSearchCursor-0d7_KjU", "()J", "")]
		get {
			const string __id = "getSearchCursor-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long SecondaryButtonPressed {
		[Register ("getSecondaryButtonPressed-0d7_KjU", "()J", "")]
		get {
			const string __id = "getSecondaryButtonPressed-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long SegmentSelected {
		[Register ("getSegmentSelected-0d7_KjU", "()J", "")]
		get {
			const string __id = "getSegmentSelected-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long SelectedOddsButton {
		[Register ("getSelectedOddsButton-0d7_KjU", "()J", "")]
		get {
			const string __id = "getSelectedOddsButton-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long SelectionArrow {
		[Register ("getSelectionArrow-0d7_KjU", "()J", "")]
		get {
			const string __id = "getSelectionArrow-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	/// <summary>
	/// Skeleton1 and Skeleton2 are separate JNI calls. Reading both costs two crossings, each
	/// resolved once and then served from the _members cache.
	/// </summary>
	public unsafe long Skeleton1 {
		[Register ("getSkeleton1-0d7_KjU", "()J", "")]
		get {
			const string __id = "getSkeleton1-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long Skeleton2 {
		[Register ("getSkeleton2-0d7_KjU", "()J", "")]
		get {
			const string __id = "getSkeleton2-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long Spacer {
		[Register ("getSpacer-0d7_KjU", "()J", "")]
		get {
			const string __id = "getSpacer-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	public unsafe long ToastButton {
		[Register ("getToastButton-0d7_KjU", "()J", "")]
		get {
			const string __id = "getToastButton-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}
	}

	/// <summary>
	/// This is the last getter. A new Java getter is added by copying this block and changing the
	/// Register name and the id string together.
	/// </summary>
	public unsafe long ViewMore {
		[Register ("getViewMore-0d7_KjU", "()J", "")]
		get {
			const string __id = "getViewMore-0d7_KjU.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}}
	}
}

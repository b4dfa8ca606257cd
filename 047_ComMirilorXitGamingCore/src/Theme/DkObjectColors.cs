/*
 * Wraps a Java theme-colors object through JNI so managed code can build one from 52 long values
 * and read each value back. The public constructor packs the values, in the Java constructor's
 * parameter order, into a stack buffer and creates the Java instance. The protected constructor
 * instead adopts a Java reference that already exists. All state lives in the Java object: every
 * property getter makes a fresh nonvirtual JNI call, identified by a name-plus-signature string,
 * and returns the long it gets, with nothing kept on the managed side. The static _members table,
 * shared by all instances, resolves the class and those method IDs.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Kotlin.Jvm.Internal;

namespace Com.Mirilor.Xit.Gaming.Core.Theme {
	/// <summary>
	/// The Java class name here must match the one given to _members. DoNotGenerateAcw means no
	/// Java wrapper class is produced for this type, so the existing Java class is used as it is.
	/// </summary>
	[Register("com/mirilor/xit/gaming/core/theme/DkObjectColors", DoNotGenerateAcw = true)]
	public class DkObjectColors : Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle, resolved through the shared _members table, for other code in this
		/// assembly that needs the Java class directly.
		/// </summary>
		internal static new nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same static member table, so base-class JNI calls on
		/// an instance resolve against this Java class and not a generic one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold overrides return values held in _members, so the base class sees this
		/// type's Java class handle and managed type rather than its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override unsafe global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members, which is DkObjectColors itself even when
		/// the instance is of a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override unsafe global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this peer takes over
		/// the given reference, and no Java constructor runs.
		/// </summary>
		protected DkObjectColors (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// The Register signature lists 52 J (long) parameters and then the marker, and must stay
		/// identical to the strings passed to StartCreateInstance and FinishCreateInstance below.
		/// The base call starts with no handle so the body can create the Java object.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe DkObjectColors (long background, long background2, long divider, long divider2, long oddsButton, long selectedOddsButton, long active, long activeSecondary, long icon, long iconOrange, long iconGreen, long iconYellow, long iconInactive, long possession, long alert, long boost, long boostDisabled, long freeBet, long button, long primaryButtonPressed, long secondaryButtonPressed, long buttonSecondary, long viewMore, long parlayTrain, long skeleton1, long skeleton2, long spacer, long search, long searchCursor, long inlinePromo, long inlinePromoButton, long inlinePromoIcon, long favoriteButton, long favoriteButtonDisabled, long border, long border2, long buttonOnCard, long drop, long jackpot, long cardBackground, long selectionArrow, long dashedLine, long buttonContrast, long buttonFilter, long segmentSelected, long betSlipBarPrimary, long betSlipBarSecondary, long toastButton, long customButtonBorder, long bannerSuccess, long bannerWarn, long bannerError, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, such as when
			// construction began on the Java side; returning here keeps a second Java instance
			// from being made.
			if (this.Handle != global::System.IntPtr.Zero)
				return;

			try {
				// There are 53 slots: indexes 0 to 51 hold the colors and 52 holds the marker. The
				// order must follow the Java parameter list exactly. Every color is a long, so
				// swapping two entries still matches the signature and silently stores each value
				// under the other's getter; passing icon at 9 and iconOrange at 8 would make Icon
				// return the value meant for IconOrange.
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
				// The marker goes over as a JNI object reference. A null marker becomes
				// IntPtr.Zero, which Java receives as null; otherwise its existing handle is
				// passed.
				__args [52] = new JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Creates the Java object for this managed type from the arguments; the signature
				// string selects the one Java constructor with this exact parameter list.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
				// Takes ownership of the returned local reference before FinishCreateInstance
				// runs, so this peer already holds its handle when construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments; if either JNI step
				// throws, the exception leaves the constructor only after the finally block runs.
				_members.InstanceMethods.FinishCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker reachable until both JNI calls return, so its Java reference is
				// not released while the raw handle copied into slot 52 is still in use.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// One table per type, created when the type initializes. It looks up the Java class by
		/// name and resolves method IDs from their name-and-signature keys. class_ref,
		/// JniPeerMembers, both threshold properties and every getter go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/theme/DkObjectColors", typeof (DkObjectColors));

		/// <summary>
		/// Like every property below, Active is read-only and keeps no managed copy. Each read is a
		/// JNI call into the Java object, so reading it twice costs two calls. Its value can only
		/// be given through the constructor, where it is argument 6.
		/// </summary>
		public unsafe global::System.Int64 Active {
			// The text after the hyphen is part of the Java method name itself, so it has to
			// appear unchanged both here and in __id.
			[Register ("getActive-0d7_KjU", "()J", "")]
			get {
				// The key is the method name, a dot, then the JNI signature. Here ()J means no
				// arguments and a long result, and the lookup through _members uses this whole
				// string.
				const string __id = "getActive-0d7_KjU.()J";
				// Nonvirtual dispatch calls this Java class's own getter even when the Java object
				// is a subclass that overrides it. Null is passed because the method takes no
				// arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 ActiveSecondary {
			[Register ("getActiveSecondary-0d7_KjU", "()J", "")]
			get {
				const string __id = "getActiveSecondary-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 Alert {
			[Register ("getAlert-0d7_KjU", "()J", "")]
			get {
				const string __id = "getAlert-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Background is constructor argument 0 and Background2 is argument 1; they are separate
		/// Java getters, each returning only its own value.
		/// </summary>
		public unsafe global::System.Int64 Background {
			[Register ("getBackground-0d7_KjU", "()J", "")]
			get {
				const string __id = "getBackground-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 Background2 {
			[Register ("getBackground2-0d7_KjU", "()J", "")]
			get {
				const string __id = "getBackground2-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// BannerError reads the last color argument, index 51; BannerSuccess and BannerWarn are 49
		/// and 50.
		/// </summary>
		public unsafe global::System.Int64 BannerError {
			[Register ("getBannerError-0d7_KjU", "()J", "")]
			get {
				const string __id = "getBannerError-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 BannerSuccess {
			[Register ("getBannerSuccess-0d7_KjU", "()J", "")]
			get {
				const string __id = "getBannerSuccess-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 BannerWarn {
			[Register ("getBannerWarn-0d7_KjU", "()J", "")]
			get {
				const string __id = "getBannerWarn-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// BetSlipBarPrimary and BetSlipBarSecondary map to arguments 45 and 46.
		/// </summary>
		public unsafe global::System.Int64 BetSlipBarPrimary {
			[Register ("getBetSlipBarPrimary-0d7_KjU", "()J", "")]
			get {
				const string __id = "getBetSlipBarPrimary-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 BetSlipBarSecondary {
			[Register ("getBetSlipBarSecondary-0d7_KjU", "()J", "")]
			get {
				const string __id = "getBetSlipBarSecondary-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 Boost {
			[Register ("getBoost-0d7_KjU", "()J", "")]
			get {
				const string __id = "getBoost-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 BoostDisabled {
			[Register ("getBoostDisabled-0d7_KjU", "()J", "")]
			get {
				const string __id = "getBoostDisabled-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 Border {
			[Register ("getBorder-0d7_KjU", "()J", "")]
			get {
				const string __id = "getBorder-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 Border2 {
			[Register ("getBorder2-0d7_KjU", "()J", "")]
			get {
				const string __id = "getBorder2-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Button is argument 18, a different value from PrimaryButtonPressed (19),
		/// SecondaryButtonPressed (20) and ButtonSecondary (21).
		/// </summary>
		public unsafe global::System.Int64 Button {
			[Register ("getButton-0d7_KjU", "()J", "")]
			get {
				const string __id = "getButton-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 ButtonContrast {
			[Register ("getButtonContrast-0d7_KjU", "()J", "")]
			get {
				const string __id = "getButtonContrast-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 ButtonFilter {
			[Register ("getButtonFilter-0d7_KjU", "()J", "")]
			get {
				const string __id = "getButtonFilter-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 ButtonOnCard {
			[Register ("getButtonOnCard-0d7_KjU", "()J", "")]
			get {
				const string __id = "getButtonOnCard-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 ButtonSecondary {
			[Register ("getButtonSecondary-0d7_KjU", "()J", "")]
			get {
				const string __id = "getButtonSecondary-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 CardBackground {
			[Register ("getCardBackground-0d7_KjU", "()J", "")]
			get {
				const string __id = "getCardBackground-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// CustomButtonBorder is argument 48, the color just before the three banner values.
		/// </summary>
		public unsafe global::System.Int64 CustomButtonBorder {
			[Register ("getCustomButtonBorder-0d7_KjU", "()J", "")]
			get {
				const string __id = "getCustomButtonBorder-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 DashedLine {
			[Register ("getDashedLine-0d7_KjU", "()J", "")]
			get {
				const string __id = "getDashedLine-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Divider is argument 2 and Divider2 is argument 3.
		/// </summary>
		public unsafe global::System.Int64 Divider {
			[Register ("getDivider-0d7_KjU", "()J", "")]
			get {
				const string __id = "getDivider-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 Divider2 {
			[Register ("getDivider2-0d7_KjU", "()J", "")]
			get {
				const string __id = "getDivider2-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 Drop {
			[Register ("getDrop-0d7_KjU", "()J", "")]
			get {
				const string __id = "getDrop-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 FavoriteButton {
			[Register ("getFavoriteButton-0d7_KjU", "()J", "")]
			get {
				const string __id = "getFavoriteButton-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 FavoriteButtonDisabled {
			[Register ("getFavoriteButtonDisabled-0d7_KjU", "()J", "")]
			get {
				const string __id = "getFavoriteButtonDisabled-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 FreeBet {
			[Register ("getFreeBet-0d7_KjU", "()J", "")]
			get {
				const string __id = "getFreeBet-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Icon is argument 8; IconOrange, IconGreen, IconYellow and IconInactive follow it as 9 to
		/// 12.
		/// </summary>
		public unsafe global::System.Int64 Icon {
			[Register ("getIcon-0d7_KjU", "()J", "")]
			get {
				const string __id = "getIcon-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 IconGreen {
			[Register ("getIconGreen-0d7_KjU", "()J", "")]
			get {
				const string __id = "getIconGreen-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 IconInactive {
			[Register ("getIconInactive-0d7_KjU", "()J", "")]
			get {
				const string __id = "getIconInactive-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 IconOrange {
			[Register ("getIconOrange-0d7_KjU", "()J", "")]
			get {
				const string __id = "getIconOrange-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 IconYellow {
			[Register ("getIconYellow-0d7_KjU", "()J", "")]
			get {
				const string __id = "getIconYellow-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 InlinePromo {
			[Register ("getInlinePromo-0d7_KjU", "()J", "")]
			get {
				const string __id = "getInlinePromo-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 InlinePromoButton {
			[Register ("getInlinePromoButton-0d7_KjU", "()J", "")]
			get {
				const string __id = "getInlinePromoButton-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 InlinePromoIcon {
			[Register ("getInlinePromoIcon-0d7_KjU", "()J", "")]
			get {
				const string __id = "getInlinePromoIcon-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 Jackpot {
			[Register ("getJackpot-0d7_KjU", "()J", "")]
			get {
				const string __id = "getJackpot-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// OddsButton (argument 4) and SelectedOddsButton (5) are read by separate calls, so code
		/// comparing the two states makes two JNI round trips.
		/// </summary>
		public unsafe global::System.Int64 OddsButton {
			[Register ("getOddsButton-0d7_KjU", "()J", "")]
			get {
				const string __id = "getOddsButton-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 ParlayTrain {
			[Register ("getParlayTrain-0d7_KjU", "()J", "")]
			get {
				const string __id = "getParlayTrain-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 Possession {
			[Register ("getPossession-0d7_KjU", "()J", "")]
			get {
				const string __id = "getPossession-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 PrimaryButtonPressed {
			[Register ("getPrimaryButtonPressed-0d7_KjU", "()J", "")]
			get {
				const string __id = "getPrimaryButtonPressed-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 Search {
			[Register ("getSearch-0d7_KjU", "()J", "")]
			get {
				const string __id = "getSearch-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 SearchCursor {
			[Register ("getSearchCursor-0d7_KjU", "()J", "")]
			get {
				const string __id = "getSearchCursor-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 SecondaryButtonPressed {
			[Register ("getSecondaryButtonPressed-0d7_KjU", "()J", "")]
			get {
				const string __id = "getSecondaryButtonPressed-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 SegmentSelected {
			[Register ("getSegmentSelected-0d7_KjU", "()J", "")]
			get {
				const string __id = "getSegmentSelected-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 SelectedOddsButton {
			[Register ("getSelectedOddsButton-0d7_KjU", "()J", "")]
			get {
				const string __id = "getSelectedOddsButton-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 SelectionArrow {
			[Register ("getSelectionArrow-0d7_KjU", "()J", "")]
			get {
				const string __id = "getSelectionArrow-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Skeleton1 and Skeleton2 are arguments 24 and 25; the digits are part of the Java getter
		/// names.
		/// </summary>
		public unsafe global::System.Int64 Skeleton1 {
			[Register ("getSkeleton1-0d7_KjU", "()J", "")]
			get {
				const string __id = "getSkeleton1-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 Skeleton2 {
			[Register ("getSkeleton2-0d7_KjU", "()J", "")]
			get {
				const string __id = "getSkeleton2-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::System.Int64 Spacer {
			[Register ("getSpacer-0d7_KjU", "()J", "")]
			get {
				const string __id = "getSpacer-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// ToastButton is argument 47.
		/// </summary>
		public unsafe global::System.Int64 ToastButton {
			[Register ("getToastButton-0d7_KjU", "()J", "")]
			get {
				const string __id = "getToastButton-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// ViewMore is argument 22. The properties here run in alphabetical order, not constructor
		/// order, so match a getter to its parameter by the argument indexes above, not by its
		/// place in this list.
		/// </summary>
		public unsafe global::System.Int64 ViewMore {
			[Register ("getViewMore-0d7_KjU", "()J", "")]
			get {
				const string __id = "getViewMore-0d7_KjU.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
	}
}

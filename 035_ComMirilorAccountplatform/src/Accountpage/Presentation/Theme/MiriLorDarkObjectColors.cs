/*
 * Lets managed code create instances of a sealed Java subtype of DkObjectColors from 59 long
 * colour values. The constructor calls the base with an empty handle, then builds the Java object
 * itself. It packs a 60-slot argument block, starts the instance, binds the returned local
 * reference and finishes construction, all through its own static member table. No getters are
 * declared in this type. The overrides at the end point the base class at this type's own table
 * instead of DkObjectColors'.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme
{
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/theme/MiriLorDarkObjectColors", DoNotGenerateAcw=true)]
	public sealed partial class MiriLorDarkObjectColors : global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkObjectColors {
		/// <summary>
		/// Per-type JNI lookup table for this Java class; it is separate from the base class's
		/// table, so constructor lookups here resolve against MiriLorDarkObjectColors.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/theme/MiriLorDarkObjectColors", typeof (MiriLorDarkObjectColors));

		/// <summary>
		/// `new` hides any class_ref of the base type, so code in this type gets this Java class's
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Binds to an existing Java object; transfer decides whether the wrapper owns the JNI
		/// reference.
		/// </summary>
		internal MiriLorDarkObjectColors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The signature lists 59 J slots and then the marker; their order must match __args
		/// indices 0 to 58, and all slots are longs, so a reordering would swap colours without any
		/// error.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe MiriLorDarkObjectColors (long apBackground, long background, long background2, long divider, long divider2, long divider3, long oddsButton, long selectedOddsButton, long active, long activeSecondary, long icon, long iconAccountPage, long iconOrange, long iconGreen, long iconYellow, long iconInactive, long possession, long alert, long boost, long boostDisabled, long button, long primaryButtonPressed, long secondaryButtonPressed, long buttonSecondary, long viewMore, long parlayTrain, long skeleton1, long skeleton2, long spacer, long search, long searchCursor, long inlinePromo, long inlinePromoButton, long inlinePromoIcon, long favoriteButton, long favoriteButtonDisabled, long border, long border2, long buttonOnCard, long drop, long jackpot, long cardBackground, long selectionArrow, long dashedLine, long buttonContrast, long buttonFilter, long segmentSelected, long betSlipBarPrimary, long betSlipBarSecondary, long toastButton, long apBorderStroke, long apGreenContrast, long apComponentsContrast, long apMenuComponentsContrast, long apCrownBalanceContrast, long apMenuItemBorderContrast, long apMediumButton, long apIconBackground, long apLocationError, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the wrapper is bound to a Java object, so
			// creating another is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// 60 slots: indices 0 to 58 hold the longs in parameter order and index 59 holds
				// the marker handle; the block is only valid until the constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [60];
				__args [0] = new JniArgumentValue (apBackground);
				__args [1] = new JniArgumentValue (background);
				__args [2] = new JniArgumentValue (background2);
				__args [3] = new JniArgumentValue (divider);
				__args [4] = new JniArgumentValue (divider2);
				__args [5] = new JniArgumentValue (divider3);
				__args [6] = new JniArgumentValue (oddsButton);
				__args [7] = new JniArgumentValue (selectedOddsButton);
				__args [8] = new JniArgumentValue (active);
				__args [9] = new JniArgumentValue (activeSecondary);
				__args [10] = new JniArgumentValue (icon);
				__args [11] = new JniArgumentValue (iconAccountPage);
				__args [12] = new JniArgumentValue (iconOrange);
				__args [13] = new JniArgumentValue (iconGreen);
				__args [14] = new JniArgumentValue (iconYellow);
				__args [15] = new JniArgumentValue (iconInactive);
				__args [16] = new JniArgumentValue (possession);
				__args [17] = new JniArgumentValue (alert);
				__args [18] = new JniArgumentValue (boost);
				__args [19] = new JniArgumentValue (boostDisabled);
				__args [20] = new JniArgumentValue (button);
				__args [21] = new JniArgumentValue (primaryButtonPressed);
				__args [22] = new JniArgumentValue (secondaryButtonPressed);
				__args [23] = new JniArgumentValue (buttonSecondary);
				__args [24] = new JniArgumentValue (viewMore);
				__args [25] = new JniArgumentValue (parlayTrain);
				__args [26] = new JniArgumentValue (skeleton1);
				__args [27] = new JniArgumentValue (skeleton2);
				__args [28] = new JniArgumentValue (spacer);
				__args [29] = new JniArgumentValue (search);
				__args [30] = new JniArgumentValue (searchCursor);
				__args [31] = new JniArgumentValue (inlinePromo);
				__args [32] = new JniArgumentValue (inlinePromoButton);
				__args [33] = new JniArgumentValue (inlinePromoIcon);
				__args [34] = new JniArgumentValue (favoriteButton);
				__args [35] = new JniArgumentValue (favoriteButtonDisabled);
				__args [36] = new JniArgumentValue (border);
				__args [37] = new JniArgumentValue (border2);
				__args [38] = new JniArgumentValue (buttonOnCard);
				__args [39] = new JniArgumentValue (drop);
				__args [40] = new JniArgumentValue (jackpot);
				__args [41] = new JniArgumentValue (cardBackground);
				__args [42] = new JniArgumentValue (selectionArrow);
				__args [43] = new JniArgumentValue (dashedLine);
				__args [44] = new JniArgumentValue (buttonContrast);
				__args [45] = new JniArgumentValue (buttonFilter);
				__args [46] = new JniArgumentValue (segmentSelected);
				__args [47] = new JniArgumentValue (betSlipBarPrimary);
				__args [48] = new JniArgumentValue (betSlipBarSecondary);
				__args [49] = new JniArgumentValue (toastButton);
				__args [50] = new JniArgumentValue (apBorderStroke);
				__args [51] = new JniArgumentValue (apGreenContrast);
				__args [52] = new JniArgumentValue (apComponentsContrast);
				__args [53] = new JniArgumentValue (apMenuComponentsContrast);
				__args [54] = new JniArgumentValue (apCrownBalanceContrast);
				__args [55] = new JniArgumentValue (apMenuItemBorderContrast);
				__args [56] = new JniArgumentValue (apMediumButton);
				__args [57] = new JniArgumentValue (apIconBackground);
				__args [58] = new JniArgumentValue (apLocationError);
				// A null marker goes to Java as a null reference (IntPtr.Zero).
				__args [59] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// The class is sealed, so GetType() is always MiriLorDarkObjectColors here.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
				// Takes ownership of the local reference before FinishCreateInstance runs against
				// this wrapper's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The signature string must be identical to the one given to StartCreateInstance
				// above, since both calls look up the same constructor.
				_members.InstanceMethods.FinishCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper alive until both JNI calls have used the handle copied
				// into index 59.
				GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Returns this type's table so base-class code works against this Java class rather than
		/// DkObjectColors.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class to the base class as the boundary for its method
		/// dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that pairs with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}

/*
 * Binds a group of Kotlin theme classes so managed code can build colour sets and palettes and
 * read the brand theme. The two text-colour classes take 28 long slots each, the object-colour
 * class takes 52, and the palette joins one object set with one text set. ThemeKt exposes one
 * static getter for the theme, and ShapeKt carries only the peer plumbing. Each class keeps a
 * static _members table keyed by its Java class name and a handle constructor for wrapping
 * existing Java objects. The public constructors create the Java object through
 * StartCreateInstance, SetHandle and FinishCreateInstance, in that order.
 */
namespace Com.Mirilor.Xit.Gaming.Core.Theme {

	/// <doc-from>com/mirilor/xit/gaming/core/theme/MiriLorDarkTextColors</doc-from>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/theme/MiriLorDarkTextColors", DoNotGenerateAcw=true)]
	public sealed partial class MiriLorDarkTextColors : global::Com.Mirilor.Xit.Gaming.Core.Theme.DkTextColors {
		/// <summary>
		/// JNI class handle held by the static _members table and shared by every instance of this
		/// type.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Get the JniPeerMembers associated with this instance</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the one static table, so all instances resolve their method IDs from the
			// same place.
			get {
				return _members;
			}
		}

		/// <summary>The runtime type of the Java type underlying this instance</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members, so together they always
			// name this exact class and its managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper now owns the reference.
		/// </summary>
		internal MiriLorDarkTextColors (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each 'J' in the signature is a JNI long, so the parameter list must keep the same count
		/// and order as the Java constructor for the signature to match.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(JJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe MiriLorDarkTextColors (long @default, long activeDefault, long tabActive, long tabInactive, long button, long buttonSecondary, long buttonSelected, long buttonDisabled, long inactiveDefault, long activeSecondary, long display, long label, long score, long scoreSecondary, long brand, long live, long odds, long oddsButtonSelected, long oddsButtonDisabled, long oddsButtonLocked, long searchPlaceholder, long inlinePromo, long inlinePromoButton, long countdown, long tag, long legal, long trending, long at, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, and building
			// a second one would orphan it.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// 29 slots: indexes 0 to 27 hold the colour longs in parameter order, and index 28
				// holds the marker. The count has to match the signature string.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [29];
				// Longs are passed by value as JNI arguments, so none of these slots holds a
				// reference that needs releasing or keeping alive.
				__args [0] = new global::Java.Interop.JniArgumentValue (@default);
				__args [1] = new global::Java.Interop.JniArgumentValue (activeDefault);
				__args [2] = new global::Java.Interop.JniArgumentValue (tabActive);
				__args [3] = new global::Java.Interop.JniArgumentValue (tabInactive);
				__args [4] = new global::Java.Interop.JniArgumentValue (button);
				__args [5] = new global::Java.Interop.JniArgumentValue (buttonSecondary);
				__args [6] = new global::Java.Interop.JniArgumentValue (buttonSelected);
				__args [7] = new global::Java.Interop.JniArgumentValue (buttonDisabled);
				__args [8] = new global::Java.Interop.JniArgumentValue (inactiveDefault);
				__args [9] = new global::Java.Interop.JniArgumentValue (activeSecondary);
				__args [10] = new global::Java.Interop.JniArgumentValue (display);
				__args [11] = new global::Java.Interop.JniArgumentValue (label);
				__args [12] = new global::Java.Interop.JniArgumentValue (score);
				__args [13] = new global::Java.Interop.JniArgumentValue (scoreSecondary);
				__args [14] = new global::Java.Interop.JniArgumentValue (brand);
				__args [15] = new global::Java.Interop.JniArgumentValue (live);
				__args [16] = new global::Java.Interop.JniArgumentValue (odds);
				__args [17] = new global::Java.Interop.JniArgumentValue (oddsButtonSelected);
				__args [18] = new global::Java.Interop.JniArgumentValue (oddsButtonDisabled);
				__args [19] = new global::Java.Interop.JniArgumentValue (oddsButtonLocked);
				__args [20] = new global::Java.Interop.JniArgumentValue (searchPlaceholder);
				__args [21] = new global::Java.Interop.JniArgumentValue (inlinePromo);
				__args [22] = new global::Java.Interop.JniArgumentValue (inlinePromoButton);
				__args [23] = new global::Java.Interop.JniArgumentValue (countdown);
				__args [24] = new global::Java.Interop.JniArgumentValue (tag);
				__args [25] = new global::Java.Interop.JniArgumentValue (legal);
				__args [26] = new global::Java.Interop.JniArgumentValue (trending);
				__args [27] = new global::Java.Interop.JniArgumentValue (at);
				// A null marker is sent as a zero handle, which Java receives as null.
				__args [28] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Passing the runtime type lets the runtime pick the matching Java class when a
				// managed subclass is being built.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
				// The wrapper takes over the new local reference here, before the Java constructor
				// runs in the next step.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Only the marker has a managed wrapper whose handle is in use, so it is the only
				// argument kept alive through the calls.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type; the class_ref, JniPeerMembers and
		/// threshold members above all read from this one table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/core/theme/MiriLorDarkTextColors", typeof (global::Com.Mirilor.Xit.Gaming.Core.Theme.MiriLorDarkTextColors));

	}
	
	/// <doc-from>com/mirilor/xit/gaming/core/theme/MiriLorLightObjectColors</doc-from>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/theme/MiriLorLightObjectColors", DoNotGenerateAcw=true)]
	public sealed partial class MiriLorLightObjectColors : global::Com.Mirilor.Xit.Gaming.Core.Theme.DkObjectColors {
		/// <summary>
		/// Same peer plumbing as MiriLorDarkTextColors, but bound under DkObjectColors.
		/// </summary>
		internal static new nint class_ref {
			// Handle of the object-colour Java class, not of the text-colour classes, since each
			// class has its own _members table.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Get the JniPeerMembers associated with this instance</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>The runtime type of the Java type underlying this instance</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the runtime uses it when a DkObjectColors reference
		/// coming back from Java is of this class.
		/// </summary>
		internal MiriLorLightObjectColors (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// 52 long slots followed by the marker; each parameter's position matches one 'J' in the
		/// signature, so adding a colour means changing the signature, the parameter list and the
		/// argument indexes together.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe MiriLorLightObjectColors (long background, long background2, long divider, long divider2, long oddsButton, long selectedOddsButton, long active, long activeSecondary, long icon, long iconOrange, long iconGreen, long iconYellow, long iconInactive, long possession, long alert, long boost, long boostDisabled, long freeBet, long button, long primaryButtonPressed, long secondaryButtonPressed, long buttonSecondary, long viewMore, long parlayTrain, long skeleton1, long skeleton2, long spacer, long search, long searchCursor, long inlinePromo, long inlinePromoButton, long inlinePromoIcon, long border, long border2, long favoriteButton, long favoriteButtonDisabled, long buttonOnCard, long drop, long jackpot, long cardBackground, long selectionArrow, long dashedLine, long buttonContrast, long buttonFilter, long segmentSelected, long betSlipBarPrimary, long betSlipBarSecondary, long toastButton, long customButtonBorder, long bannerSuccess, long bannerWarn, long bannerError, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer, so no second
			// instance is made.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// 53 slots: indexes 0 to 51 hold the colours, so bannerError is at 51, and index
				// 52 holds the marker.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [53];
				__args [0] = new global::Java.Interop.JniArgumentValue (background);
				__args [1] = new global::Java.Interop.JniArgumentValue (background2);
				__args [2] = new global::Java.Interop.JniArgumentValue (divider);
				__args [3] = new global::Java.Interop.JniArgumentValue (divider2);
				__args [4] = new global::Java.Interop.JniArgumentValue (oddsButton);
				__args [5] = new global::Java.Interop.JniArgumentValue (selectedOddsButton);
				__args [6] = new global::Java.Interop.JniArgumentValue (active);
				__args [7] = new global::Java.Interop.JniArgumentValue (activeSecondary);
				__args [8] = new global::Java.Interop.JniArgumentValue (icon);
				__args [9] = new global::Java.Interop.JniArgumentValue (iconOrange);
				__args [10] = new global::Java.Interop.JniArgumentValue (iconGreen);
				__args [11] = new global::Java.Interop.JniArgumentValue (iconYellow);
				__args [12] = new global::Java.Interop.JniArgumentValue (iconInactive);
				__args [13] = new global::Java.Interop.JniArgumentValue (possession);
				__args [14] = new global::Java.Interop.JniArgumentValue (alert);
				__args [15] = new global::Java.Interop.JniArgumentValue (boost);
				__args [16] = new global::Java.Interop.JniArgumentValue (boostDisabled);
				__args [17] = new global::Java.Interop.JniArgumentValue (freeBet);
				__args [18] = new global::Java.Interop.JniArgumentValue (button);
				__args [19] = new global::Java.Interop.JniArgumentValue (primaryButtonPressed);
				__args [20] = new global::Java.Interop.JniArgumentValue (secondaryButtonPressed);
				__args [21] = new global::Java.Interop.JniArgumentValue (buttonSecondary);
				__args [22] = new global::Java.Interop.JniArgumentValue (viewMore);
				__args [23] = new global::Java.Interop.JniArgumentValue (parlayTrain);
				__args [24] = new global::Java.Interop.JniArgumentValue (skeleton1);
				__args [25] = new global::Java.Interop.JniArgumentValue (skeleton2);
				__args [26] = new global::Java.Interop.JniArgumentValue (spacer);
				__args [27] = new global::Java.Interop.JniArgumentValue (search);
				__args [28] = new global::Java.Interop.JniArgumentValue (searchCursor);
				__args [29] = new global::Java.Interop.JniArgumentValue (inlinePromo);
				__args [30] = new global::Java.Interop.JniArgumentValue (inlinePromoButton);
				__args [31] = new global::Java.Interop.JniArgumentValue (inlinePromoIcon);
				__args [32] = new global::Java.Interop.JniArgumentValue (border);
				__args [33] = new global::Java.Interop.JniArgumentValue (border2);
				__args [34] = new global::Java.Interop.JniArgumentValue (favoriteButton);
				__args [35] = new global::Java.Interop.JniArgumentValue (favoriteButtonDisabled);
				__args [36] = new global::Java.Interop.JniArgumentValue (buttonOnCard);
				__args [37] = new global::Java.Interop.JniArgumentValue (drop);
				__args [38] = new global::Java.Interop.JniArgumentValue (jackpot);
				__args [39] = new global::Java.Interop.JniArgumentValue (cardBackground);
				__args [40] = new global::Java.Interop.JniArgumentValue (selectionArrow);
				__args [41] = new global::Java.Interop.JniArgumentValue (dashedLine);
				__args [42] = new global::Java.Interop.JniArgumentValue (buttonContrast);
				__args [43] = new global::Java.Interop.JniArgumentValue (buttonFilter);
				__args [44] = new global::Java.Interop.JniArgumentValue (segmentSelected);
				__args [45] = new global::Java.Interop.JniArgumentValue (betSlipBarPrimary);
				__args [46] = new global::Java.Interop.JniArgumentValue (betSlipBarSecondary);
				__args [47] = new global::Java.Interop.JniArgumentValue (toastButton);
				__args [48] = new global::Java.Interop.JniArgumentValue (customButtonBorder);
				__args [49] = new global::Java.Interop.JniArgumentValue (bannerSuccess);
				__args [50] = new global::Java.Interop.JniArgumentValue (bannerWarn);
				__args [51] = new global::Java.Interop.JniArgumentValue (bannerError);
				// The last slot is the marker, sent as a zero handle when null.
				__args [52] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Creates the Java object for the runtime type without running its constructor
				// yet; that happens in FinishCreateInstance below.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper reachable until the JNI calls have used its handle; the
				// longs need no such care.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Static binding for this class, created once and shared by every instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/core/theme/MiriLorLightObjectColors", typeof (global::Com.Mirilor.Xit.Gaming.Core.Theme.MiriLorLightObjectColors));

	}
	
	/// <doc-from>com/mirilor/xit/gaming/core/theme/MiriLorLightPalette</doc-from>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/theme/MiriLorLightPalette", DoNotGenerateAcw=true)]
	public partial class MiriLorLightPalette : global::Com.Mirilor.Xit.Gaming.Core.Theme.DkColors {
		/// <summary>
		/// Class handle for the palette type; unlike the colour classes this type is not sealed,
		/// but the handle still names this Java class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Get the JniPeerMembers associated with this instance</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>The runtime type of the Java type underlying this instance</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected rather than internal because the class is not sealed, so subclasses can pass
		/// an existing Java reference through to the base wrapper.
		/// </summary>
		protected MiriLorLightPalette (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Parameterless Java constructor, matched by the "()V" signature.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MiriLorLightPalette () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// An already-attached Java object means there is nothing left to create.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// No argument buffer and no try/finally are needed here, since there are no arguments
			// to pass or keep alive.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object created above; SetHandle has to come first
			// so this call has a handle to work on.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Combines one object set and one text set. Any DkObjectColors or DkTextColors is
		/// accepted, e.g. MiriLorLightObjectColors with MiriLorLightTextColors.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/core/theme/DkObjectColors;Lcom/mirilor/xit/gaming/core/theme/DkTextColors;)V", "")]
		public unsafe MiriLorLightPalette (global::Com.Mirilor.Xit.Gaming.Core.Theme.DkObjectColors? objects, global::Com.Mirilor.Xit.Gaming.Core.Theme.DkTextColors? text) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this peer already has a Java object.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null colour set is sent as a zero handle, so the Java constructor receives
				// null for it.
				__args [0] = new global::Java.Interop.JniArgumentValue ((objects == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) objects).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((text == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
				// Arguments must stay in objects-then-text order to match the signature, which
				// lists DkObjectColors before DkTextColors.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/core/theme/DkObjectColors;Lcom/mirilor/xit/gaming/core/theme/DkTextColors;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/core/theme/DkObjectColors;Lcom/mirilor/xit/gaming/core/theme/DkTextColors;)V", this, __args);
			} finally {
				// Both managed wrappers stay reachable until the JNI calls finish, so their
				// handles cannot be released while Java is reading them.
				global::System.GC.KeepAlive (objects);
				global::System.GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// Static binding for the palette class, shared by every instance and by any managed
		/// subclass.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/core/theme/MiriLorLightPalette", typeof (global::Com.Mirilor.Xit.Gaming.Core.Theme.MiriLorLightPalette));

	}
	
	/// <doc-from>com/mirilor/xit/gaming/core/theme/MiriLorLightTextColors</doc-from>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/theme/MiriLorLightTextColors", DoNotGenerateAcw=true)]
	public sealed partial class MiriLorLightTextColors : global::Com.Mirilor.Xit.Gaming.Core.Theme.DkTextColors {
		/// <summary>
		/// Same plumbing as MiriLorDarkTextColors. Both classes share one constructor signature,
		/// so a change to the colour list must be made to both.
		/// </summary>
		internal static new nint class_ref {
			// Class handle for the light text-colour class, read from its own _members table.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Get the JniPeerMembers associated with this instance</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>The runtime type of the Java type underlying this instance</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object for the runtime when a DkTextColors reference of this
		/// class comes back from Java.
		/// </summary>
		internal MiriLorLightTextColors (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// 28 'J' colour slots then the marker, in the same order as MiriLorDarkTextColors.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(JJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe MiriLorLightTextColors (long @default, long activeDefault, long tabActive, long tabInactive, long button, long buttonSecondary, long buttonSelected, long buttonDisabled, long inactiveDefault, long activeSecondary, long display, long label, long score, long scoreSecondary, long brand, long live, long odds, long oddsButtonSelected, long oddsButtonDisabled, long oddsButtonLocked, long searchPlaceholder, long inlinePromo, long inlinePromoButton, long countdown, long tag, long legal, long trending, long at, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Same layout as the dark class: indexes 0 to 27 for colours, 28 for the marker.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [29];
				__args [0] = new global::Java.Interop.JniArgumentValue (@default);
				__args [1] = new global::Java.Interop.JniArgumentValue (activeDefault);
				__args [2] = new global::Java.Interop.JniArgumentValue (tabActive);
				__args [3] = new global::Java.Interop.JniArgumentValue (tabInactive);
				__args [4] = new global::Java.Interop.JniArgumentValue (button);
				__args [5] = new global::Java.Interop.JniArgumentValue (buttonSecondary);
				__args [6] = new global::Java.Interop.JniArgumentValue (buttonSelected);
				__args [7] = new global::Java.Interop.JniArgumentValue (buttonDisabled);
				__args [8] = new global::Java.Interop.JniArgumentValue (inactiveDefault);
				__args [9] = new global::Java.Interop.JniArgumentValue (activeSecondary);
				__args [10] = new global::Java.Interop.JniArgumentValue (display);
				__args [11] = new global::Java.Interop.JniArgumentValue (label);
				__args [12] = new global::Java.Interop.JniArgumentValue (score);
				__args [13] = new global::Java.Interop.JniArgumentValue (scoreSecondary);
				__args [14] = new global::Java.Interop.JniArgumentValue (brand);
				__args [15] = new global::Java.Interop.JniArgumentValue (live);
				__args [16] = new global::Java.Interop.JniArgumentValue (odds);
				__args [17] = new global::Java.Interop.JniArgumentValue (oddsButtonSelected);
				__args [18] = new global::Java.Interop.JniArgumentValue (oddsButtonDisabled);
				__args [19] = new global::Java.Interop.JniArgumentValue (oddsButtonLocked);
				__args [20] = new global::Java.Interop.JniArgumentValue (searchPlaceholder);
				__args [21] = new global::Java.Interop.JniArgumentValue (inlinePromo);
				__args [22] = new global::Java.Interop.JniArgumentValue (inlinePromoButton);
				__args [23] = new global::Java.Interop.JniArgumentValue (countdown);
				__args [24] = new global::Java.Interop.JniArgumentValue (tag);
				__args [25] = new global::Java.Interop.JniArgumentValue (legal);
				__args [26] = new global::Java.Interop.JniArgumentValue (trending);
				__args [27] = new global::Java.Interop.JniArgumentValue (at);
				// The marker is the only reference-typed slot, and it is sent as a zero handle
				// when null.
				__args [28] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
				// The wrapper owns the new local reference from this point on.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JJJJJJJJJJJJJJJJJJJJJJJJJJJJLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Only the marker's wrapper needs keeping alive; the colour longs are plain
				// values.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Static binding for the light text-colour class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/core/theme/MiriLorLightTextColors", typeof (global::Com.Mirilor.Xit.Gaming.Core.Theme.MiriLorLightTextColors));

	}
	
	/// <doc-from>com/mirilor/xit/gaming/core/theme/ShapeKt</doc-from>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/theme/ShapeKt", DoNotGenerateAcw=true)]
	public sealed partial class ShapeKt : global::Java.Lang.Object {
		/// <summary>
		/// Class handle for ShapeKt, taken from its static table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Get the JniPeerMembers associated with this instance</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>The runtime type of the Java type underlying this instance</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, and it is internal, so code outside this assembly cannot
		/// create a ShapeKt and gets instances only by wrapping Java references.
		/// </summary>
		internal ShapeKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static binding for ShapeKt; no methods are resolved through it here beyond the peer
		/// members.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/core/theme/ShapeKt", typeof (global::Com.Mirilor.Xit.Gaming.Core.Theme.ShapeKt));

	}
	
	/// <doc-from>com/mirilor/xit/gaming/core/theme/ThemeKt</doc-from>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/theme/ThemeKt", DoNotGenerateAcw=true)]
	public sealed partial class ThemeKt : global::Java.Lang.Object {
		/// <summary>
		/// Class handle for ThemeKt, also used by the static call below through _members.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Get the JniPeerMembers associated with this instance</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>The runtime type of the Java type underlying this instance</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal handle constructor only: ThemeKt is reached through its static member, not by
		/// creating instances.
		/// </summary>
		internal ThemeKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static property, so it needs no instance; each read goes to Java through the getter
		/// below.
		/// </summary>
		public static unsafe global::Com.Mirilor.Xit.Gaming.Core.Theme.BrandTheme MiriLorTheme {
			[global::Android.Runtime.Register ("getMiriLorTheme", "()Lcom/mirilor/xit/gaming/core/theme/BrandTheme;", "")]
			get {
				const string __id = "getMiriLorTheme.()Lcom/mirilor/xit/gaming/core/theme/BrandTheme;";
				// Static call with no arguments; each read makes a fresh JNI call instead of
				// caching the theme.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject wraps the returned local reference and takes ownership of it, so the
				// caller does not release it.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Theme.BrandTheme> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef) !;
			}
		}

		/// <summary>
		/// Static binding for ThemeKt; the theme getter resolves its method through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/core/theme/ThemeKt", typeof (global::Com.Mirilor.Xit.Gaming.Core.Theme.ThemeKt));

	}
}

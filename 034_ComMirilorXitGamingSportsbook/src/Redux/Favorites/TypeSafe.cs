///This file is auto-generated. Any changes will be lost when the bindings are re-generated.
#pragma warning disable CS0108
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS8669
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Sportsbook.Model;
using Java.Interop;


namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']"
    [global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState", DoNotGenerateAcw=true)]
    public sealed unsafe class FavoritesState : global::Java.Lang.Object {

		/// <summary>
		/// class_ref returns the raw JNI class reference for the Java FavoritesState class, read
		/// from the shared _members cache. The "new" modifier hides the inherited member of the
		/// same name, so code in this type's scope gets this class rather than java.lang.Object.
		/// The reference is owned by _members, so callers must never delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object and the interop runtime this class's member cache, so
		/// lookups made on behalf of this peer resolve against the FavoritesState class. The two
		/// attributes hide the member from IntelliSense and the debugger view because it is interop
		/// plumbing, not favorites data.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;  }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType describe where this binding sits in the hierarchy: the
		/// Java class and the managed type that _members was built for. The base Java.Lang.Object
		/// compares them with the runtime type of an instance when it has to choose between a
		/// direct call on the bound class and a virtual call that reaches an override.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the managed type registered with _members, here typeof(FavoritesState). It pairs
		/// with ThresholdClass, so the two always describe the same class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// One member cache per class, shared by every instance and thread and created once in the
		/// static initializer. It is keyed by the JNI type name and the managed type. Every call
		/// below passes a "name.signature" string to it, and it resolves and caches the matching
		/// method or field ID. A key that does not match the Java class exactly fails only at
		/// runtime, when the call is first made, with a Java missing-member error.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState", typeof (FavoritesState));

		/// <summary>
		/// Activation constructor. The runtime uses it to wrap a FavoritesState that already exists
		/// in Java, such as the one returned by Copy or by a getter, and no Java constructor runs.
		/// transfer says who owns javaReference: with TransferLocalRef the peer takes over and
		/// releases the local reference; with DoNotTransfer the caller keeps it.
		/// </summary>
		internal FavoritesState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// No-argument Java constructor "()V". The base call starts with a zero handle and
		/// DoNotTransfer, so no Java object exists until the body creates one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public FavoritesState () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means the peer is being attached to a Java object
			// that already exists. Running the creation steps again would make a second, orphaned
			// Java object, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Creation takes three steps in a fixed order. StartCreateInstance yields a local
			// reference to the new object. SetHandle with TransferLocalRef makes this peer own
			// that reference and frees the local one. FinishCreateInstance then completes
			// construction with the same signature. Because the handle is bound before the last
			// step, any callback into managed code during construction already finds this peer.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Full constructor. The twelve C# parameters map one to one, in order, onto the JNI
		/// signature: two Stage values, a Flow, a java.util.List, four ListState values, a
		/// PopupType and three booleans (ZZZ). If a parameter is reordered or retyped without
		/// updating the signature string, handles land in the wrong Java slots, and the compiler
		/// cannot detect it.
		/// </summary>
		[Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;ZZZ)V", "")]
		public unsafe FavoritesState (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage currentStage, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage nextStage, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Flow flow, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem?>? selectedItems, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState userFavorites, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState teams, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState leagues, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState players, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType? activePopup, bool isSavingFavorites, bool isHubEditMode, bool canExitStage) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early exit as the no-argument constructor, for a peer that already wraps a
			// Java object.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Converts selectedItems into a local reference to a Java list before the try block,
			// so the finally block below can release it. The element type ListItem is what Java
			// expects inside the list.
			var native_selectedItems = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem>.ToLocalJniHandle (selectedItems);
			try {
				// Twelve argument slots are allocated on the stack, one per signature entry, and
				// they vanish when the method returns, so they need no freeing. Slot k holds the
				// k-th parameter: 0 currentStage, 1 nextStage, 2 flow, 3 the converted list, 4 to
				// 7 the four ListState values, 8 activePopup, 9 to 11 the booleans.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				// Each object argument passes the JNI handle of its managed peer, or IntPtr.Zero
				// when the C# argument is null, which Java receives as null. No managed null check
				// is made. Whether Java accepts null for a given slot is decided by the Java
				// constructor, and a refusal comes back as a Java exception.
				__args [0] = new JniArgumentValue (currentStage == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentStage).Handle);
				__args [1] = new JniArgumentValue (nextStage == null ? IntPtr.Zero : ((global::Java.Lang.Object) nextStage).Handle);
				__args [2] = new JniArgumentValue (flow == null ? IntPtr.Zero : ((global::Java.Lang.Object) flow).Handle);
				// Slot 3 takes the list reference made above rather than a peer handle, because an
				// IList is not a Java object until it is converted.
				__args [3] = new JniArgumentValue (native_selectedItems);
				__args [4] = new JniArgumentValue (userFavorites == null ? IntPtr.Zero : ((global::Java.Lang.Object) userFavorites).Handle);
				__args [5] = new JniArgumentValue (teams == null ? IntPtr.Zero : ((global::Java.Lang.Object) teams).Handle);
				__args [6] = new JniArgumentValue (leagues == null ? IntPtr.Zero : ((global::Java.Lang.Object) leagues).Handle);
				__args [7] = new JniArgumentValue (players == null ? IntPtr.Zero : ((global::Java.Lang.Object) players).Handle);
				__args [8] = new JniArgumentValue (activePopup == null ? IntPtr.Zero : ((global::Java.Lang.Object) activePopup).Handle);
				// The three flags are passed by value as JNI booleans. No reference is created for
				// them, which is why they get neither DeleteLocalRef nor KeepAlive below.
				__args [9] = new JniArgumentValue (isSavingFavorites);
				__args [10] = new JniArgumentValue (isHubEditMode);
				__args [11] = new JniArgumentValue (canExitStage);
				// The constructor key is the bare signature, without a method name, and it must be
				// identical in StartCreateInstance and FinishCreateInstance so that _members
				// resolves the same constructor both times.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;ZZZ)V", this.GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;ZZZ)V", this, __args);
			} finally {
				// The list reference was created by this constructor, so the constructor must
				// release it, and the finally block does so even when the Java constructor throws.
				// Local references left behind in a long loop could exhaust the JNI local
				// reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectedItems);
				
				// KeepAlive keeps each managed argument reachable until the Java call has
				// returned. Its handle was copied into __args as a plain IntPtr, so without this
				// the GC could finalize the peer after its last managed use. The Java reference
				// could then be released while Java was still reading it.
				global::System.GC.KeepAlive (currentStage);
				global::System.GC.KeepAlive (nextStage);
				global::System.GC.KeepAlive (flow);
				global::System.GC.KeepAlive (selectedItems);
				global::System.GC.KeepAlive (userFavorites);
				global::System.GC.KeepAlive (teams);
				global::System.GC.KeepAlive (leagues);
				global::System.GC.KeepAlive (players);
				global::System.GC.KeepAlive (activePopup);
			}
		}

		/// <summary>
		/// ActivePopup is the ninth constructor value. Like every property of FavoritesState it is
		/// read-only: the getter calls the matching Java getter and wraps the result. To get a
		/// changed state, build a new one with Copy or a constructor.
		/// </summary>
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType? ActivePopup {
			[Register ("getActivePopup", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;", "")]
			get {
				const string __id = "getActivePopup.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;";

				// The call is nonvirtual and targets exactly FavoritesState.getActivePopup.
				// Passing null for the argument pointer matches the empty parameter list "()" in
				// the key.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject turns the returned local reference into a PopupType peer and, because
				// of TransferLocalRef, takes over the release of that reference. The nullable
				// return type allows for Java returning null when no popup is set.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CanExitStage is the twelfth constructor value, the same one Component12 returns. A Java
		/// boolean comes back as a C# bool with no reference to wrap or release.
		/// </summary>
		public bool CanExitStage {
			[Register ("getCanExitStage", "()Z", "")]
			get {
				const string __id = "getCanExitStage.()Z";

				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// CurrentStage is the first constructor value. Each read is a separate JNI call, so code
		/// that tests the stage several times in a row can store it in a local variable first.
		/// </summary>
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage? CurrentStage {
			[Register ("getCurrentStage", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;", "")]
			get {
				const string __id = "getCurrentStage.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java getter is named isHubEditMode, following the JavaBeans "is" prefix for
		/// booleans, whereas getCanExitStage uses "get". The key string must keep the exact Java
		/// name or the lookup fails at first use. This is the eleventh constructor value.
		/// </summary>
		public bool IsHubEditMode {
			[Register ("isHubEditMode", "()Z", "")]
			get {
				const string __id = "isHubEditMode.()Z";

				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// IsSavingFavorites is the tenth constructor value and the first of the three trailing
		/// booleans in the signature. Each read costs one JNI call.
		/// </summary>
		public bool IsSavingFavorites {
			[Register ("isSavingFavorites", "()Z", "")]
			get {
				const string __id = "isSavingFavorites.()Z";

				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Leagues, Players, Teams and UserFavorites all have type ListState, so only the Java
		/// getter name tells them apart. In the constructor they are positions 7, 8, 6 and 5, which
		/// is where mix-ups happen if arguments are passed positionally.
		/// </summary>
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState? Leagues {
			[Register ("getLeagues", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;", "")]
			get {
				const string __id = "getLeagues.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;";

				// The same nonvirtual, argument-free call pattern as the other getters, with the
				// result wrapped as a ListState peer.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NextStage is the second constructor value. It shares the Stage type with CurrentStage,
		/// so swapping the first two arguments at construction compiles without warning.
		/// </summary>
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage? NextStage {
			[Register ("getNextStage", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;", "")]
			get {
				const string __id = "getNextStage.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Players is the eighth constructor value, the ListState just before activePopup.
		/// </summary>
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState? Players {
			[Register ("getPlayers", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;", "")]
			get {
				const string __id = "getPlayers.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// SelectedItems is the fourth constructor value and the only list among the twelve.
		/// FromJniHandle turns the returned java.util.List reference into a managed
		/// IList&lt;ListItem&gt; and takes over the local reference.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem>? SelectedItems {
			[Register ("getSelectedItems", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSelectedItems.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ShouldShowPicker has no matching constructor parameter and no componentN method. Its
		/// value is decided by the Java getter rather than passed in, so it cannot be set through
		/// Copy or the constructor.
		/// </summary>
		public bool ShouldShowPicker {
			[Register ("getShouldShowPicker", "()Z", "")]
			get {
				const string __id = "getShouldShowPicker.()Z";

				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Teams is the sixth constructor value, sitting between userFavorites and leagues.
		/// </summary>
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState? Teams {
			[Register ("getTeams", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;", "")]
			get {
				const string __id = "getTeams.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// UserFavorites is the fifth constructor value and the first of the four ListState
		/// arguments.
		/// </summary>
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState? UserFavorites {
			[Register ("getUserFavorites", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;", "")]
			get {
				const string __id = "getUserFavorites.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Component1 to Component12 follow the Kotlin data-class convention: componentN returns
		/// the N-th primary-constructor value, and Kotlin uses these methods for destructuring.
		/// Counting the signature, component1 is currentStage, so it yields the same value as
		/// CurrentStage.
		/// </summary>
		[Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;", "")]
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage? Component1 ()
		{
			const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;";
			// The empty finally block has nothing to clean up: the only reference created, the
			// method result, is taken over by GetObject.
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Counting the signature "(...PopupType;ZZZ)", the booleans are positions 10, 11 and 12,
		/// so component10 is isSavingFavorites and matches IsSavingFavorites.
		/// </summary>
		[Register ("component10", "()Z", "")]
		public bool Component10 ()
		{
			const string __id = "component10.()Z";
			try {
				// InvokeNonvirtualBooleanMethod returns an ordinary bool that needs no conversion.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// component11 is the eleventh value, isHubEditMode, the middle of the three booleans.
		/// </summary>
		[Register ("component11", "()Z", "")]
		public bool Component11 ()
		{
			const string __id = "component11.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// component12 is the last constructor value, canExitStage.
		/// </summary>
		[Register ("component12", "()Z", "")]
		public bool Component12 ()
		{
			const string __id = "component12.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// component2 is nextStage, the second Stage argument.
		/// </summary>
		[Register ("component2", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;", "")]
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage? Component2 ()
		{
			const string __id = "component2.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// component3 is the Flow argument. FavoritesState has no Flow property, so this method and
		/// GetFlow are the managed ways to read it.
		/// </summary>
		[Register ("component3", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow;", "")]
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Flow? Component3 ()
		{
			const string __id = "component3.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// component4 is selectedItems, the only List in the constructor. The result is wrapped the
		/// same way as in SelectedItems.
		/// </summary>
		[Register ("component4", "()Ljava/util/List;", "")]
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem>? Component4 ()
		{
			const string __id = "component4.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// component5 is userFavorites.
		/// </summary>
		[Register ("component5", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;", "")]
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState? Component5 ()
		{
			const string __id = "component5.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// component6 is teams.
		/// </summary>
		[Register ("component6", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;", "")]
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState? Component6 ()
		{
			const string __id = "component6.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// component7 is leagues.
		/// </summary>
		[Register ("component7", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;", "")]
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState? Component7 ()
		{
			const string __id = "component7.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// component8 is players, the last of the four ListState values.
		/// </summary>
		[Register ("component8", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;", "")]
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState? Component8 ()
		{
			const string __id = "component8.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// component9 is activePopup, the one PopupType argument.
		/// </summary>
		[Register ("component9", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;", "")]
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType? Component9 ()
		{
			const string __id = "component9.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Copy calls the Java copy method on this instance and wraps the FavoritesState it
		/// returns. C# sees no default arguments here, so all twelve values must be supplied. To
		/// change only the popup, pass CurrentStage, NextStage, GetFlow(), SelectedItems,
		/// UserFavorites, Teams, Leagues, Players, the new PopupType, IsSavingFavorites,
		/// IsHubEditMode and CanExitStage.
		/// </summary>
		[Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;ZZZ)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState? Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage currentStage, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage nextStage, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Flow flow, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem?>? selectedItems, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState userFavorites, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState teams, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState leagues, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState players, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType? activePopup, bool isSavingFavorites, bool isHubEditMode, bool canExitStage)
		{
			// The key for an ordinary method is "name.signature", including the return type after
			// ")". The constructor keys above carry only the signature.
			const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow;Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;ZZZ)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState;";
			// The same list conversion as in the constructor. The local list reference is released
			// in the finally block, whether the call succeeds or not.
			var native_selectedItems = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem>.ToLocalJniHandle (selectedItems);
			try {
				// Argument slots are filled in the same order as the constructor's, so a value
				// list that builds a valid FavoritesState also works here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (currentStage == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentStage).Handle);
				__args [1] = new JniArgumentValue (nextStage == null ? IntPtr.Zero : ((global::Java.Lang.Object) nextStage).Handle);
				__args [2] = new JniArgumentValue (flow == null ? IntPtr.Zero : ((global::Java.Lang.Object) flow).Handle);
				__args [3] = new JniArgumentValue (native_selectedItems);
				__args [4] = new JniArgumentValue (userFavorites == null ? IntPtr.Zero : ((global::Java.Lang.Object) userFavorites).Handle);
				__args [5] = new JniArgumentValue (teams == null ? IntPtr.Zero : ((global::Java.Lang.Object) teams).Handle);
				__args [6] = new JniArgumentValue (leagues == null ? IntPtr.Zero : ((global::Java.Lang.Object) leagues).Handle);
				__args [7] = new JniArgumentValue (players == null ? IntPtr.Zero : ((global::Java.Lang.Object) players).Handle);
				__args [8] = new JniArgumentValue (activePopup == null ? IntPtr.Zero : ((global::Java.Lang.Object) activePopup).Handle);
				__args [9] = new JniArgumentValue (isSavingFavorites);
				__args [10] = new JniArgumentValue (isHubEditMode);
				__args [11] = new JniArgumentValue (canExitStage);
				// The copy call is nonvirtual on this instance. If Java throws, the exception
				// surfaces in managed code as a Java exception, and the finally block still
				// releases the list and keeps the arguments alive.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference becomes a FavoritesState peer, transferred so that
				// the peer releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The only reference this method creates, the list, is deleted here. The other
				// handles belong to their peers.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectedItems);
				
				// Holds every object argument reachable until Java has returned from copy, for the
				// same reason as in the constructor.
				global::System.GC.KeepAlive (currentStage);
				global::System.GC.KeepAlive (nextStage);
				global::System.GC.KeepAlive (flow);
				global::System.GC.KeepAlive (selectedItems);
				global::System.GC.KeepAlive (userFavorites);
				global::System.GC.KeepAlive (teams);
				global::System.GC.KeepAlive (leagues);
				global::System.GC.KeepAlive (players);
				global::System.GC.KeepAlive (activePopup);
			}
		}

		/// <summary>
		/// GetFlow is a method rather than a property, unlike the other getters. It still makes the
		/// same argument-free, nonvirtual call and wraps the returned Flow value.
		/// </summary>
		[Register ("getFlow", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow;", "")]
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Flow? GetFlow ()
		{
			const string __id = "getFlow.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// FavoritesType binds a Java enum nested in FavoritesState and derives from
		/// Java.Lang.Enum. It exposes five constants (All, League, Player, Sport, Team) as static
		/// properties, plus ValueOf and Values. ListItem.Type and ListState.FavoritesType hold one
		/// of these values.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType", DoNotGenerateAcw=true)]
		public sealed class FavoritesType : global::Java.Lang.Enum {
			/// <java-name>
			/// All
			/// </java-name>
			[Register ("All")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType? All {
				// Reads a constant from its Java static field, keyed as "name.type". No managed
				// cache sits in front of it, so every access makes one JNI call.
				get {
					const string __id = "All.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The field value comes back as a local reference, which GetObject wraps and
					// then releases via TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// League
			/// </java-name>
			[Register ("League")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType? League {
				get {
					const string __id = "League.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Same static-field read, for the League constant.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// Player
			/// </java-name>
			[Register ("Player")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType? Player {
				get {
					const string __id = "Player.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// Sport
			/// </java-name>
			[Register ("Sport")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType? Sport {
				get {
					const string __id = "Sport.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// Team
			/// </java-name>
			[Register ("Team")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType? Team {
				get {
					const string __id = "Team.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// For a nested Java type the JNI name uses '$', as in FavoritesState$FavoritesType.
			/// _members resolves that name; the C# nesting does not affect it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members;  }
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The member cache for the enum class. Static fields and the static methods valueOf
			/// and values are resolved through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType", typeof (FavoritesType));

			/// <summary>
			/// Enum peers are never created from C#: there is no public constructor, only this
			/// activation constructor, which wraps constants that Java returns.
			/// </summary>
			internal FavoritesType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/enum[@name='FavoritesState.FavoritesType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;", "")]
			public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType? ValueOf (string? value)
			{
				// ValueOf converts the name into a Java string and calls the enum's static
				// valueOf. Java matches the exact constant name, case-sensitively: "League"
				// returns that constant, while "league" throws IllegalArgumentException, which
				// surfaces here as Java.Lang.IllegalArgumentException.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Static methods are invoked through StaticMethods and need no instance.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The Java string made by NewString is released whether valueOf returned or
					// threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;", "")]
			public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType [] Values ()
			{
				// Values calls the enum's static values() and converts the Java array into a
				// managed FavoritesType[] in declaration order. GetArray takes over the array
				// reference.
				const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
					return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType));
				} finally {
				}
			}

		}

		/// <summary>
		/// Filter binds a Java value class holding two lists of FilterItem, one for leagues and one
		/// for teams, plus a selected league id and a selected team id as strings. ListState.Filter
		/// returns one. Reading it goes through the properties or Component1 to Component4, and a
		/// changed Filter is made with Copy.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Filter", DoNotGenerateAcw=true)]
		public sealed unsafe class Filter : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members;  }
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The member cache for FavoritesState$Filter, used by every call in this class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Filter", typeof (Filter));

			/// <summary>
			/// Activation constructor for Filter objects that Java returns, for example from
			/// ListState.Filter or Copy.
			/// </summary>
			internal Filter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The no-argument Java constructor "()V", created with the same three-step sequence as
			/// FavoritesState.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Filter () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.Filter']/constructor[@name='FavoritesState.Filter' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.redux.favorites.FavoritesState.FilterItem&gt;'] and parameter[2][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.redux.favorites.FavoritesState.FilterItem&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe Filter (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>? leaguesFilter, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>? teamsFilter, string? selectedLeagueId, string? selectedTeamId) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the peer already wraps a Java object, so no second Filter is
				// created.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				// Both lists become Java list references and both strings become Java strings, and
				// this constructor owns all four references until the finally block releases them.
				IntPtr native_leaguesFilter = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>.ToLocalJniHandle (leaguesFilter);
				IntPtr native_teamsFilter = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>.ToLocalJniHandle (teamsFilter);
				IntPtr native_selectedLeagueId = JNIEnv.NewString (selectedLeagueId);
				IntPtr native_selectedTeamId = JNIEnv.NewString (selectedTeamId);
				try {
					// Four slots in signature order: 0 leaguesFilter, 1 teamsFilter, 2
					// selectedLeagueId, 3 selectedTeamId. Swapping the two id strings compiles but
					// stores each id in the other field.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_leaguesFilter);
					__args [1] = new JniArgumentValue (native_teamsFilter);
					__args [2] = new JniArgumentValue (native_selectedLeagueId);
					__args [3] = new JniArgumentValue (native_selectedTeamId);
					var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					// Every reference made by the conversions above is released, including when
					// the Java constructor throws.
					JNIEnv.DeleteLocalRef (native_leaguesFilter);
					JNIEnv.DeleteLocalRef (native_teamsFilter);
					JNIEnv.DeleteLocalRef (native_selectedLeagueId);
					JNIEnv.DeleteLocalRef (native_selectedTeamId);
					
					// Only the two lists are kept alive. The strings reached Java as new Java
					// strings made by NewString, so no managed peer stands behind those handles.
					global::System.GC.KeepAlive (leaguesFilter);
					global::System.GC.KeepAlive (teamsFilter);
				}
			}

			/// <summary>
			/// LeaguesFilter is the first constructor value and matches Component1. The Java list
			/// comes back wrapped as IList&lt;FilterItem&gt;.
			/// </summary>
			public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>? LeaguesFilter {
				[Register ("getLeaguesFilter", "()Ljava/util/List;", "")]
				get {
					const string __id = "getLeaguesFilter.()Ljava/util/List;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// GetString copies the Java string into a .NET string and, with TransferLocalRef,
			/// releases the local reference. SelectedLeagueId is the third constructor value.
			/// </summary>
			public string? SelectedLeagueId {
				[Register ("getSelectedLeagueId", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getSelectedLeagueId.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// SelectedTeamId is the fourth and last constructor value.
			/// </summary>
			public string? SelectedTeamId {
				[Register ("getSelectedTeamId", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getSelectedTeamId.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// TeamsFilter is the second constructor value, the list of team entries.
			/// </summary>
			public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>? TeamsFilter {
				[Register ("getTeamsFilter", "()Ljava/util/List;", "")]
				get {
					const string __id = "getTeamsFilter.()Ljava/util/List;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// component1 is leaguesFilter.
			/// </summary>
			[Register ("component1", "()Ljava/util/List;", "")]
			public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>? Component1 ()
			{
				const string __id = "component1.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// component2 is teamsFilter.
			/// </summary>
			[Register ("component2", "()Ljava/util/List;", "")]
			public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>? Component2 ()
			{
				const string __id = "component2.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// component3 is selectedLeagueId.
			/// </summary>
			[Register ("component3", "()Ljava/lang/String;", "")]
			public string? Component3 ()
			{
				const string __id = "component3.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// component4 is selectedTeamId.
			/// </summary>
			[Register ("component4", "()Ljava/lang/String;", "")]
			public string? Component4 ()
			{
				const string __id = "component4.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Copy returns a new Filter built from the four values given. For example, to change
			/// only the selected league, pass LeaguesFilter, TeamsFilter, the new league id and
			/// SelectedTeamId.
			/// </summary>
			[Register ("copy", "(Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Filter;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Filter? Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>? leaguesFilter, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>? teamsFilter, string? selectedLeagueId, string? selectedTeamId)
			{
				const string __id = "copy.(Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Filter;";
				// The same four conversions as the constructor, released in the finally block.
				IntPtr native_leaguesFilter = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>.ToLocalJniHandle (leaguesFilter);
				IntPtr native_teamsFilter = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem>.ToLocalJniHandle (teamsFilter);
				IntPtr native_selectedLeagueId = JNIEnv.NewString (selectedLeagueId);
				IntPtr native_selectedTeamId = JNIEnv.NewString (selectedTeamId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_leaguesFilter);
					__args [1] = new JniArgumentValue (native_teamsFilter);
					__args [2] = new JniArgumentValue (native_selectedLeagueId);
					__args [3] = new JniArgumentValue (native_selectedTeamId);
					// The copy call is nonvirtual on this Filter, with the four converted
					// arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned reference is wrapped as a Filter peer that owns it.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Filter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_leaguesFilter);
					JNIEnv.DeleteLocalRef (native_teamsFilter);
					JNIEnv.DeleteLocalRef (native_selectedLeagueId);
					JNIEnv.DeleteLocalRef (native_selectedTeamId);
					
					global::System.GC.KeepAlive (leaguesFilter);
					global::System.GC.KeepAlive (teamsFilter);
				}
			}
		}

		/// <summary>
		/// FilterItem binds a Java value class with an id, a display name and an IconSource.
		/// Entries of this type fill the two lists of a Filter.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FilterItem", DoNotGenerateAcw=true)]
		public sealed unsafe class FilterItem : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members;  }
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The member cache for FavoritesState$FilterItem.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FilterItem", typeof (FilterItem));

			/// <summary>
			/// Activation constructor for FilterItem objects read out of a Filter's lists.
			/// </summary>
			internal FilterItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.FilterItem']/constructor[@name='FavoritesState.FilterItem' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mirilor.xit.gaming.sportsbook.redux.favorites.FavoritesState.IconSource']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;)V", "")]
			public unsafe FilterItem (string? id, string? name, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource? iconSource) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Early exit when the peer already wraps a Java FilterItem.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				// id and name become Java strings owned by this constructor. iconSource is already
				// a Java peer, so its handle is passed directly.
				IntPtr native_id = JNIEnv.NewString (id);
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// Three slots: 0 id, 1 name, 2 the icon source handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_id);
					__args [1] = new JniArgumentValue (native_name);
					__args [2] = new JniArgumentValue (iconSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconSource).Handle);
					var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;)V", this.GetType (), __args);
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;)V", this, __args);
				} finally {
					// Only the two strings made here are deleted. The iconSource handle belongs to
					// its peer and must not be released by this constructor.
					JNIEnv.DeleteLocalRef (native_id);
					JNIEnv.DeleteLocalRef (native_name);
					
					// Keeps the icon source peer reachable until the Java constructor has read its
					// handle.
					global::System.GC.KeepAlive (iconSource);
				}
			}

			/// <summary>
			/// GetObject&lt;IconSource&gt; wraps the result as the managed type registered for the
			/// object's actual Java class, for example IconSource.Url. Callers test the subclass
			/// with "is" to read its data.
			/// </summary>
			public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource? IconSource {
				[Register ("getIconSource", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;", "")]
				get {
					const string __id = "getIconSource.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Id is the first constructor value, returned as a .NET string.
			/// </summary>
			public string? Id {
				[Register ("getId", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getId.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Name is the second constructor value.
			/// </summary>
			public string? Name {
				[Register ("getName", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getName.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// component1 is id.
			/// </summary>
			[Register ("component1", "()Ljava/lang/String;", "")]
			public string? Component1 ()
			{
				const string __id = "component1.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// component2 is name.
			/// </summary>
			[Register ("component2", "()Ljava/lang/String;", "")]
			public string? Component2 ()
			{
				const string __id = "component2.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// component3 is iconSource. It is wrapped the same way as the IconSource property.
			/// </summary>
			[Register ("component3", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;", "")]
			public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource? Component3 ()
			{
				const string __id = "component3.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Copy builds a new FilterItem from the three values given. To rename an entry, pass
			/// Id, the new name and IconSource.
			/// </summary>
			[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FilterItem;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem? Copy (string? id, string? name, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource? iconSource)
			{
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FilterItem;";
				// Strings converted for the copy call are released in the finally block.
				IntPtr native_id = JNIEnv.NewString (id);
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_id);
					__args [1] = new JniArgumentValue (native_name);
					// A null iconSource is passed as IntPtr.Zero, that is, as Java null.
					__args [2] = new JniArgumentValue (iconSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconSource).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FilterItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// As in the constructor, only the strings made here are deleted, never the
					// icon source's handle.
					JNIEnv.DeleteLocalRef (native_id);
					JNIEnv.DeleteLocalRef (native_name);
					
					global::System.GC.KeepAlive (iconSource);
				}
			}
		}

		/// <summary>
		/// Flow binds a Java enum with two constants, Hub and OnBoarding. FavoritesState takes one
		/// as its third constructor argument and returns it from Component3 and GetFlow.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow", DoNotGenerateAcw=true)]
		public sealed class Flow : global::Java.Lang.Enum {
			/// <java-name>
			/// Hub
			/// </java-name>
			[Register ("Hub")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Flow? Hub {
				get {
					// Reads the Hub constant from its Java static field on every access.
					const string __id = "Hub.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Flow> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// OnBoarding
			/// </java-name>
			[Register ("OnBoarding")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Flow? OnBoarding {
				get {
					// Same static-field read, for OnBoarding.
					const string __id = "OnBoarding.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Flow> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members;  }
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The member cache for FavoritesState$Flow, used for its constants and its two static
			/// methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow", typeof (Flow));

			/// <summary>
			/// Activation constructor only: Flow values come from Java and are never created in C#.
			/// </summary>
			internal Flow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/enum[@name='FavoritesState.Flow']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow;", "")]
			public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Flow? ValueOf (string? value)
			{
				// ValueOf("Hub") and ValueOf("OnBoarding") return the constants. Any other text,
				// including a different case, makes Java throw IllegalArgumentException.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The temporary Java string is released in every outcome.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/enum[@name='FavoritesState.Flow']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow;", "")]
			public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Flow [] Values ()
			{
				// Values returns the Flow constants as a managed array, built by converting the
				// Java array that values() returns.
				const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Flow;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
					return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Flow[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Flow));
				} finally {
				}
			}

		}

		/// <summary>
		/// IconSource binds an abstract Java class with five bound subclasses: Icon (a SportIcon),
		/// Image (an int), Initials (a string), Player (a url and initials) and Url (a url). A
		/// consumer tells them apart by type, for example "if (src is FavoritesState.IconSource.Url
		/// u) use u.GetUrl()".
		/// </summary>
		[Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource", DoNotGenerateAcw=true)]
		public abstract class IconSource : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members;  }
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The member cache for the abstract class. Each subclass has its own, keyed by its own
			/// '$'-joined name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource", typeof (IconSource));

			/// <summary>
			/// Protected activation constructor. It lets the subclasses and IconSourceInvoker wrap
			/// existing Java objects.
			/// </summary>
			protected IconSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// This constructor's only parameter is Kotlin's DefaultConstructorMarker, a type that
			/// exists to make the signature distinct; Kotlin itself passes null for it. The class
			/// is abstract, so this runs only as the base of a managed subclass.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe IconSource (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker handle, or IntPtr.Zero for null, is the constructor's only
					// argument.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __id = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker peer, if one was given, reachable until Java has read its
					// handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Icon is the IconSource variant that carries a SportIcon from the model package.
			/// </summary>
			[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource$Icon", DoNotGenerateAcw=true)]
			public sealed class Icon : global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource {

				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members;  }
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get {
						return _members.ManagedPeerType;
					}
				}

				/// <summary>
				/// The member cache for FavoritesState$IconSource$Icon, two levels deep in the Java
				/// nesting.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource$Icon", typeof (Icon));

				/// <summary>
				/// Activation constructor used when a getter returns a Java Icon.
				/// </summary>
				internal Icon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.IconSource']/class[@name='FavoritesState.Icon']/constructor[@name='FavoritesState.Icon' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.model.SportIcon']]"
				[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/model/SportIcon;)V", "")]
				public unsafe Icon (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.SportIcon? icon) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Early exit when the peer already wraps a Java Icon.
					if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The SportIcon peer's handle is passed directly, or IntPtr.Zero for null.
						__args [0] = new JniArgumentValue (icon == null ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
						var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/model/SportIcon;)V", this.GetType (), __args);
						SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/model/SportIcon;)V", this, __args);
					} finally {
						// Holds the SportIcon peer until the Java constructor has returned.
						global::System.GC.KeepAlive (icon);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.IconSource']/class[@name='FavoritesState.Icon']/method[@name='getIcon' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getIcon", "()Lcom/mirilor/xit/gaming/sportsbook/model/SportIcon;", "")]
				public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.SportIcon GetIcon ()
				{
					// GetIcon calls the Java getIcon and wraps the SportIcon it returns.
					const string __id = "getIcon.()Lcom/mirilor/xit/gaming/sportsbook/model/SportIcon;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.SportIcon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

			}

			/// <summary>
			/// Image is the IconSource variant that carries a single int.
			/// </summary>
			[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource$Image", DoNotGenerateAcw=true)]
			public sealed class Image : global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource {

				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members;  }
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get {
						return _members.ManagedPeerType;
					}
				}

				/// <summary>
				/// The member cache for FavoritesState$IconSource$Image.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource$Image", typeof (Image));

				/// <summary>
				/// Activation constructor for Image objects returned by Java.
				/// </summary>
				internal Image (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.IconSource']/class[@name='FavoritesState.Image']/constructor[@name='FavoritesState.Image' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register (".ctor", "(I)V", "")]
				public unsafe Image (int image) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Early exit when the peer already wraps a Java Image.
					if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
						return;

					// The int is passed by value and creates no reference, so this constructor
					// needs no try/finally and no cleanup.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (image);
					var __id = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.IconSource']/class[@name='FavoritesState.Image']/method[@name='getImage' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getImage", "()I", "")]
				public unsafe int GetImage ()
				{
					// GetImage reads the Java int through InvokeNonvirtualInt32Method. It comes
					// back as a 32-bit value with nothing to release.
					const string __id = "getImage.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}

			}

			/// <summary>
			/// Initials is the IconSource variant that carries a single string.
			/// </summary>
			[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource$Initials", DoNotGenerateAcw=true)]
			public sealed class Initials : global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource {

				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members;  }
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get {
						return _members.ManagedPeerType;
					}
				}

				/// <summary>
				/// The member cache for FavoritesState$IconSource$Initials.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource$Initials", typeof (Initials));

				/// <summary>
				/// Activation constructor for Initials objects returned by Java.
				/// </summary>
				internal Initials (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.IconSource']/class[@name='FavoritesState.Initials']/constructor[@name='FavoritesState.Initials' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
				public unsafe Initials (string? initials) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Early exit when the peer already wraps a Java object.
					if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
						return;

					// The string becomes a Java string owned by this constructor and is released
					// in the finally block.
					IntPtr native_initials = JNIEnv.NewString (initials);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_initials);
						var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
						SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
					} finally {
						// Releases the temporary Java string even when construction throws.
						JNIEnv.DeleteLocalRef (native_initials);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.IconSource']/class[@name='FavoritesState.Initials']/method[@name='getInitials' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getInitials", "()Ljava/lang/String;", "")]
				public unsafe string? GetInitials ()
				{
					// GetInitials converts the Java string result into a .NET string and releases
					// the local reference.
					const string __id = "getInitials.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

			}

			/// <summary>
			/// Player is the IconSource variant with two strings, url and initials, exposed as
			/// properties rather than GetX methods. Inside this class the name Initials means the
			/// property, not the sibling class IconSource.Initials, and Url likewise means the
			/// property.
			/// </summary>
			[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource$Player", DoNotGenerateAcw=true)]
			public sealed unsafe class Player : global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource {

				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members;  }
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get {
						return _members.ManagedPeerType;
					}
				}

				/// <summary>
				/// The member cache for FavoritesState$IconSource$Player.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource$Player", typeof (Player));

				/// <summary>
				/// Activation constructor for Player objects returned by Java.
				/// </summary>
				internal Player (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.IconSource']/class[@name='FavoritesState.Player']/constructor[@name='FavoritesState.Player' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
				[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe Player (string? url, string? initials) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Early exit when the peer already wraps a Java object.
					if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
						return;

					// Two Java strings in constructor order: 0 url, 1 initials. Both are owned
					// here until the finally block.
					IntPtr native_url = JNIEnv.NewString (url);
					IntPtr native_initials = JNIEnv.NewString (initials);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (native_url);
						__args [1] = new JniArgumentValue (native_initials);
						var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
						SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
					} finally {
						// Both temporary strings are released in every outcome.
						JNIEnv.DeleteLocalRef (native_url);
						JNIEnv.DeleteLocalRef (native_initials);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.IconSource']/class[@name='FavoritesState.Player']/method[@name='getInitials' and count(parameter)=0]"
				public string? Initials {
					// Reads the initials through the Java getInitials. It is the second
					// constructor value, despite being declared first here.
					[global::Android.Runtime.Register ("getInitials", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getInitials.()Ljava/lang/String;";
					
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.IconSource']/class[@name='FavoritesState.Player']/method[@name='getUrl' and count(parameter)=0]"
				public string? Url {
					// Reads the url through the Java getUrl, the first constructor value. Code
					// inside Player that needs the sibling class must qualify it as
					// IconSource.Url.
					[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "")]
					get {
						const string __id = "getUrl.()Ljava/lang/String;";
					
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

			}

			/// <summary>
			/// Url is the IconSource variant that carries a single url string.
			/// </summary>
			[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource$Url", DoNotGenerateAcw=true)]
			public sealed class Url : global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource {

				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members;  }
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get {
						return _members.ManagedPeerType;
					}
				}

				/// <summary>
				/// The member cache for FavoritesState$IconSource$Url.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource$Url", typeof (Url));

				/// <summary>
				/// Activation constructor for Url objects returned by Java.
				/// </summary>
				internal Url (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.IconSource']/class[@name='FavoritesState.Url']/constructor[@name='FavoritesState.Url' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
				public unsafe Url (string? url) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Early exit when the peer already wraps a Java object.
					if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
						return;

					// The url string becomes a temporary Java string for the constructor call.
					IntPtr native_url = JNIEnv.NewString (url);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_url);
						var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
						SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
					} finally {
						// Releases the temporary Java string.
						JNIEnv.DeleteLocalRef (native_url);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.IconSource']/class[@name='FavoritesState.Url']/method[@name='getUrl' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "")]
				public unsafe string? GetUrl ()
				{
					// GetUrl returns the Java string converted into .NET, with the local reference
					// released by GetString.
					const string __id = "getUrl.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

			}
		}

		/// <summary>
		/// IconSourceInvoker is a concrete, internal subclass registered under the same Java name
		/// as IconSource. The runtime can instantiate it when it must wrap a Java IconSource but
		/// cannot create the abstract class, so callers only ever see it typed as IconSource.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource", DoNotGenerateAcw=true)]
		internal class IconSourceInvoker : IconSource {
			/// <summary>
			/// Public activation constructor, so the runtime can create the invoker around a handle
			/// it received.
			/// </summary>
			public IconSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// The invoker keeps its own member cache, whose managed type is IconSourceInvoker
			/// while its Java class stays IconSource.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members;  }
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The same JNI name as IconSource's cache, paired with the invoker type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource", typeof (IconSourceInvoker));
		}

		/// <summary>
		/// ListContentState binds an abstract Java class for the content of one list, with three
		/// bound subclasses: Error and Loading as single shared instances, and Loaded carrying the
		/// items. A consumer of ListState.ListContentState checks it by type, e.g. "is
		/// ListContentState.Loaded loaded" and then reads loaded.Items.
		/// </summary>
		[Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState", DoNotGenerateAcw=true)]
		public abstract class ListContentState : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members;  }
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The member cache for FavoritesState$ListContentState.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState", typeof (ListContentState));

			/// <summary>
			/// Protected activation constructor used by the subclasses and ListContentStateInvoker.
			/// </summary>
			protected ListContentState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The same Kotlin DefaultConstructorMarker constructor pattern as IconSource. Because
			/// the class is abstract, it runs only as a base call.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe ListContentState (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker handle, or IntPtr.Zero for null, is the only argument.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __id = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker peer reachable across the Java call.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Error has no constructor callable from C#. Its only instance is read from the Java
			/// static field INSTANCE, so every Error value is that one Java object.
			/// </summary>
			[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState$Error", DoNotGenerateAcw=true)]
			public sealed class Error : global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListContentState {
				/// <java-name>
				/// INSTANCE
				/// </java-name>
				[Register ("INSTANCE")]
				public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListContentState.Error? Instance {
					get {
						// Each read of Instance fetches the INSTANCE static field again and wraps
						// it.
						const string __id = "INSTANCE.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState$Error;";
					
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListContentState.Error> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members;  }
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get {
						return _members.ManagedPeerType;
					}
				}

				/// <summary>
				/// The member cache for FavoritesState$ListContentState$Error.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState$Error", typeof (Error));

				/// <summary>
				/// Activation constructor used when Java returns the Error instance, for example
				/// from ListState.ListContentState.
				/// </summary>
				internal Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

			}

			/// <summary>
			/// Loaded is the ListContentState variant that carries a list of ListItem.
			/// </summary>
			[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState$Loaded", DoNotGenerateAcw=true)]
			public sealed unsafe class Loaded : global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListContentState {

				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members;  }
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get {
						return _members.ManagedPeerType;
					}
				}

				/// <summary>
				/// The member cache for FavoritesState$ListContentState$Loaded.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState$Loaded", typeof (Loaded));

				/// <summary>
				/// Activation constructor for Loaded objects returned by Java.
				/// </summary>
				internal Loaded (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.ListContentState']/class[@name='FavoritesState.Loaded']/constructor[@name='FavoritesState.Loaded' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.redux.favorites.FavoritesState.ListItem&gt;']]"
				[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
				public unsafe Loaded (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem?>? items) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Early exit when the peer already wraps a Java object.
					if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
						return;

					// The items list becomes a local Java list reference owned by this
					// constructor.
					IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem>.ToLocalJniHandle (items);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_items);
						var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", this.GetType (), __args);
						SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
					} finally {
						// Releases the list reference, then keeps the managed list reachable until
						// Java has finished with it.
						JNIEnv.DeleteLocalRef (native_items);
						
						global::System.GC.KeepAlive (items);
					}
				}

				/// <summary>
				/// Items is the only constructor value of Loaded. The returned Java list is wrapped
				/// as IList&lt;ListItem&gt;.
				/// </summary>
				public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem>? Items {
					[Register ("getItems", "()Ljava/util/List;", "")]
					get {
						const string __id = "getItems.()Ljava/util/List;";

						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// component1 is the same items list that Items returns.
				/// </summary>
				[Register ("component1", "()Ljava/util/List;", "")]
				public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem>? Component1 ()
				{
					const string __id = "component1.()Ljava/util/List;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <summary>
				/// Copy returns a new Loaded built around the given items. The list is converted
				/// and released exactly as in the constructor.
				/// </summary>
				[Register ("copy", "(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState$Loaded;", "")]
				public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListContentState.Loaded? Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem?>? items)
				{
					const string __id = "copy.(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState$Loaded;";
					IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem>.ToLocalJniHandle (items);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_items);
						// The copy call is nonvirtual on this Loaded, with the converted list as
						// its only argument.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListContentState.Loaded> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_items);
						
						global::System.GC.KeepAlive (items);
					}
				}
			}

			/// <summary>
			/// Loading is built like Error: a single instance read from the static field INSTANCE,
			/// with no constructor callable from C#.
			/// </summary>
			[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState$Loading", DoNotGenerateAcw=true)]
			public sealed class Loading : global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListContentState {
				/// <java-name>
				/// INSTANCE
				/// </java-name>
				[Register ("INSTANCE")]
				public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListContentState.Loading? Instance {
					get {
						// Each read fetches INSTANCE from Java again.
						const string __id = "INSTANCE.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState$Loading;";
					
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListContentState.Loading> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members;  }
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get {
						return _members.ManagedPeerType;
					}
				}

				/// <summary>
				/// The member cache for FavoritesState$ListContentState$Loading.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState$Loading", typeof (Loading));

				/// <summary>
				/// Activation constructor used when Java returns the Loading instance.
				/// </summary>
				internal Loading (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

			}
		}

		/// <summary>
		/// ListContentStateInvoker serves ListContentState the same way IconSourceInvoker serves
		/// IconSource: it is a concrete internal type the runtime can instantiate for the abstract
		/// Java class.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState", DoNotGenerateAcw=true)]
		internal class ListContentStateInvoker : ListContentState {
			/// <summary>
			/// Public activation constructor for the runtime.
			/// </summary>
			public ListContentStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members;  }
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Same JNI name as ListContentState, paired with the invoker type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState", typeof (ListContentStateInvoker));
		}

		/// <summary>
		/// ListItem binds a Java value class describing one entry: id, name, description, a
		/// FavoritesType, an IconSource and two flags, selected and isRemovable. Loaded holds lists
		/// of these, and FavoritesState keeps the selected ones in SelectedItems.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListItem", DoNotGenerateAcw=true)]
		public sealed unsafe class ListItem : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members;  }
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The member cache for FavoritesState$ListItem.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListItem", typeof (ListItem));

			/// <summary>
			/// Activation constructor for ListItem objects read out of Java lists.
			/// </summary>
			internal ListItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.ListItem']/constructor[@name='FavoritesState.ListItem' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.mirilor.xit.gaming.sportsbook.redux.favorites.FavoritesState.FavoritesType'] and parameter[5][@type='com.mirilor.xit.gaming.sportsbook.redux.favorites.FavoritesState.IconSource'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;ZZ)V", "")]
			public unsafe ListItem (string? id, string? name, string? description, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType? type, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource? iconSource, bool selected, bool isRemovable) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Early exit when the peer already wraps a Java object.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				// Three strings become Java strings owned by this constructor. The type and icon
				// source are peers passed by handle.
				IntPtr native_id = JNIEnv.NewString (id);
				IntPtr native_name = JNIEnv.NewString (name);
				IntPtr native_description = JNIEnv.NewString (description);
				try {
					// Seven slots in signature order: 0 id, 1 name, 2 description, 3 type, 4
					// iconSource, 5 selected, 6 isRemovable.
					JniArgumentValue* __args = stackalloc JniArgumentValue [7];
					__args [0] = new JniArgumentValue (native_id);
					__args [1] = new JniArgumentValue (native_name);
					__args [2] = new JniArgumentValue (native_description);
					__args [3] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					__args [4] = new JniArgumentValue (iconSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconSource).Handle);
					// The two flags are passed by value; their order, selected before isRemovable,
					// must match "ZZ" at the end of the signature.
					__args [5] = new JniArgumentValue (selected);
					__args [6] = new JniArgumentValue (isRemovable);
					var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;ZZ)V", this.GetType (), __args);
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;ZZ)V", this, __args);
				} finally {
					// Only the three strings made here are released. The handles of type and
					// iconSource belong to their peers.
					JNIEnv.DeleteLocalRef (native_id);
					JNIEnv.DeleteLocalRef (native_name);
					JNIEnv.DeleteLocalRef (native_description);
					
					// Keeps both peer arguments reachable until the Java constructor has returned.
					global::System.GC.KeepAlive (type);
					global::System.GC.KeepAlive (iconSource);
				}
			}

			/// <summary>
			/// Description is the third constructor value.
			/// </summary>
			public string? Description {
				[Register ("getDescription", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getDescription.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// IconSource is the fifth constructor value. It is wrapped as the most specific
			/// registered IconSource subclass for the Java object.
			/// </summary>
			public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource? IconSource {
				[Register ("getIconSource", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;", "")]
				get {
					const string __id = "getIconSource.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Id is the first constructor value.
			/// </summary>
			public string? Id {
				[Register ("getId", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getId.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Java getter is isRemovable, with the "is" prefix. This is the seventh and last
			/// constructor value.
			/// </summary>
			public bool IsRemovable {
				[Register ("isRemovable", "()Z", "")]
				get {
					const string __id = "isRemovable.()Z";

					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Name is the second constructor value.
			/// </summary>
			public string? Name {
				[Register ("getName", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getName.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Java getter here is getSelected, not isSelected, so the key must keep that exact
			/// name. This is the sixth constructor value.
			/// </summary>
			public bool Selected {
				[Register ("getSelected", "()Z", "")]
				get {
					const string __id = "getSelected.()Z";

					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Type is the fourth constructor value, one of the FavoritesType constants.
			/// </summary>
			public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType? Type {
				[Register ("getType", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;", "")]
				get {
					const string __id = "getType.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// component1 is id.
			/// </summary>
			[Register ("component1", "()Ljava/lang/String;", "")]
			public string? Component1 ()
			{
				const string __id = "component1.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// component2 is name.
			/// </summary>
			[Register ("component2", "()Ljava/lang/String;", "")]
			public string? Component2 ()
			{
				const string __id = "component2.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// component3 is description.
			/// </summary>
			[Register ("component3", "()Ljava/lang/String;", "")]
			public string? Component3 ()
			{
				const string __id = "component3.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// component4 is the FavoritesType value.
			/// </summary>
			[Register ("component4", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;", "")]
			public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType? Component4 ()
			{
				const string __id = "component4.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// component5 is the icon source.
			/// </summary>
			[Register ("component5", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;", "")]
			public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource? Component5 ()
			{
				const string __id = "component5.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// component6 is the selected flag, matching Selected.
			/// </summary>
			[Register ("component6", "()Z", "")]
			public bool Component6 ()
			{
				const string __id = "component6.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// component7 is isRemovable, matching IsRemovable.
			/// </summary>
			[Register ("component7", "()Z", "")]
			public bool Component7 ()
			{
				const string __id = "component7.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Copy builds a new ListItem from the seven values given. To toggle selection, pass
			/// Id, Name, Description, Type, IconSource, !Selected and IsRemovable; the original
			/// item is not modified by this wrapper.
			/// </summary>
			[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;ZZ)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListItem;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem? Copy (string? id, string? name, string? description, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType? type, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.IconSource? iconSource, bool selected, bool isRemovable)
			{
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$IconSource;ZZ)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListItem;";
				// The three strings are converted for the call and released in the finally block.
				IntPtr native_id = JNIEnv.NewString (id);
				IntPtr native_name = JNIEnv.NewString (name);
				IntPtr native_description = JNIEnv.NewString (description);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [7];
					__args [0] = new JniArgumentValue (native_id);
					__args [1] = new JniArgumentValue (native_name);
					__args [2] = new JniArgumentValue (native_description);
					__args [3] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					__args [4] = new JniArgumentValue (iconSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconSource).Handle);
					__args [5] = new JniArgumentValue (selected);
					__args [6] = new JniArgumentValue (isRemovable);
					// The copy call is nonvirtual on this ListItem, with seven arguments in
					// constructor order.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the three temporary strings, leaving the peer handles alone.
					JNIEnv.DeleteLocalRef (native_id);
					JNIEnv.DeleteLocalRef (native_name);
					JNIEnv.DeleteLocalRef (native_description);
					
					global::System.GC.KeepAlive (type);
					global::System.GC.KeepAlive (iconSource);
				}
			}
		}

		/// <summary>
		/// ListState binds a Java value class for one list in FavoritesState: a Filter, a
		/// hasChanges flag, the FavoritesType it covers and a ListContentState. FavoritesState
		/// holds four of them: userFavorites, teams, leagues and players.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState", DoNotGenerateAcw=true)]
		public sealed unsafe class ListState : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members;  }
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The member cache for FavoritesState$ListState.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState", typeof (ListState));

			/// <summary>
			/// Activation constructor used when FavoritesState getters return a ListState.
			/// </summary>
			internal ListState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/class[@name='FavoritesState.ListState']/constructor[@name='FavoritesState.ListState' and count(parameter)=4 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.redux.favorites.FavoritesState.Filter'] and parameter[2][@type='boolean'] and parameter[3][@type='com.mirilor.xit.gaming.sportsbook.redux.favorites.FavoritesState.FavoritesType'] and parameter[4][@type='com.mirilor.xit.gaming.sportsbook.redux.favorites.FavoritesState.ListContentState']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Filter;ZLcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState;)V", "")]
			public unsafe ListState (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Filter? filter, bool hasChanges, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType? favoritesType, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListContentState? listContentState) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Early exit when the peer already wraps a Java object.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				try {
					// Four slots: 0 filter, 1 hasChanges, 2 favoritesType, 3 listContentState.
					// Only slot 1 is a value; the others are peer handles or IntPtr.Zero for null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (filter == null ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
					__args [1] = new JniArgumentValue (hasChanges);
					__args [2] = new JniArgumentValue (favoritesType == null ? IntPtr.Zero : ((global::Java.Lang.Object) favoritesType).Handle);
					__args [3] = new JniArgumentValue (listContentState == null ? IntPtr.Zero : ((global::Java.Lang.Object) listContentState).Handle);
					var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Filter;ZLcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState;)V", this.GetType (), __args);
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Filter;ZLcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState;)V", this, __args);
				} finally {
					// No reference is created in this constructor, so the finally block only keeps
					// the three peers reachable until Java has read their handles.
					global::System.GC.KeepAlive (filter);
					global::System.GC.KeepAlive (favoritesType);
					global::System.GC.KeepAlive (listContentState);
				}
			}

			/// <summary>
			/// FavoritesType is the third constructor value.
			/// </summary>
			public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType? FavoritesType {
				[Register ("getFavoritesType", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;", "")]
				get {
					const string __id = "getFavoritesType.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Filter is the first constructor value, wrapped as a Filter peer.
			/// </summary>
			public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Filter? Filter {
				[Register ("getFilter", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Filter;", "")]
				get {
					const string __id = "getFilter.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Filter;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Filter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// HasChanges is the second constructor value, returned as a plain bool.
			/// </summary>
			public bool HasChanges {
				[Register ("getHasChanges", "()Z", "")]
				get {
					const string __id = "getHasChanges.()Z";

					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// ListContentState is the fourth constructor value. Its runtime type is one of Error,
			/// Loading or Loaded, or the invoker for an unbound subclass.
			/// </summary>
			public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListContentState? ListContentState {
				[Register ("getListContentState", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState;", "")]
				get {
					const string __id = "getListContentState.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListContentState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// component1 is the filter.
			/// </summary>
			[Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Filter;", "")]
			public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Filter? Component1 ()
			{
				const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Filter;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Filter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// component2 is hasChanges.
			/// </summary>
			[Register ("component2", "()Z", "")]
			public bool Component2 ()
			{
				const string __id = "component2.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// component3 is the FavoritesType value.
			/// </summary>
			[Register ("component3", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;", "")]
			public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType? Component3 ()
			{
				const string __id = "component3.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// component4 is the list content state.
			/// </summary>
			[Register ("component4", "()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState;", "")]
			public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListContentState? Component4 ()
			{
				const string __id = "component4.()Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListContentState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Copy returns a new ListState. For example, to mark the list as loading, pass Filter,
			/// HasChanges, FavoritesType and ListContentState.Loading.Instance.
			/// </summary>
			[Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Filter;ZLcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState? Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Filter? filter, bool hasChanges, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.FavoritesType? favoritesType, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListContentState? listContentState)
			{
				const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Filter;ZLcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$FavoritesType;Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListContentState;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$ListState;";
				// No conversion is needed before the call, so the try block opens directly with
				// the argument slots.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (filter == null ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
					__args [1] = new JniArgumentValue (hasChanges);
					__args [2] = new JniArgumentValue (favoritesType == null ? IntPtr.Zero : ((global::Java.Lang.Object) favoritesType).Handle);
					__args [3] = new JniArgumentValue (listContentState == null ? IntPtr.Zero : ((global::Java.Lang.Object) listContentState).Handle);
					// The copy call is nonvirtual on this ListState, with arguments in constructor
					// order.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.ListState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the three peer arguments reachable until copy has returned.
					global::System.GC.KeepAlive (filter);
					global::System.GC.KeepAlive (favoritesType);
					global::System.GC.KeepAlive (listContentState);
				}
			}
		}

		/// <summary>
		/// PopupType binds a Java enum with six constants: ApplyChanges, Error, MaxSelections,
		/// SaveChanges, SkipWithoutSelections and SkipWithSelections. FavoritesState.ActivePopup
		/// returns one or null. The Error constant here is unrelated to the class
		/// ListContentState.Error.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType", DoNotGenerateAcw=true)]
		public sealed class PopupType : global::Java.Lang.Enum {
			/// <java-name>
			/// ApplyChanges
			/// </java-name>
			[Register ("ApplyChanges")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType? ApplyChanges {
				get {
					// Reads ApplyChanges from its Java static field on every access.
					const string __id = "ApplyChanges.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// Error
			/// </java-name>
			[Register ("Error")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType? Error {
				get {
					// Reads the Error constant; qualify it as PopupType.Error wherever
					// ListContentState.Error is also in scope.
					const string __id = "Error.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// MaxSelections
			/// </java-name>
			[Register ("MaxSelections")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType? MaxSelections {
				get {
					// Reads MaxSelections from its Java static field.
					const string __id = "MaxSelections.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// SaveChanges
			/// </java-name>
			[Register ("SaveChanges")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType? SaveChanges {
				get {
					// Reads SaveChanges from its Java static field.
					const string __id = "SaveChanges.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// SkipWithoutSelections
			/// </java-name>
			[Register ("SkipWithoutSelections")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType? SkipWithoutSelections {
				get {
					// Reads SkipWithoutSelections. Its name differs from the next constant only by
					// "out", so ValueOf needs the exact spelling.
					const string __id = "SkipWithoutSelections.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// SkipWithSelections
			/// </java-name>
			[Register ("SkipWithSelections")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType? SkipWithSelections {
				get {
					// Reads SkipWithSelections from its Java static field.
					const string __id = "SkipWithSelections.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members;  }
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The member cache for FavoritesState$PopupType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType", typeof (PopupType));

			/// <summary>
			/// Activation constructor only: PopupType values always come from Java.
			/// </summary>
			internal PopupType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/enum[@name='FavoritesState.PopupType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;", "")]
			public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType? ValueOf (string? value)
			{
				// ValueOf needs the exact constant name: ValueOf("SaveChanges") returns that
				// constant, while "saveChanges" throws IllegalArgumentException from Java.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the temporary Java string made for valueOf.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;", "")]
			public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType [] Values ()
			{
				// Values returns the six constants as a managed array, converted from the Java
				// array.
				const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$PopupType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
					return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.PopupType));
				} finally {
				}
			}

		}

		/// <summary>
		/// Stage binds a Java enum with six constants: Finish, Hub, Leagues, None, Players and
		/// Teams. FavoritesState takes two of them, currentStage and nextStage. Stage.Players and
		/// Stage.Leagues are enum values, distinct from the ListState properties of the same names.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage", DoNotGenerateAcw=true)]
		public sealed class Stage : global::Java.Lang.Enum {
			/// <java-name>
			/// Finish
			/// </java-name>
			[Register ("Finish")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage? Finish {
				get {
					// Reads Finish from its Java static field on every access.
					const string __id = "Finish.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// Hub
			/// </java-name>
			[Register ("Hub")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage? Hub {
				get {
					// Stage.Hub and Flow.Hub belong to two different Java enums, so a Flow value
					// never equals a Stage value even though the names match.
					const string __id = "Hub.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// Leagues
			/// </java-name>
			[Register ("Leagues")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage? Leagues {
				get {
					// Reads Leagues from its Java static field.
					const string __id = "Leagues.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// None
			/// </java-name>
			[Register ("None")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage? None {
				get {
					// Reads None from its Java static field. It is an ordinary constant, distinct
					// from a null Stage.
					const string __id = "None.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// Players
			/// </java-name>
			[Register ("Players")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage? Players {
				get {
					// Reads Players from its Java static field.
					const string __id = "Players.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// Teams
			/// </java-name>
			[Register ("Teams")]
			public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage? Teams {
				get {
					// Reads Teams from its Java static field.
					const string __id = "Teams.Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members;  }
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The member cache for FavoritesState$Stage.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage", typeof (Stage));

			/// <summary>
			/// Activation constructor only: Stage values always come from Java.
			/// </summary>
			internal Stage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/enum[@name='FavoritesState.Stage']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;", "")]
			public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage? ValueOf (string? value)
			{
				// ValueOf matches the exact constant name: ValueOf("Teams") returns that constant,
				// and an unknown name throws IllegalArgumentException from Java.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The temporary string is released even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.favorites']/class[@name='FavoritesState']/enum[@name='FavoritesState.Stage']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;", "")]
			public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage [] Values ()
			{
				// Values converts the Java array from values() into a managed Stage[] of the six
				// constants.
				const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$Stage;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
					return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Favorites.FavoritesState.Stage));
				} finally {
				}
			}

		}

		/// <summary>
		/// WhenMappings binds a Java class nested in FavoritesState. It exposes only the peer
		/// plumbing and an activation constructor, with no methods, fields or public constructor to
		/// call from C#.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members;  }
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The member cache for FavoritesState$WhenMappings. No member lookups go through it
			/// beyond the class itself.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/favorites/FavoritesState$WhenMappings", typeof (WhenMappings));

			/// <summary>
			/// The activation constructor is the only way a WhenMappings peer can come into being:
			/// by wrapping an existing Java object.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}
#pragma warning restore 0108
#pragma warning restore 0618

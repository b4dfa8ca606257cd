/*
 * Wraps the Java LeaguePageView class, an Android FrameLayout, so managed code can construct it,
 * read and replace its service objects and drive its lifecycle through JNI. Every member goes
 * through the single static _members table. That table names the Java class and resolves
 * constructors and methods from the JNI signature strings kept beside each call. Constructors turn
 * managed arguments into JNI values, create the Java object and attach its reference to this
 * wrapper, then release their temporary references. Property accessors call the matching Java
 * getter or setter, and the void methods forward straight to Java. The nested Companion wraps the
 * Java companion class the same way.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Compat {
	/// <summary>A managed representation of the Java <c>com/mirilor/xit/gaming/sportsbook/compat/LeaguePageView</c> class, for use when calling into Java.</summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/compat/LeaguePageView", DoNotGenerateAcw=true)]
	public sealed class LeaguePageView : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Shared by every instance, this binds the wrapper to the Java class named here and
		/// resolves constructor and method IDs from each call's signature string. Every member
		/// below depends on it, so the class name must match the Java side exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/compat/LeaguePageView", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Compat.LeaguePageView));

		/// <summary>
		/// Raw JNI handle of the Java class. The `new` modifier hides the inherited FrameLayout
		/// member, so code reaching it through LeaguePageView gets this class instead of
		/// FrameLayout.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the base table so runtime code holding this object as a FrameLayout still
		/// resolves calls against LeaguePageView. The attributes only keep it out of the debugger
		/// view and ordinary editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the static table itself; no per-instance state is involved.
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType below, this reports which Java class and managed type the wrapper
		/// stands for, replacing the values FrameLayout would report.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the type given when _members was built, which is LeaguePageView.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java LeaguePageView that already exists instead of
		/// creating one. The transfer value states whether javaReference is a local reference to
		/// take over, a global one to take over, or one to leave untouched.
		/// </summary>
		internal LeaguePageView (nint javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds this overload to the Java constructor taking a Context, two Strings and a Kotlin
		/// Function1. The public constructors below repeat the same steps, and each one adds a
		/// single trailing parameter to the previous one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe LeaguePageView (global::Android.Content.Context? context, string? sportId, string? leagueId, global::Kotlin.Jvm.Functions.IFunction1? setLeagueName)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a non-zero handle means a Java peer is
			// already attached. Returning here avoids creating a second Java object for the same
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// JNI descriptor for the constructor: each L...; entry is an object parameter and V is
			// the void return. It must equal the Register attribute above and the Java
			// constructor's parameters, or the lookup finds no match.
			const string __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;)V";
			// Copies the managed string into a new Java string; the returned local reference
			// belongs to this constructor and is released in the finally block.
			var native_sportId = JNIEnv.NewString (sportId);
			var native_leagueId = JNIEnv.NewString (leagueId);
			try {
				// One stack slot per descriptor parameter, in descriptor order. Nothing is
				// allocated on the heap, and because the pointer is valid only inside this method,
				// the constructor is marked unsafe.
				var __args = stackalloc JniArgumentValue [4];
				// A null context is sent as Java null; otherwise the Context's JNI handle is read
				// through Java.Lang.Object.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_sportId);
				__args [2] = new JniArgumentValue (native_leagueId);
				// IFunction1 is an interface, so this cast throws InvalidCastException when the
				// callback does not derive from Java.Lang.Object. A null callback reaches Java as
				// null.
				__args [3] = new JniArgumentValue ((setLeagueName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setLeagueName).Handle);
				// Passing the runtime type lets the runtime choose which Java class to create for
				// it. Because this class is sealed, the type here is always LeaguePageView.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef makes this object take over the local reference from creation:
				// it keeps its own reference and releases the local one. This happens before the
				// finish step, so the wrapper is already bound when that step runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same descriptor and arguments, so __args must still
				// hold the values written above.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even when creation throws, so neither Java string outlives the constructor.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sportId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueId);
				// Keeps the managed wrappers reachable until the JNI calls have returned. Without
				// this, the collector could finalize the context or callback and release the raw
				// handles Java is still using.
				GC.KeepAlive (context);
				GC.KeepAlive (setLeagueName);
			}
		}

		/// <summary>
		/// Adds categoryId, a boxed java.lang.Integer. Unlike a plain int parameter, it can carry
		/// Java null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Ljava/lang/Integer;)V", "")]
		public unsafe LeaguePageView (global::Android.Content.Context? context, string? sportId, string? leagueId, global::Kotlin.Jvm.Functions.IFunction1? setLeagueName, global::Java.Lang.Integer? categoryId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Ljava/lang/Integer;)V";
			var native_sportId = JNIEnv.NewString (sportId);
			var native_leagueId = JNIEnv.NewString (leagueId);
			try {
				// Five slots; the order of the writes below must follow the descriptor, because
				// JNI matches arguments by position only.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_sportId);
				__args [2] = new JniArgumentValue (native_leagueId);
				__args [3] = new JniArgumentValue ((setLeagueName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setLeagueName).Handle);
				// The Integer travels as an object handle, not a primitive. To pass a number, wrap
				// it, for example new Java.Lang.Integer(3); a null reference reaches Java as null.
				__args [4] = new JniArgumentValue ((categoryId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) categoryId).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sportId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueId);
				GC.KeepAlive (context);
				GC.KeepAlive (setLeagueName);
				// categoryId is kept alive like the other object arguments so its handle stays
				// valid during the call.
				GC.KeepAlive (categoryId);
			}
		}

		/// <summary>
		/// Adds subcategoryId, a second nullable Java Integer placed after categoryId.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
		public unsafe LeaguePageView (global::Android.Content.Context? context, string? sportId, string? leagueId, global::Kotlin.Jvm.Functions.IFunction1? setLeagueName, global::Java.Lang.Integer? categoryId, global::Java.Lang.Integer? subcategoryId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Ljava/lang/Integer;Ljava/lang/Integer;)V";
			var native_sportId = JNIEnv.NewString (sportId);
			var native_leagueId = JNIEnv.NewString (leagueId);
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_sportId);
				__args [2] = new JniArgumentValue (native_leagueId);
				__args [3] = new JniArgumentValue ((setLeagueName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setLeagueName).Handle);
				__args [4] = new JniArgumentValue ((categoryId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) categoryId).Handle);
				// Same null-or-handle rule as categoryId.
				__args [5] = new JniArgumentValue ((subcategoryId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subcategoryId).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sportId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueId);
				GC.KeepAlive (context);
				GC.KeepAlive (setLeagueName);
				GC.KeepAlive (categoryId);
				GC.KeepAlive (subcategoryId);
			}
		}

		/// <summary>
		/// Adds an Android AttributeSet, the usual view parameter carrying XML layout attributes.
		/// It may be null, which is sent as Java null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Ljava/lang/Integer;Ljava/lang/Integer;Landroid/util/AttributeSet;)V", "")]
		public unsafe LeaguePageView (global::Android.Content.Context? context, string? sportId, string? leagueId, global::Kotlin.Jvm.Functions.IFunction1? setLeagueName, global::Java.Lang.Integer? categoryId, global::Java.Lang.Integer? subcategoryId, global::Android.Util.IAttributeSet? attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Ljava/lang/Integer;Ljava/lang/Integer;Landroid/util/AttributeSet;)V";
			var native_sportId = JNIEnv.NewString (sportId);
			var native_leagueId = JNIEnv.NewString (leagueId);
			try {
				var __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_sportId);
				__args [2] = new JniArgumentValue (native_leagueId);
				__args [3] = new JniArgumentValue ((setLeagueName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setLeagueName).Handle);
				__args [4] = new JniArgumentValue ((categoryId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) categoryId).Handle);
				__args [5] = new JniArgumentValue ((subcategoryId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subcategoryId).Handle);
				// IAttributeSet is an interface, so the cast follows the same Java.Lang.Object
				// rule as the callback.
				__args [6] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sportId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueId);
				GC.KeepAlive (context);
				GC.KeepAlive (setLeagueName);
				GC.KeepAlive (categoryId);
				GC.KeepAlive (subcategoryId);
				GC.KeepAlive (attrs);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Ljava/lang/Integer;Ljava/lang/Integer;Landroid/util/AttributeSet;I)V", "")]
		public unsafe LeaguePageView (global::Android.Content.Context? context, string? sportId, string? leagueId, global::Kotlin.Jvm.Functions.IFunction1? setLeagueName, global::Java.Lang.Integer? categoryId, global::Java.Lang.Integer? subcategoryId, global::Android.Util.IAttributeSet? attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Ljava/lang/Integer;Ljava/lang/Integer;Landroid/util/AttributeSet;I)V";
			var native_sportId = JNIEnv.NewString (sportId);
			var native_leagueId = JNIEnv.NewString (leagueId);
			try {
				var __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_sportId);
				__args [2] = new JniArgumentValue (native_leagueId);
				__args [3] = new JniArgumentValue ((setLeagueName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setLeagueName).Handle);
				__args [4] = new JniArgumentValue ((categoryId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) categoryId).Handle);
				__args [5] = new JniArgumentValue ((subcategoryId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subcategoryId).Handle);
				__args [6] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// An int is passed by value as a jint. It needs no local reference and no
				// KeepAlive, which is why the finally block lists only object arguments.
				__args [7] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sportId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueId);
				GC.KeepAlive (context);
				GC.KeepAlive (setLeagueName);
				GC.KeepAlive (categoryId);
				GC.KeepAlive (subcategoryId);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Adds isInTestBed, a primitive boolean, shown as Z in the descriptor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Ljava/lang/Integer;Ljava/lang/Integer;Landroid/util/AttributeSet;IZ)V", "")]
		public unsafe LeaguePageView (global::Android.Content.Context? context, string? sportId, string? leagueId, global::Kotlin.Jvm.Functions.IFunction1? setLeagueName, global::Java.Lang.Integer? categoryId, global::Java.Lang.Integer? subcategoryId, global::Android.Util.IAttributeSet? attrs, int defStyleAttr, bool isInTestBed)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Ljava/lang/Integer;Ljava/lang/Integer;Landroid/util/AttributeSet;IZ)V";
			var native_sportId = JNIEnv.NewString (sportId);
			var native_leagueId = JNIEnv.NewString (leagueId);
			try {
				var __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_sportId);
				__args [2] = new JniArgumentValue (native_leagueId);
				__args [3] = new JniArgumentValue ((setLeagueName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setLeagueName).Handle);
				__args [4] = new JniArgumentValue ((categoryId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) categoryId).Handle);
				__args [5] = new JniArgumentValue ((subcategoryId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subcategoryId).Handle);
				__args [6] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [7] = new JniArgumentValue (defStyleAttr);
				// Sent by value as a jboolean; like defStyleAttr, it needs no cleanup.
				__args [8] = new JniArgumentValue (isInTestBed);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sportId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueId);
				GC.KeepAlive (context);
				GC.KeepAlive (setLeagueName);
				GC.KeepAlive (categoryId);
				GC.KeepAlive (subcategoryId);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Adds parameterMap, a string-to-string dictionary delivered to Java as a java.util.Map.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Ljava/lang/Integer;Ljava/lang/Integer;Landroid/util/AttributeSet;IZLjava/util/Map;)V", "")]
		public unsafe LeaguePageView (global::Android.Content.Context? context, string? sportId, string? leagueId, global::Kotlin.Jvm.Functions.IFunction1? setLeagueName, global::Java.Lang.Integer? categoryId, global::Java.Lang.Integer? subcategoryId, global::Android.Util.IAttributeSet? attrs, int defStyleAttr, bool isInTestBed, global::System.Collections.Generic.IDictionary<string, string>? parameterMap)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Ljava/lang/Integer;Ljava/lang/Integer;Landroid/util/AttributeSet;IZLjava/util/Map;)V";
			var native_sportId = JNIEnv.NewString (sportId);
			var native_leagueId = JNIEnv.NewString (leagueId);
			// Builds a Java Map from the managed dictionary and returns a local reference that
			// this constructor owns until the finally block.
			var native_parameterMap = JavaDictionary<string, string>.ToLocalJniHandle (parameterMap);
			try {
				var __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_sportId);
				__args [2] = new JniArgumentValue (native_leagueId);
				__args [3] = new JniArgumentValue ((setLeagueName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setLeagueName).Handle);
				__args [4] = new JniArgumentValue ((categoryId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) categoryId).Handle);
				__args [5] = new JniArgumentValue ((subcategoryId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subcategoryId).Handle);
				__args [6] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [7] = new JniArgumentValue (defStyleAttr);
				__args [8] = new JniArgumentValue (isInTestBed);
				// The Map handle fills the last of ten slots, matching the final Ljava/util/Map;
				// entry in the descriptor.
				__args [9] = new JniArgumentValue (native_parameterMap);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sportId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueId);
				// Releases the Map local reference along with the two strings, whether or not
				// creation succeeded.
				JNIEnv.DeleteLocalRef (native_parameterMap);
				GC.KeepAlive (context);
				GC.KeepAlive (setLeagueName);
				GC.KeepAlive (categoryId);
				GC.KeepAlive (subcategoryId);
				GC.KeepAlive (attrs);
				GC.KeepAlive (parameterMap);
			}
		}

		/// <summary>
		/// Each read and each write is a separate JNI call to the Java getter or setter. No managed
		/// field holds the value, so a read always reflects the Java side.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Init.AuthProvider? AuthProvider {
			[global::Android.Runtime.Register ("getAuthProvider", "()Lcom/mirilor/xit/gaming/core/init/AuthProvider;", "")]
			get {
				// The method name and descriptor joined by a dot. _members uses this string to
				// find the no-argument getter that returns an AuthProvider.
				const string __id = "getAuthProvider.()Lcom/mirilor/xit/gaming/core/init/AuthProvider;";
				// The nonvirtual call runs LeaguePageView's own getter directly; the arguments
				// pointer is null because the getter takes no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and gives back the managed
				// wrapper for it; a Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Init.AuthProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAuthProvider", "(Lcom/mirilor/xit/gaming/core/init/AuthProvider;)V", "")]
			set {
				// The setter's descriptor takes one AuthProvider and returns void.
				const string __id = "setAuthProvider.(Lcom/mirilor/xit/gaming/core/init/AuthProvider;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value is sent to the Java setter as null; any other value is passed
					// by its JNI handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value alive until the setter has returned, so its handle is not
					// released mid-call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same get and set steps as AuthProvider. Because the type is a class, not an interface,
		/// setting it involves no interface cast.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Bottomsheet.BottomSheetEnvironmentFactory? BottomSheetEnvironmentFactory {
			[global::Android.Runtime.Register ("getBottomSheetEnvironmentFactory", "()Lcom/mirilor/xit/gaming/sportsbook/redux/bottomsheet/BottomSheetEnvironmentFactory;", "")]
			get {
				const string __id = "getBottomSheetEnvironmentFactory.()Lcom/mirilor/xit/gaming/sportsbook/redux/bottomsheet/BottomSheetEnvironmentFactory;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Bottomsheet.BottomSheetEnvironmentFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBottomSheetEnvironmentFactory", "(Lcom/mirilor/xit/gaming/sportsbook/redux/bottomsheet/BottomSheetEnvironmentFactory;)V", "")]
			set {
				const string __id = "setBottomSheetEnvironmentFactory.(Lcom/mirilor/xit/gaming/sportsbook/redux/bottomsheet/BottomSheetEnvironmentFactory;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The Java type SBDomainProvider is exposed here as the ISBDomainProvider interface. The
		/// setter's cast to Java.Lang.Object throws InvalidCastException for an implementation that
		/// is not a Java.Lang.Object.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.ISBDomainProvider? DomainProvider {
			[global::Android.Runtime.Register ("getDomainProvider", "()Lcom/mirilor/xit/gaming/sportsbook/init/SBDomainProvider;", "")]
			get {
				const string __id = "getDomainProvider.()Lcom/mirilor/xit/gaming/sportsbook/init/SBDomainProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the managed interface wrapper for whatever Java object the getter
				// produced.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.ISBDomainProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDomainProvider", "(Lcom/mirilor/xit/gaming/sportsbook/init/SBDomainProvider;)V", "")]
			set {
				const string __id = "setDomainProvider.(Lcom/mirilor/xit/gaming/sportsbook/init/SBDomainProvider;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Interface-typed like DomainProvider, so values assigned here must also derive from
		/// Java.Lang.Object.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Featureflag.IFeatureFlagProvider? FeatureFlagProvider {
			[global::Android.Runtime.Register ("getFeatureFlagProvider", "()Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider;", "")]
			get {
				const string __id = "getFeatureFlagProvider.()Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Featureflag.IFeatureFlagProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFeatureFlagProvider", "(Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider;)V", "")]
			set {
				const string __id = "setFeatureFlagProvider.(Lcom/mirilor/xit/gaming/core/featureflag/FeatureFlagProvider;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Class-typed property following the AuthProvider pattern; a read returns the tracker
		/// currently held on the Java side.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTracker? FrameRateTracker {
			[global::Android.Runtime.Register ("getFrameRateTracker", "()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;", "")]
			get {
				const string __id = "getFrameRateTracker.()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFrameRateTracker", "(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;)V", "")]
			set {
				const string __id = "setFrameRateTracker.(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// FrameRateTrackerFactory is a separate Java property from FrameRateTracker, with its own
		/// getter and setter descriptors.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTrackerFactory? FrameRateTrackerFactory {
			[global::Android.Runtime.Register ("getFrameRateTrackerFactory", "()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;", "")]
			get {
				const string __id = "getFrameRateTrackerFactory.()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTrackerFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFrameRateTrackerFactory", "(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;)V", "")]
			set {
				const string __id = "setFrameRateTrackerFactory.(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Interface-typed; the setter applies the same Java.Lang.Object cast rule.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IImgGolfProvider? ImgGolfProvider {
			[global::Android.Runtime.Register ("getImgGolfProvider", "()Lcom/mirilor/xit/gaming/sportsbook/init/ImgGolfProvider;", "")]
			get {
				const string __id = "getImgGolfProvider.()Lcom/mirilor/xit/gaming/sportsbook/init/ImgGolfProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IImgGolfProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setImgGolfProvider", "(Lcom/mirilor/xit/gaming/sportsbook/init/ImgGolfProvider;)V", "")]
			set {
				const string __id = "setImgGolfProvider.(Lcom/mirilor/xit/gaming/sportsbook/init/ImgGolfProvider;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Interface-typed service property; reads and writes go straight to the Java accessors.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.ILiveBetOffersService? LiveBetOffersService {
			[global::Android.Runtime.Register ("getLiveBetOffersService", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/LiveBetOffersService;", "")]
			get {
				const string __id = "getLiveBetOffersService.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/LiveBetOffersService;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.ILiveBetOffersService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLiveBetOffersService", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/LiveBetOffersService;)V", "")]
			set {
				const string __id = "setLiveBetOffersService.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/LiveBetOffersService;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same interface-typed get and set steps as LiveBetOffersService.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.ILivestreamService? LivestreamService {
			[global::Android.Runtime.Register ("getLivestreamService", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/LivestreamService;", "")]
			get {
				const string __id = "getLivestreamService.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/LivestreamService;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.ILivestreamService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLivestreamService", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/LivestreamService;)V", "")]
			set {
				const string __id = "setLivestreamService.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/LivestreamService;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Interface-typed; a null assignment reaches Java as null.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Connectivity.INetworkConnectivityProvider? NetworkConnectivityProvider {
			[global::Android.Runtime.Register ("getNetworkConnectivityProvider", "()Lcom/mirilor/xit/gaming/sportsbook/networking/connectivity/NetworkConnectivityProvider;", "")]
			get {
				const string __id = "getNetworkConnectivityProvider.()Lcom/mirilor/xit/gaming/sportsbook/networking/connectivity/NetworkConnectivityProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Connectivity.INetworkConnectivityProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setNetworkConnectivityProvider", "(Lcom/mirilor/xit/gaming/sportsbook/networking/connectivity/NetworkConnectivityProvider;)V", "")]
			set {
				const string __id = "setNetworkConnectivityProvider.(Lcom/mirilor/xit/gaming/sportsbook/networking/connectivity/NetworkConnectivityProvider;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Interface-typed service property using the shared accessor pattern.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IPrePacksService? PrePacksService {
			[global::Android.Runtime.Register ("getPrePacksService", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/PrePacksService;", "")]
			get {
				const string __id = "getPrePacksService.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/PrePacksService;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IPrePacksService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPrePacksService", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/PrePacksService;)V", "")]
			set {
				const string __id = "setPrePacksService.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/PrePacksService;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Interface-typed provider; assignments must derive from Java.Lang.Object.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IPromotionsProvider? PromotionsProvider {
			[global::Android.Runtime.Register ("getPromotionsProvider", "()Lcom/mirilor/xit/gaming/sportsbook/init/PromotionsProvider;", "")]
			get {
				const string __id = "getPromotionsProvider.()Lcom/mirilor/xit/gaming/sportsbook/init/PromotionsProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IPromotionsProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPromotionsProvider", "(Lcom/mirilor/xit/gaming/sportsbook/init/PromotionsProvider;)V", "")]
			set {
				const string __id = "setPromotionsProvider.(Lcom/mirilor/xit/gaming/sportsbook/init/PromotionsProvider;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Last of the service properties; same JNI get and set steps as the others.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IStadiumService? StadiumService {
			[global::Android.Runtime.Register ("getStadiumService", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/StadiumService;", "")]
			get {
				const string __id = "getStadiumService.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/StadiumService;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Service.IStadiumService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStadiumService", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/StadiumService;)V", "")]
			set {
				const string __id = "setStadiumService.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/service/StadiumService;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Forwards to the Java no-argument void method. If the Java side throws, the exception is
		/// raised in managed code from this call.
		/// </summary>
		[global::Android.Runtime.Register ("onAppearing", "()V", "")]
		public unsafe void OnAppearing ()
		{
			const string __id = "onAppearing.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards to Java onDisappearing in the same way, with no arguments and no result.
		/// </summary>
		[global::Android.Runtime.Register ("onDisappearing", "()V", "")]
		public unsafe void OnDisappearing ()
		{
			const string __id = "onDisappearing.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards to Java onDispose. It only invokes the Java method and does not dispose this
		/// managed wrapper or release its handle.
		/// </summary>
		[global::Android.Runtime.Register ("onDispose", "()V", "")]
		public unsafe void OnDispose ()
		{
			const string __id = "onDispose.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards to Java openLeagueSwitcher with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("openLeagueSwitcher", "()V", "")]
		public unsafe void OpenLeagueSwitcher ()
		{
			const string __id = "openLeagueSwitcher.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Register links this constant to the Java static field PROGRESSIVE_PARLAY_SELECTED_KEY.
		/// As a C# const, its value is copied into callers at build time, so it must stay equal to
		/// the Java value, and callers must be rebuilt if it changes.
		/// </summary>
		[global::Android.Runtime.Register ("PROGRESSIVE_PARLAY_SELECTED_KEY")]
		public const string ProgressiveParlaySelectedKey = "progressiveParlayTabSelected";

		/// <summary>
		/// Wraps the Java nested class LeaguePageView$Companion. DoNotGenerateAcw means no Java
		/// wrapper class is produced for it, because the Java class already exists.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/compat/LeaguePageView$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// A separate static table bound to the companion class, independent of the outer
			/// class's _members.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/compat/LeaguePageView$Companion", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Compat.LeaguePageView.Companion));

			/// <summary>
			/// Hides the class_ref inherited from Java.Lang.Object, returning the companion class
			/// handle instead.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Routes runtime lookups for companion instances to the companion's own table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the companion's Java class and managed type instead of the Java.Lang.Object
			/// values.
			/// </summary>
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
			/// Used by the runtime to wrap an existing Java companion instance, with transfer
			/// describing ownership of javaReference.
			/// </summary>
			internal Companion (nint javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Binds the Java constructor whose only parameter is Kotlin's
			/// DefaultConstructorMarker, the marker type Kotlin places on synthetic constructors.
			/// Passing null sends Java null.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructors when a Java peer is already
				// attached.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The runtime type is always Companion here, since the class is sealed.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// The wrapper takes over the creation reference before the finish step, just
					// as in the outer constructors.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the marker wrapper alive until creation has finished using its handle.
					GC.KeepAlive (_constructor_marker);
				}
			}

		}
	}
}

/*
 * Binds an abstract Java route type, three singleton route classes and a companion class, so
 * managed code can read a route string and reach each singleton. Reading Route calls Java's
 * getRoute through JNI. When a managed subclass overrides Route, Java calls back into it through
 * GetGetRouteHandler and n_GetRoute. The constants hold route strings, the path prefix of the web
 * view route and the three argument names used in its template. Each type keeps its own static
 * _members table, and every JNI field, method and constructor lookup for that type is made by name
 * and signature through it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation {
	/// <summary>
	/// Implements IPageRoute. DoNotGenerateAcw binds this type to an existing Java class rather
	/// than producing a wrapper class for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/navigation/AccountPageRoute", DoNotGenerateAcw=true)]
	public abstract class AccountPageRoute : global::Java.Lang.Object, global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.IPageRoute {
		/// <summary>
		/// The JNI class handle of the abstract route type, resolved through this type's own
		/// _members table and not a nested type's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they name the same Java
		/// class and managed type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Subclasses use this constructor to wrap a Java route object that already exists. The
		/// transfer value decides whether the new peer owns the passed reference.
		/// </summary>
		protected AccountPageRoute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback delegate for getRoute. It stays null until the handler is first
		/// requested, then holds the same delegate from then on.
		/// </summary>
		static Delegate? cb_getRoute;
#pragma warning disable CS0169
		/// <summary>
		/// The Register attribute on Route names this method. Managed subclasses that override
		/// Route are bound to Java through it. The first call builds the delegate and later calls
		/// return the cached one.
		/// </summary>
		static Delegate GetGetRouteHandler ()
		{
			if (cb_getRoute == null)
				cb_getRoute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRoute);
			return cb_getRoute;
		}

		/// <summary>
		/// Java calls this when it invokes getRoute on an object with a managed peer. It finds that
		/// peer for native__this with DoNotTransfer, because the reference belongs to the caller.
		/// It reads the peer's Route and returns the text as a new Java string.
		/// </summary>
		static IntPtr n_GetRoute (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.AccountPageRoute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Route);
		}
#pragma warning restore CS0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		public virtual unsafe string? Route {
			[global::Android.Runtime.Register ("getRoute", "()Ljava/lang/String;", "GetGetRouteHandler")]
			get {
				const string __id = "getRoute.()Ljava/lang/String;";
				try {
					// Looks up getRoute in _members by the name and signature in __id, passes no
					// arguments, and gets back a local reference to the result string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// With TransferLocalRef, GetString frees the local reference after it copies
					// the text, so a read does not leave a local reference behind.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe AccountPageRoute (string? @route, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is already bound to a Java object when the body
			// starts, so it returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// This Java string is a local reference owned by this constructor. The finally block
			// deletes it whether construction succeeds or throws.
			IntPtr native_route = JNIEnv.NewString (@route);
			try {
				const string __id = "(Ljava/lang/String;Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				// Two argument slots on the stack, in the order of the signature in __id: route
				// first, marker second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_route);
				// A null marker becomes IntPtr.Zero, which JNI treats as a Java null. Otherwise
				// the marker's own handle is passed.
				__args [1] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Passes the runtime type rather than AccountPageRoute, so construction follows
				// the concrete type being built.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The new object is attached to this peer before FinishCreateInstance runs, so the
				// peer is already bound during the last construction step. TransferLocalRef hands
				// the local reference over to the peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
				// Keeps the marker reachable until the JNI calls have finished, so the handle
				// taken from it stays valid while Java uses it.
				GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// The table for the abstract route type. Each nested type below declares its own table
		/// with its own class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/navigation/AccountPageRoute", typeof (global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.AccountPageRoute));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		[global::Android.Runtime.Register ("ACCOUNT_PAGE_WEB_VIEW_PATH")]
		public const string AccountPageWebViewPath = (string) "account-page-web-view";

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		[global::Android.Runtime.Register ("PAGE_TITLE")]
		public const string PageTitle = (string) "page_title";

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		[global::Android.Runtime.Register ("PAGE_URL")]
		public const string PageUrl = (string) "page_url";

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		[global::Android.Runtime.Register ("ROUTE_ACCOUNT_PAGE")]
		public const string RouteAccountPage = (string) "account-page";

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		[global::Android.Runtime.Register ("ROUTE_ACCOUNT_PAGE_WEB_VIEW")]
		public const string RouteAccountPageWebView = (string) "account-page-web-view/{sub_domain}/{page_title}/{page_url}";

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		[global::Android.Runtime.Register ("ROUTE_HOUSE_RULES")]
		public const string RouteHouseRules = (string) "house-rules";

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		[global::Android.Runtime.Register ("SUB_DOMAIN")]
		public const string SubDomain = (string) "sub_domain";

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/navigation/AccountPageRoute$AccountPage", DoNotGenerateAcw=true)]
		public sealed class AccountPage : global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.AccountPageRoute {
			[global::Android.Runtime.Register ("INSTANCE")]
			public static global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.AccountPageRoute.AccountPage Instance {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.AccountPageRoute.AccountPage> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/accountplatform/accountpage/presentation/navigation/AccountPageRoute$AccountPage;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when Java hands over a reference to this object, for example the one Instance
			/// reads.
			/// </summary>
			internal AccountPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Its own table, keyed by the nested Java class name with $, so its lookups never
			/// resolve against the outer route type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/navigation/AccountPageRoute$AccountPage", typeof (global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.AccountPageRoute.AccountPage));
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/navigation/AccountPageRoute$APWebViewPage", DoNotGenerateAcw=true)]
		public sealed class APWebViewPage : global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.AccountPageRoute {
			[global::Android.Runtime.Register ("INSTANCE")]
			public static global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.AccountPageRoute.APWebViewPage Instance {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.AccountPageRoute.APWebViewPage> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/accountplatform/accountpage/presentation/navigation/AccountPageRoute$APWebViewPage;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing reference, such as the one returned by Instance.
			/// </summary>
			internal APWebViewPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Table for this nested class, separate from the tables of the outer type and the
			/// other nested types.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/navigation/AccountPageRoute$APWebViewPage", typeof (global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.AccountPageRoute.APWebViewPage));
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/navigation/AccountPageRoute$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A peer that is already bound keeps its object, so no second Java object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// The local reference goes to this peer before FinishCreateInstance, for the
					// same reason as in the route constructor.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the marker alive until the JNI calls have finished, so its handle
					// stays valid.
					GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Table for the companion class, separate from the outer route type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/navigation/AccountPageRoute$Companion", typeof (global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.AccountPageRoute.Companion));
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/navigation/AccountPageRoute$HouseRulesPage", DoNotGenerateAcw=true)]
		public sealed class HouseRulesPage : global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.AccountPageRoute {
			[global::Android.Runtime.Register ("INSTANCE")]
			public static global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.AccountPageRoute.HouseRulesPage Instance {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.AccountPageRoute.HouseRulesPage> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/accountplatform/accountpage/presentation/navigation/AccountPageRoute$HouseRulesPage;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing reference, such as the one returned by Instance.
			/// </summary>
			internal HouseRulesPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Table for this nested class. Its name ends in $HouseRulesPage to match the Java
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/navigation/AccountPageRoute$HouseRulesPage", typeof (global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Navigation.AccountPageRoute.HouseRulesPage));
		}
	}
}

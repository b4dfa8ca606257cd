/*
 * Binds a Java abstract class whose instances carry a hasData flag, together with two concrete
 * subclasses. One subclass holds a list of EventGroupInfo leagues and the other holds a map from
 * string keys to MarketsState. The map-based one has a Companion whose two factory methods build
 * it from event or market results. Every call crosses into Java the same way: managed arguments
 * become JNI references, the Java method is found by name and signature in the type's static
 * member cache and called nonvirtually, and the Java result is wrapped in a managed peer. Local
 * references made for collection arguments are deleted in finally blocks, and argument wrappers
 * are kept alive until the call returns. SearchTabContentInvoker lets the runtime wrap Java
 * instances of the abstract class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent", DoNotGenerateAcw=true)]
	public abstract class SearchTabContent : global::Java.Lang.Object {

		/// <summary>
		/// Class handle of the abstract Java class. Each nested subclass hides this with its own
		/// class_ref for its own Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field present for binding purposes.")]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member cache for the abstract Java class. HasData and the marker constructor resolve
		/// against it, while each subclass declares its own cache with the new modifier so its
		/// calls resolve against its own Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field present for binding purposes.")]
		new static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent", typeof (SearchTabContent));

		/// <summary>
		/// Virtual entry the runtime base class uses to reach this type's cache. Subclasses
		/// override it again, so an instance of a subclass reports the subclass's lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for this binding level, the same one class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered with this cache, paired with ThresholdClass to describe this
		/// binding level to the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. It is also the base every subclass constructor chains to
		/// with a zero handle before creating its own Java object.
		/// </summary>
		protected SearchTabContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent']/constructor[@name='SearchTabContent' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(ZLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe SearchTabContent (bool hasData, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when this peer already has a Java object bound, so no second
			// Java instance is made for it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two stack-allocated JNI argument slots, filled in the order the constructor
				// signature gives: a boolean (Z), then the marker.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (hasData);
				// A null marker is passed as a Java null reference; otherwise the marker's
				// existing handle is passed.
				__args [1] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// GetType() passes the actual runtime type, which may be a managed subclass, not
				// this declared type. Start and Finish take the same signature and arguments, and
				// SetHandle runs between them so Finish acts on a peer that already owns the Java
				// object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				// TransferLocalRef hands the local reference returned by Start over to this peer,
				// which from then on holds the Java object on the managed side.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker's managed wrapper reachable until both JNI calls are done, so
				// its Java reference is not released while in use.
				GC.KeepAlive (_constructor_marker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent']/method[@name='getHasData' and count(parameter)=0]"
		public unsafe bool HasData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent']/method[@name='getHasData' and count(parameter)=0]"
			[Register ("getHasData", "()Z", "")]
			get {
				// Cache key is the Java method name joined to its JNI signature; ()Z means no
				// arguments and a boolean result.
				const string __id = "getHasData.()Z";
				// The nonvirtual call always runs the abstract class's own getHasData, even on a
				// subclass instance whose Java class overrides it.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// The following are nested classes

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent.LeagueSearchTabContent']"
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent$LeagueSearchTabContent", DoNotGenerateAcw=true)]
		public sealed class LeagueSearchTabContent : global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent {

			/// <summary>
			/// Class handle of the league subclass, distinct from the abstract parent's handle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field present for binding purposes.")]
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Subclass cache. The public constructor, Leagues, Component1 and Copy all resolve
			/// their Java methods here rather than in the parent's cache.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field present for binding purposes.")]
			new static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent$LeagueSearchTabContent", typeof (LeagueSearchTabContent));

			/// <summary>
			/// Overridden again so the runtime base class uses this subclass's cache for instances
			/// of this type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle for the league subclass, matching class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object of this subclass that already exists, such as one whose handle
			/// GetObject receives from Copy.
			/// </summary>
			internal LeagueSearchTabContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent.LeagueSearchTabContent']/constructor[@name='SearchTabContent.LeagueSearchTabContent' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
			public unsafe LeagueSearchTabContent (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo>? leagues)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the parent constructor: a peer that already has a Java object gets
				// no second one.
				if (Handle != IntPtr.Zero)
					return;

				// Turns the managed list into a Java list reference for the call. This local
				// reference is owned by this constructor and freed in finally.
				IntPtr native_leagues = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo>.ToLocalJniHandle (leagues);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The single slot matches (Ljava/util/List;)V, a constructor taking one
					// java.util.List and returning nothing.
					__args [0] = new JniArgumentValue (native_leagues);
					// Creation follows the same Start, SetHandle, Finish order as the parent
					// constructor, but against this subclass's cache.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
				} finally {
					// The list reference is freed only after Finish, since both Start and Finish
					// read it from the argument slot.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagues);
					// Keeps the managed list reachable until JNI is finished with the reference
					// built from it.
					GC.KeepAlive (leagues);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent.LeagueSearchTabContent']/method[@name='getLeagues' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo> Leagues {
				[Register ("getLeagues", "()Ljava/util/List;", "")]
				get {
					// ()Ljava/util/List; means no arguments and a java.util.List result.
					const string __id = "getLeagues.()Ljava/util/List;";
					// The returned local reference is wrapped as a JavaList of EventGroupInfo.
					// TransferLocalRef gives that wrapper ownership of the reference, so nothing
					// is deleted here.
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent.LeagueSearchTabContent']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo> Component1 ()
			{
				// Kotlin's first-component accessor. Its signature matches getLeagues, and the
				// list is this class's only constructor parameter, so it returns the same kind of
				// value as Leagues.
				const string __id = "component1.()Ljava/util/List;";
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent.LeagueSearchTabContent']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("copy", "(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent$LeagueSearchTabContent;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent.LeagueSearchTabContent Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo>? leagues)
			{
				// Kotlin copy asks the Java object for a new LeagueSearchTabContent that holds the
				// given list.
				const string __id = "copy.(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent$LeagueSearchTabContent;";
				// The list argument gets its own local reference, which is freed in finally
				// whether the call returns or throws.
				IntPtr native_leagues = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventGroupInfo>.ToLocalJniHandle (leagues);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_leagues);
					// Invoked on this instance, nonvirtually, against the league subclass's Java
					// class.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// GetObject wraps the returned Java object in a LeagueSearchTabContent peer,
					// which takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent.LeagueSearchTabContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagues);
					GC.KeepAlive (leagues);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent.MarketSearchTabContent']"
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent$MarketSearchTabContent", DoNotGenerateAcw=true)]
		public sealed class MarketSearchTabContent : global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent {

			/// <summary>
			/// Class handle of the market subclass.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field present for binding purposes.")]
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Cache for the market subclass. Its constructor, Markets, Component1 and Copy resolve
			/// here; the Companion keeps a separate cache.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field present for binding purposes.")]
			new static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent$MarketSearchTabContent", typeof (MarketSearchTabContent));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object of this subclass, such as one returned by Copy or by a
			/// Companion factory.
			/// </summary>
			internal MarketSearchTabContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent.MarketSearchTabContent']/constructor[@name='SearchTabContent.MarketSearchTabContent' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/util/Map;)V", "")]
			public unsafe MarketSearchTabContent (global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState>? markets)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A peer that already has a Java object is not given another.
				if (Handle != IntPtr.Zero)
					return;

				// Converts the managed dictionary into a Java map reference keyed by string. It is
				// deleted in finally after both creation calls have used it.
				IntPtr native_markets = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState>.ToLocalJniHandle (markets);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_markets);
					// Same Start, SetHandle, Finish order, with the one-argument
					// (Ljava/util/Map;)V constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markets);
					// Keeps the managed dictionary alive through both JNI creation calls.
					GC.KeepAlive (markets);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent.MarketSearchTabContent']/method[@name='getMarkets' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState> Markets {
				[Register ("getMarkets", "()Ljava/util/Map;", "")]
				get {
					const string __id = "getMarkets.()Ljava/util/Map;";
					// The returned java.util.Map reference is wrapped as a JavaDictionary of
					// string to MarketsState, and that wrapper owns the local reference.
					return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent.MarketSearchTabContent']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Ljava/util/Map;", "")]
			public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState> Component1 ()
			{
				// Kotlin's first-component accessor, with the same signature as getMarkets, the
				// sole constructor parameter.
				const string __id = "component1.()Ljava/util/Map;";
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent.MarketSearchTabContent']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("copy", "(Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent$MarketSearchTabContent;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent.MarketSearchTabContent Copy (global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState>? markets)
			{
				// Kotlin copy on the market subclass asks the Java object for a new instance
				// holding the given map.
				const string __id = "copy.(Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent$MarketSearchTabContent;";
				IntPtr native_markets = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState>.ToLocalJniHandle (markets);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_markets);
					// Called on this instance against the market subclass's own Java class.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The result is wrapped as a MarketSearchTabContent peer owning the returned
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent.MarketSearchTabContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the map reference built here is deleted; the returned object's
					// reference now belongs to its peer.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markets);
					GC.KeepAlive (markets);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent.MarketSearchTabContent']/class[@name='SearchTabContent.MarketSearchTabContent.Companion']"
			[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent$MarketSearchTabContent$Companion", DoNotGenerateAcw=true)]
			public sealed class Companion : global::Java.Lang.Object {

				/// <summary>
				/// Class handle of the Java Companion class nested in the market subclass.
				/// </summary>
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field present for binding purposes.")]
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Separate cache for the Companion, so both factory methods resolve in the
				/// Companion's Java class.
				/// </summary>
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field present for binding purposes.")]
				new static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent$MarketSearchTabContent$Companion", typeof (Companion));

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java Companion object; both factories need a bound instance
				/// like this or one made by the public constructor.
				/// </summary>
				internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent.MarketSearchTabContent']/class[@name='SearchTabContent.MarketSearchTabContent.Companion']/constructor[@name='SearchTabContent.MarketSearchTabContent.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
				[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
				public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creating a Java Companion when this peer already has one.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The only argument is the Kotlin marker; null becomes a Java null
						// reference.
						__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
						// Creates the Java Companion through the same Start, SetHandle, Finish
						// sequence used by the other constructors.
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
					} finally {
						// Holds the marker's wrapper until construction is finished.
						GC.KeepAlive (_constructor_marker);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent.MarketSearchTabContent']/class[@name='SearchTabContent.MarketSearchTabContent.Companion']/method[@name='fromEventResults' and count(parameter)=4 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.schrader.EventResults'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchSecondaryTab'] and parameter[3][@type='java.util.Map'] and parameter[4][@type='java.util.Map']]"
				[Register ("fromEventResults", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/EventResults;Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchSecondaryTab;Ljava/util/Map;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent$MarketSearchTabContent;", "")]
				public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent.MarketSearchTabContent FromEventResults (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.EventResults? eventResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSecondaryTab? secondaryTab, global::System.Collections.Generic.IDictionary<string, string>? leagueNextCursor, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>>? webSocketSubscriptionParameters)
				{
					// The signature lists four arguments in order: EventResults,
					// SearchSecondaryTab, then two java.util.Map values. The result is the market
					// subclass.
					const string __id = "fromEventResults.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/EventResults;Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchSecondaryTab;Ljava/util/Map;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent$MarketSearchTabContent;";
					// Both map arguments are converted before the try, so each has a local
					// reference for finally to delete.
					IntPtr native_leagueNextCursor = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (leagueNextCursor);
					IntPtr native_webSocketSubscriptionParameters = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>>.ToLocalJniHandle (webSocketSubscriptionParameters);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [4];
						// Plain Java-object arguments need no conversion: their existing handle is
						// passed, or a Java null when the argument is null.
						__args [0] = new JniArgumentValue ((eventResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventResults).Handle);
						__args [1] = new JniArgumentValue ((secondaryTab == null) ? IntPtr.Zero : ((global::Java.Lang.Object) secondaryTab).Handle);
						__args [2] = new JniArgumentValue (native_leagueNextCursor);
						__args [3] = new JniArgumentValue (native_webSocketSubscriptionParameters);
						// Called on this Companion instance, so the peer must already be bound to
						// a Java object.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						// Wraps the result as a MarketSearchTabContent peer owning the returned
						// local reference.
						return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent.MarketSearchTabContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Only the two map references were made here, so only they are deleted;
						// the other two handles belong to their own peers.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueNextCursor);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_webSocketSubscriptionParameters);
						// All four managed arguments stay reachable until this point, which covers
						// the JNI call above.
						GC.KeepAlive (eventResults);
						GC.KeepAlive (secondaryTab);
						GC.KeepAlive (leagueNextCursor);
						GC.KeepAlive (webSocketSubscriptionParameters);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchTabContent.MarketSearchTabContent']/class[@name='SearchTabContent.MarketSearchTabContent.Companion']/method[@name='fromMarketResults' and count(parameter)=4 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.schrader.MarketResults'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchSecondaryTab'] and parameter[3][@type='java.util.Map'] and parameter[4][@type='java.util.Map']]"
				[Register ("fromMarketResults", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchSecondaryTab;Ljava/util/Map;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent$MarketSearchTabContent;", "")]
				public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent.MarketSearchTabContent FromMarketResults (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.MarketResults? marketResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSecondaryTab? secondaryTab, global::System.Collections.Generic.IDictionary<string, string>? leagueNextCursor, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>>? webSocketSubscriptionParameters)
				{
					// Same shape as FromEventResults except that the first argument is
					// MarketResults; both factories return the market subclass.
					const string __id = "fromMarketResults.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/MarketResults;Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchSecondaryTab;Ljava/util/Map;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent$MarketSearchTabContent;";
					IntPtr native_leagueNextCursor = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (leagueNextCursor);
					IntPtr native_webSocketSubscriptionParameters = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Dugout.WebSocketSubscriptionParameters>>.ToLocalJniHandle (webSocketSubscriptionParameters);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [4];
						// A null marketResults or secondaryTab is passed as a Java null.
						__args [0] = new JniArgumentValue ((marketResults == null) ? IntPtr.Zero : ((global::Java.Lang.Object) marketResults).Handle);
						__args [1] = new JniArgumentValue ((secondaryTab == null) ? IntPtr.Zero : ((global::Java.Lang.Object) secondaryTab).Handle);
						__args [2] = new JniArgumentValue (native_leagueNextCursor);
						__args [3] = new JniArgumentValue (native_webSocketSubscriptionParameters);
						// Invoked on this Companion instance against the Companion's Java class.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent.MarketSearchTabContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Frees the two map references this method created, after the call that
						// read them has returned or thrown.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueNextCursor);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_webSocketSubscriptionParameters);
						GC.KeepAlive (marketResults);
						GC.KeepAlive (secondaryTab);
						GC.KeepAlive (leagueNextCursor);
						GC.KeepAlive (webSocketSubscriptionParameters);
					}
				}

			}
		}
	}

	/// <summary>
	/// Registered to the same Java class as SearchTabContent. Because the managed SearchTabContent
	/// is abstract, this concrete type gives the runtime something to instantiate when wrapping a
	/// Java instance of that class.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent", DoNotGenerateAcw=true)]
	internal class SearchTabContentInvoker : global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent {

		/// <summary>
		/// Cache for the same Java class name, paired with the invoker type, so lookups made
		/// through an invoker resolve against the abstract Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field present for binding purposes.")]
		new static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchTabContent", typeof (SearchTabContentInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker as the managed type. ThresholdClass is inherited, and the parent's
		/// version returns the handle for the same Java class name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java reference as a SearchTabContent; transfer says whether this
		/// peer takes ownership of it.
		/// </summary>
		public SearchTabContentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

/*
 * Binds two Java classes, SearchResultsPageReducerKt and its nested WhenMappings, so the runtime
 * can refer to and wrap them from .NET. Neither class exposes a callable member. Each holds only
 * its own static JNI member cache, keyed by its own Java class name, plus the overrides through
 * which the Java.Lang.Object base reaches that cache. The nested class keeps a cache separate from
 * the outer one, because each JNI class name resolves to its own set of lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.Reducers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.reducers']/class[@name='SearchResultsPageReducerKt']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/reducers/SearchResultsPageReducerKt", DoNotGenerateAcw=true)]
	public sealed class SearchResultsPageReducerKt : global::Java.Lang.Object {

		/// <summary>
		/// Class handle for the outer Java class, read from the member cache without creating an
		/// instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field present for binding purposes.")]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The name string is the JNI form of the Java class, with slashes in place of dots. It
		/// must match exactly for the handle properties to resolve.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field present for binding purposes.")]
		new static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/reducers/SearchResultsPageReducerKt", typeof (SearchResultsPageReducerKt));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base class uses for this binding level; it is the same handle
		/// class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class in the cache, which here is
		/// SearchResultsPageReducerKt itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps a Java object that already exists, since no public constructor is bound.
		/// </summary>
		internal SearchResultsPageReducerKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The following are nested classes

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.reducers']/class[@name='SearchResultsPageReducerKt']/class[@name='SearchResultsPageReducerKt.WhenMappings']"
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/reducers/SearchResultsPageReducerKt$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field present for binding purposes.")]
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The dollar sign is how JNI spells a nested class, so this cache resolves the inner
			/// Java class, not the outer one.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field present for binding purposes.")]
			new static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/reducers/SearchResultsPageReducerKt$WhenMappings", typeof (WhenMappings));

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
			/// Wraps an existing Java WhenMappings object; with no public constructor, instances
			/// come only from Java.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}

/*
 * Gives .NET code a typed view of one Java class whose only public member is the MaxRecentSearches
 * constant. Because it is a C# const, callers compile in the value 5 directly, so a different
 * value on the Java side is not seen here until this file changes too. Everything else is JNI
 * plumbing: a static member cache keyed to the Java class name, and overrides through which the
 * Java.Lang.Object base class reaches that cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.Reducers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.reducers']/class[@name='SearchLandingPageReducerKt']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/reducers/SearchLandingPageReducerKt", DoNotGenerateAcw=true)]
	public sealed class SearchLandingPageReducerKt : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.reducers']/class[@name='SearchLandingPageReducerKt']/field[@name='MaxRecentSearches']"
		[Register ("MaxRecentSearches")]
		public const int MaxRecentSearches = (int) 5;

		/// <summary>
		/// Returns the JNI class handle held by the member cache, with no instance needed.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field present for binding purposes.")]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static cache of JNI lookups for this one Java class. Every handle and type property
		/// below reads from it, so the class name string must match the Java class exactly or those
		/// lookups fail at run time.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field present for binding purposes.")]
		new static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/reducers/SearchLandingPageReducerKt", typeof (SearchLandingPageReducerKt));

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
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given reference.
		/// </summary>
		internal SearchLandingPageReducerKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/*
 * Gives managed code a BrandTheme object held by the Java class named in the Register attribute.
 * The MiriLorTheme property makes a static JNI call to getMiriLorTheme through the _members table,
 * then wraps the returned reference as a managed BrandTheme peer. The class holds no state of its
 * own. Its only constructor is internal and wraps a Java reference that already exists, so the
 * static property is the way in.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme {
	/// <summary>
	/// DoNotGenerateAcw binds this type to an existing Java class rather than producing a Java
	/// wrapper class for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/theme/ThemeKt", DoNotGenerateAcw=true)]
	public sealed class ThemeKt : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class that owns getMiriLorTheme. ThresholdClass returns the same
		/// handle.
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
		/// ThresholdClass and ThresholdType read the same _members table as the static call below.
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
		/// Wraps an existing Java reference. The transfer value decides whether this peer owns it.
		/// </summary>
		internal ThemeKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Use C# idioms where possible")]
		public unsafe static global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.BrandTheme MiriLorTheme {
			[global::Android.Runtime.Register ("getMiriLorTheme", "()Lcom/mirilor/accountplatform/accountpage/presentation/theme/BrandTheme;", "")]
			get {
				const string __id = "getMiriLorTheme.()Lcom/mirilor/accountplatform/accountpage/presentation/theme/BrandTheme;";
				try {
					// Looks up the static method in _members by the name and signature in __id and
					// calls it with no arguments (null). The result is a local reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetObject with TransferLocalRef takes over that local reference and returns
					// a managed BrandTheme for it. The ! asserts that Java did not return null.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.BrandTheme> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Pairs the JNI class name with this managed type. The static call to getMiriLorTheme is
		/// resolved through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/theme/ThemeKt", typeof (global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.ThemeKt));
	}
}

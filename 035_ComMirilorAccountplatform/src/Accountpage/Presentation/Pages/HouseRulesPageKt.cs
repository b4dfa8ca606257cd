/*
 * Binds the Java class named in the Register attribute to the managed HouseRulesPageKt type. The
 * class has no methods. Its members report the JNI class handle and the managed type that the
 * static _members table holds. Managed code cannot create a new Java object from here, because the
 * only constructor is internal and wraps a reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Pages {
	/// <summary>
	/// Marks a binding to an existing Java class. DoNotGenerateAcw stops a Java wrapper class from
	/// being produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/pages/HouseRulesPageKt", DoNotGenerateAcw=true)]
	public sealed class HouseRulesPageKt : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the bound Java class, resolved through _members.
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
		/// ThresholdClass and ThresholdType read the same _members table, so they describe one
		/// class.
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
		/// Wraps a Java reference that already exists. The transfer value decides whether this peer
		/// owns the reference afterwards.
		/// </summary>
		internal HouseRulesPageKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Pairs the JNI class name with this managed type. All of this class's lookups go through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/pages/HouseRulesPageKt", typeof (global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Pages.HouseRulesPageKt));
	}
}

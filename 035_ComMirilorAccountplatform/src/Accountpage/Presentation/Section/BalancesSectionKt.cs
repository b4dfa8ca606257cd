/*
 * Maps the Java class named in the Register attribute to the managed BalancesSectionKt type so
 * references to it can pass through JNI. The class has no methods. Its members read the JNI handle
 * and the managed type from the static _members table. New objects cannot be created from managed
 * code, because the single constructor is internal and only wraps a Java reference that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Section {
	/// <summary>
	/// DoNotGenerateAcw binds this type to an existing Java class rather than producing a Java
	/// wrapper class for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/section/BalancesSectionKt", DoNotGenerateAcw=true)]
	public sealed class BalancesSectionKt : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class handle, looked up through _members, the same value ThresholdClass returns.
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
		/// Both threshold members read _members, so they always report the same class and type.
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
		/// Wraps an existing Java reference. The transfer value decides whether this peer owns that
		/// reference.
		/// </summary>
		internal BalancesSectionKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Links the JNI class name to this managed type. Each lookup in this class goes through
		/// this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/section/BalancesSectionKt", typeof (global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Section.BalancesSectionKt));
	}
}

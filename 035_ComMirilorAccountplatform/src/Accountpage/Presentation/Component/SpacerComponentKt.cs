/*
 * Maps the Java class SpacerComponentKt into managed code; the Kt suffix is Kotlin's name for the
 * class that holds a file's top-level declarations. The members in this type body are peer
 * plumbing. There is one static _members table, from which the class handle, the member table, and
 * the threshold class and type are all read, plus a constructor that wraps an existing handle.
 */
using System;
using Android.Runtime;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Component
{
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/component/SpacerComponentKt", DoNotGenerateAcw=true)]
	public sealed partial class SpacerComponentKt : global::Java.Lang.Object {
		/// <summary>
		/// Built from the JNI class name once per type; renaming the Java class requires changing
		/// this string and the Register attribute together.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/component/SpacerComponentKt", typeof (SpacerComponentKt));

		/// <summary>
		/// The handle is owned by _members; callers read it but must not release it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing back this type's own table keeps base-class lookups aimed at SpacerComponentKt.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.InstanceMethods`, which the trimmer cannot guarantee are preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.InstanceMethods`, which the AOT compiler cannot guarantee are preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reported so the runtime can tell this exact class and type apart when choosing how to
		/// dispatch calls on the peer.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.ManagedPeerType`, which the trimmer cannot guarantee are preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.ManagedPeerType`, which the AOT compiler cannot guarantee are preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.ManagedPeerType`, which the trimmer cannot guarantee are preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.ManagedPeerType`, which the AOT compiler cannot guarantee are preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reached only when the runtime wraps a Java object it already has; managed code has no
		/// public way to create one.
		/// </summary>
		internal SpacerComponentKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

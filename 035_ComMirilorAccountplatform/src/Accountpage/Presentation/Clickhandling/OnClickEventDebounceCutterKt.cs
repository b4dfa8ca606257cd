/*
 * Binds the Java class OnClickEventDebounceCutterKt, whose Kt suffix is Kotlin's naming for the
 * class that holds a source file's top-level declarations. The members in this type body serve
 * only to map the class: the static _members table, the class handle, the threshold members and
 * the wrapping constructor.
 */
using System;
using Android.Runtime;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Clickhandling
{
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/clickhandling/OnClickEventDebounceCutterKt", DoNotGenerateAcw=true)]
	public sealed partial class OnClickEventDebounceCutterKt : global::Java.Lang.Object {
		/// <summary>
		/// Looks up the Java class by this exact name; every other member below reads its handle or
		/// managed type from this one static table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/clickhandling/OnClickEventDebounceCutterKt", typeof (OnClickEventDebounceCutterKt));

		/// <summary>
		/// Returns the raw JNI handle of the class, held by _members; callers read it but must not
		/// delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers with this type's own table keeps lookups made through the base
		/// class pointed at OnClickEventDebounceCutterKt.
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
		/// Both threshold members name this exact class and type, which the runtime compares
		/// against when deciding how a call on the peer is dispatched.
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
		/// This is the only constructor, internal and handle-based, so instances arise only when
		/// the runtime wraps an existing Java reference.
		/// </summary>
		internal OnClickEventDebounceCutterKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

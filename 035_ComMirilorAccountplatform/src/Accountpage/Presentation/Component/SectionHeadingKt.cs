/*
 * Wraps the Java class SectionHeadingKt, named with the Kt suffix Kotlin gives to the class that
 * holds a file's top-level declarations. The members in this type body carry only what the runtime
 * needs to map the class: the static _members table, the class handle, the threshold members, and
 * a constructor over an existing handle.
 */
using System;
using Android.Runtime;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Component
{
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/component/SectionHeadingKt", DoNotGenerateAcw=true)]
	public sealed partial class SectionHeadingKt : global::Java.Lang.Object {
		/// <summary>
		/// Created once per type and shared by all members; the string must stay identical to the
		/// Java name in the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/component/SectionHeadingKt", typeof (SectionHeadingKt));

		/// <summary>
		/// Gives other binding code the JNI class handle held by _members; the new keyword hides
		/// the base class's member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class member lookups resolve through the table returned here, so they target
		/// SectionHeadingKt.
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
		/// The class handle and managed type reported here let the runtime recognise this exact
		/// binding when it dispatches calls.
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
		/// Internal and handle-based, so managed code receives instances only when the runtime
		/// wraps a Java reference it already holds.
		/// </summary>
		internal SectionHeadingKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/*
 * Adds, inside ApHeaderExitUntilCollapsedState, a managed wrapper for the Java class
 * ApHeaderExitUntilCollapsedState$Companion, the holder Kotlin uses for a class's companion
 * members. Besides the peer plumbing, the body binds the Java constructor that takes a Kotlin
 * DefaultConstructorMarker. That constructor follows the same two-step creation as the outer
 * class: allocate the Java object, attach its handle, then run the constructor. Its _members table
 * is separate from the outer class's, so IDs looked up here belong to the nested Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags
{
	public sealed partial class ApHeaderExitUntilCollapsedState : global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.ApHeaderScrollFlagState {

		[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/animationScrollFlags/ApHeaderExitUntilCollapsedState$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Keyed by the $-separated JNI name of the nested class; the C# nesting alone does not
			/// tell the runtime which Java class this is.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/animationScrollFlags/ApHeaderExitUntilCollapsedState$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Both threshold members report this exact Java class and managed type, which the
			/// binding runtime compares against to decide how calls on the peer are dispatched.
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
			/// Wraps an existing Java companion object; this is the path the runtime takes when a
			/// Java reference is returned to managed code.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderExitUntilCollapsedState.Companion']/constructor[@name='ApHeaderExitUntilCollapsedState.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a new Java object when the runtime has already bound a handle to
				// this peer.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Kotlin callers pass null for this marker type, which serves to tell this
					// constructor's signature apart; a null becomes a Java null here.
					__args [0] = new JniArgumentValue ((_constructor_marker is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					// Attaching the handle before FinishCreateInstance lets this managed peer be
					// found if Java calls back during construction.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper alive until the JNI calls that used its raw
					// handle have returned.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}
	}
}

/*
 * Binds a Java subclass of ApHeaderScrollFlagState, so managed code can create one from a Kotlin
 * IntRange and an int, read Height, Offset and ScrollValue, and write ScrollValue. No values are
 * computed on the managed side: every property call crosses into Java through the shared _members
 * table, which caches method IDs by name and signature. Construction happens in two steps: the
 * Java object is allocated and its handle bound to this wrapper, and then the Java constructor
 * runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags
{
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/animationScrollFlags/ApHeaderExitUntilCollapsedState", DoNotGenerateAcw=true)]
	public sealed partial class ApHeaderExitUntilCollapsedState : global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.ApHeaderScrollFlagState {
		/// <summary>
		/// Shared by the constructor and all three properties. Its Java class name must match the
		/// Register attribute above, or lookups resolve against the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/animationScrollFlags/ApHeaderExitUntilCollapsedState", typeof (ApHeaderExitUntilCollapsedState));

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
		/// Wraps an object that already exists in Java; unlike the public constructor, it runs no
		/// Java constructor.
		/// </summary>
		internal ApHeaderExitUntilCollapsedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderExitUntilCollapsedState']/constructor[@name='ApHeaderExitUntilCollapsedState' and count(parameter)=2 and parameter[1][@type='kotlin.ranges.IntRange'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/ranges/IntRange;I)V", "")]
		public unsafe ApHeaderExitUntilCollapsedState (global::Kotlin.Ranges.IntRange heightRange, int scrollValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the runtime is building this peer for a Java object
			// that already exists, so creating a second Java instance must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Holds two slots, filled in the order of the JNI signature (IntRange, then int).
				// The buffer lives on the stack and is valid only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null heightRange becomes a Java null rather than failing here; whether the
				// Java constructor accepts null is decided on the Java side.
				__args [0] = new JniArgumentValue ((heightRange is null) ? IntPtr.Zero : ((global::Java.Lang.Object) heightRange).Handle);
				__args [1] = new JniArgumentValue (scrollValue);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/ranges/IntRange;I)V", this.GetType (), __args);
				// The handle must be attached before FinishCreateInstance runs the Java
				// constructor, so that callbacks from Java during construction can find this
				// managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/ranges/IntRange;I)V", this, __args);
			} finally {
				// Keeps heightRange reachable until the JNI calls above have finished, since only
				// its raw handle was copied into the argument buffer.
				global::System.GC.KeepAlive (heightRange);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderExitUntilCollapsedState']/method[@name='getHeight' and count(parameter)=0]"
		public override unsafe float Height {
			[global::Android.Runtime.Register ("getHeight", "()F", "")]
			get {
				const string __id = "getHeight.()F";
				// The value comes straight from the Java getHeight method. The Abstract invoke
				// variant dispatches virtually on the Java object, so the Java object's own
				// implementation answers.
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderExitUntilCollapsedState']/method[@name='getOffset' and count(parameter)=0]"
		public override unsafe float Offset {
			[global::Android.Runtime.Register ("getOffset", "()F", "")]
			get {
				const string __id = "getOffset.()F";
				// Takes the same path as Height, through getOffset; the Java float is returned as
				// a C# float unchanged.
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderExitUntilCollapsedState']/method[@name='getScrollValue' and count(parameter)=0]"
		public override unsafe int ScrollValue {
			[global::Android.Runtime.Register ("getScrollValue", "()I", "")]
			get {
				const string __id = "getScrollValue.()I";
				// Reads the int from Java each time. A value written through the setter is not
				// held in managed code, so whatever Java stores is what gets read back.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderExitUntilCollapsedState']/method[@name='setScrollValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setScrollValue", "(I)V", "")]
			set {
				const string __id = "setScrollValue.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The new value is passed as a plain JNI int in a one-slot stack buffer; any range
				// checking happens in Java, not here.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}
	}
}

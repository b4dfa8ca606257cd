/*
 * Lets managed code create a Java ScorecardMetadata from four strings, read each one back through
 * its Java getter or componentN method, and request a copy with new values, all over JNI. Every
 * member finds its Java method through the static _members table, using a key made of the name and
 * the signature. Each method creates string arguments as local references, places them in a
 * stack-allocated array, and deletes them in a finally block, so none leak if a call throws. The
 * layout follows ParticipantMetadata but has no companion class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers
{
	/// <summary>
	/// Bound to the Java class by name, and with DoNotGenerateAcw the Java side must already
	/// provide that class.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ScorecardMetadata", DoNotGenerateAcw=true)]
	public sealed class ScorecardMetadata : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle taken from _members. The three overrides below also read _members, so
		/// the base resolves calls against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Used when the runtime wraps an existing reference, as GetObject does in Copy.
		/// </summary>
		internal ScorecardMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Arguments go in the order current down, yards to go, yard line, possession, which
		/// differs from the order the properties are declared in. All four are strings, so a swap
		/// compiles and sends the wrong values.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ScorecardMetadata (string? americanFootballCurrentDown, string? americanFootballYardsToGo, string? americanFootballYardLine, string? americanFootballPossession)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guard so that a wrapper which already has a Java peer does not create another.
			if (Handle != IntPtr.Zero)
				return;

			var native_americanFootballCurrentDown = JNIEnv.NewString (americanFootballCurrentDown);
			var native_americanFootballYardsToGo = JNIEnv.NewString (americanFootballYardsToGo);
			var native_americanFootballYardLine = JNIEnv.NewString (americanFootballYardLine);
			var native_americanFootballPossession = JNIEnv.NewString (americanFootballPossession);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_americanFootballCurrentDown);
				__args [1] = new JniArgumentValue (native_americanFootballYardsToGo);
				__args [2] = new JniArgumentValue (native_americanFootballYardLine);
				__args [3] = new JniArgumentValue (native_americanFootballPossession);
				// Start, SetHandle and Finish must stay in this order, because the wrapper has to
				// own the new reference before FinishCreateInstance acts on this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the four string references even if construction throws.
				JNIEnv.DeleteLocalRef (native_americanFootballCurrentDown);
				JNIEnv.DeleteLocalRef (native_americanFootballYardsToGo);
				JNIEnv.DeleteLocalRef (native_americanFootballYardLine);
				JNIEnv.DeleteLocalRef (native_americanFootballPossession);
			}
		}

		/// <summary>
		/// Getters use nonvirtual Java calls, and GetString with TransferLocalRef converts the
		/// result and releases its local reference.
		/// </summary>
		public unsafe string? AmericanFootballCurrentDown {
			[global::Android.Runtime.Register ("getAmericanFootballCurrentDown", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAmericanFootballCurrentDown.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? AmericanFootballPossession {
			[global::Android.Runtime.Register ("getAmericanFootballPossession", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAmericanFootballPossession.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? AmericanFootballYardLine {
			[global::Android.Runtime.Register ("getAmericanFootballYardLine", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAmericanFootballYardLine.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? AmericanFootballYardsToGo {
			[global::Android.Runtime.Register ("getAmericanFootballYardsToGo", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAmericanFootballYardsToGo.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The positions of the componentN values are set by the Java class, and this wrapper only
		/// forwards the calls.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Declared in the middle of the class but, as a static field, initialized before any
		/// member runs, so its position does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ScorecardMetadata", typeof (ScorecardMetadata));

		/// <summary>
		/// Returns a new wrapper around the Java copy result, with parameters in the constructor's
		/// order.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ScorecardMetadata;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ScorecardMetadata? Copy (string? americanFootballCurrentDown, string? americanFootballYardsToGo, string? americanFootballYardLine, string? americanFootballPossession)
		{
			var native_americanFootballCurrentDown = JNIEnv.NewString (americanFootballCurrentDown);
			var native_americanFootballYardsToGo = JNIEnv.NewString (americanFootballYardsToGo);
			var native_americanFootballYardLine = JNIEnv.NewString (americanFootballYardLine);
			var native_americanFootballPossession = JNIEnv.NewString (americanFootballPossession);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_americanFootballCurrentDown);
				__args [1] = new JniArgumentValue (native_americanFootballYardsToGo);
				__args [2] = new JniArgumentValue (native_americanFootballYardLine);
				__args [3] = new JniArgumentValue (native_americanFootballPossession);
				// The key must match the Java name and the full signature exactly, including the
				// ScorecardMetadata return type.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ScorecardMetadata;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ScorecardMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup mirrors the constructor, so each string reference created above is
				// deleted exactly once.
				JNIEnv.DeleteLocalRef (native_americanFootballCurrentDown);
				JNIEnv.DeleteLocalRef (native_americanFootballYardsToGo);
				JNIEnv.DeleteLocalRef (native_americanFootballYardLine);
				JNIEnv.DeleteLocalRef (native_americanFootballPossession);
			}
		}

	}
}

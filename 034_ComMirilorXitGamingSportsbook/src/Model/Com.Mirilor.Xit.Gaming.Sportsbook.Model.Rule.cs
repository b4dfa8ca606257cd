/*
 * Wraps a Java payout Rule and its nested Companion. A Rule holds a count of winning legs, four
 * odds strings and a double, and the Companion's Default property returns a Rule supplied by Java.
 * Rule and Companion each keep their own static _members table, and each data property and method
 * makes one JNI call through it, so no field values are held on the managed side. The constructor
 * and Copy turn the four strings into JNI local references, pass all six values in one
 * stack-allocated array in signature order, and free the references afterwards. Id is the only
 * writable value and is not a constructor parameter.
 */
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model
{
	/// <summary>
	/// <para>This data class represents a Payout Table (PT) payout rule.</para>
	/// </summary>
	/// <java-name>
	/// com/mirilor/xit/gaming/sportsbook/model/Rule
	/// </java-name>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/Rule", DoNotGenerateAcw=true)]
	public sealed partial class Rule : global::Java.Lang.Object {
		
		/// <java-name>
		/// com/mirilor/xit/gaming/sportsbook/model/Rule$Companion
		/// </java-name>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/Rule$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the Java Rule$Companion class, used to resolve Default and the constructor
			/// below.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base class the Companion's own member table, so its calls resolve against
			/// Rule$Companion and not against Rule.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold values identify the Companion class and its managed type for calls made
			/// through the base class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Companion reference with the given ownership transfer.
			/// </summary>
			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
				{}
			
			/// <summary>
			/// Builds a Java Companion through the Kotlin constructor that takes a
			/// DefaultConstructorMarker as its only parameter.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

				// A handle that is already set means Java has already bound an instance to this
				// peer, so nothing more is created.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null marker is passed as a zero handle; otherwise the marker's own Java
					// handle is used.
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Start, SetHandle and Finish must run in this order so that the peer holds
					// its handle before construction completes.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the marker's managed peer alive until the JNI call no longer needs its
					// handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Member table for Companion only, separate from the one Rule uses.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/Rule$Companion", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Rule.Companion));
			
			/// <summary>
			/// Each read calls getDefault on this Companion and returns a managed Rule for the
			/// result. The return type is nullable because GetObject yields null for a zero handle.
			/// </summary>
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Rule? Default {
				[global::Android.Runtime.Register ("getDefault", "()Lcom/mirilor/xit/gaming/sportsbook/model/Rule;", "")]
				get {
					const string __id = "getDefault.()Lcom/mirilor/xit/gaming/sportsbook/model/Rule;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Rule> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Handle of the Java Rule class, taken from Rule's member table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class Rule's member table so calls through it resolve against the Java
		/// Rule class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold values identify the Rule class and its managed type for base-class calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Rule, for example one returned by Companion.Default or Copy, with
		/// the given ownership transfer.
		/// </summary>
		internal Rule (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (
			javaReference, transfer)
		{}

		/// <summary>
		/// One member table shared by all Rule peers; it holds the Java class and the method IDs
		/// keyed by the strings below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/Rule", typeof (Rule));
		
		/// <summary>
		/// Builds a Java Rule from six values. Their order in the JNI signature is int, four
		/// Strings, then double, and the argument array below must follow that order exactly.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;D)V", "")]
		public unsafe Rule (int winningLegs, string? oddsTotalDecimal, string? oddsTotalUS, string? oddsTotalFractional, string? oddsPerSelection, double trueOdds)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;D)V";

			// A non-zero handle means this peer is already bound to a Java object, so construction
			// stops here.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Each odds string becomes a JNI local reference owned by this constructor until the
			// finally block frees it.
			nint native_oddsTotalDecimal = global::Android.Runtime.JNIEnv.NewString (oddsTotalDecimal);
			nint native_oddsTotalUS = global::Android.Runtime.JNIEnv.NewString (oddsTotalUS);
			nint native_oddsTotalFractional = global::Android.Runtime.JNIEnv.NewString (oddsTotalFractional);
			nint native_oddsPerSelection = global::Android.Runtime.JNIEnv.NewString (oddsPerSelection);
			try {
				// Six slots, one for each signature parameter. The int and the double are passed
				// by value and need no cleanup.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (winningLegs);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_oddsTotalDecimal);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_oddsTotalUS);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_oddsTotalFractional);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_oddsPerSelection);
				__args [5] = new global::Java.Interop.JniArgumentValue (trueOdds);
				// The Java object is created and bound to this peer before construction completes,
				// so the peer holds its handle from the start.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All four string references are freed even if the Java constructor throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oddsTotalDecimal);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oddsTotalUS);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oddsTotalFractional);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oddsPerSelection);
			}
		}
		
		/// <summary>
		/// Id is the only Rule value with a setter, and it is not among the constructor arguments.
		/// Each read makes a fresh call to getId.
		/// </summary>
		public unsafe string? Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setId", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Each odds getter below makes one JNI call and copies the Java string into a new managed
		/// string, taking ownership of the returned local reference.
		/// </summary>
		public unsafe string? OddsPerSelection {
			[global::Android.Runtime.Register ("getOddsPerSelection", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOddsPerSelection.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		public unsafe string? OddsTotalDecimal {
			[global::Android.Runtime.Register ("getOddsTotalDecimal", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOddsTotalDecimal.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		public unsafe string? OddsTotalFractional {
			[global::Android.Runtime.Register ("getOddsTotalFractional", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOddsTotalFractional.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		public unsafe string? OddsTotalUS {
			[global::Android.Runtime.Register ("getOddsTotalUS", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOddsTotalUS.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Returned as a JNI double with no conversion; the value is not cached.
		/// </summary>
		public unsafe double TrueOdds {
			[global::Android.Runtime.Register ("getTrueOdds", "()D", "")]
			get {
				const string __id = "getTrueOdds.()D";
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			}
		}
		
		/// <summary>
		/// The count of winning legs, read from Java as a 32-bit int on each access.
		/// </summary>
		public unsafe int WinningLegs {
			[global::Android.Runtime.Register ("getWinningLegs", "()I", "")]
			get {
				const string __id = "getWinningLegs.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// By Kotlin data-class convention, component1 to component6 return the constructor values
		/// in order: winning legs, decimal, US, fractional and per-selection odds, then true odds.
		/// Each one calls Java directly.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()I", "")]
		public unsafe int Component1 ()
		{
			const string __id = "component1.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Like the other string components, this copies the Java string and takes ownership of the
		/// returned local reference.
		/// </summary>
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			const string __id = "component5.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The sixth component is a double, so no reference handling is needed.
		/// </summary>
		[global::Android.Runtime.Register ("component6", "()D", "")]
		public unsafe double Component6 ()
		{
			const string __id = "component6.()D";
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
		}

		/// <summary>
		/// Asks Java for a new Rule built from the given values; by data-class convention this
		/// instance is left as it is. Whether Id carries over to the copy depends on the Java side,
		/// because it is not a parameter here.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;D)Lcom/mirilor/xit/gaming/sportsbook/model/Rule;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Rule Copy (int winningLegs, string? oddsTotalDecimal, string? oddsTotalUS, string? oddsTotalFractional, string? oddsPerSelection, double trueOdds)
		{
			// The method ID is resolved from this name-and-signature key, so it must match the
			// Java copy method exactly.
			const string __id = "copy.(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;D)Lcom/mirilor/xit/gaming/sportsbook/model/Rule;";
			nint native_oddsTotalDecimal = global::Android.Runtime.JNIEnv.NewString (oddsTotalDecimal);
			nint native_oddsTotalUS = global::Android.Runtime.JNIEnv.NewString (oddsTotalUS);
			nint native_oddsTotalFractional = global::Android.Runtime.JNIEnv.NewString (oddsTotalFractional);
			nint native_oddsPerSelection = global::Android.Runtime.JNIEnv.NewString (oddsPerSelection);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (winningLegs);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_oddsTotalDecimal);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_oddsTotalUS);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_oddsTotalFractional);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_oddsPerSelection);
				__args [5] = new global::Java.Interop.JniArgumentValue (trueOdds);
				// The copy is called non-virtually on this instance with the six arguments in
				// signature order.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The null-forgiving operator asserts that Java returns a Rule. GetObject takes
				// ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Rule> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the four string references whether or not the copy succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oddsTotalDecimal);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oddsTotalUS);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oddsTotalFractional);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oddsPerSelection);
			}
		}
	}
}

/*
 * Wraps the Java class EventIntervals and its nested Companion so that managed code can build,
 * copy and obtain instances through JNI calls. Each type keeps one static JniPeerMembers table
 * keyed by its JNI class name. Every constructor and method looks up its Java member in that table
 * by name plus JNI signature, packs the arguments into a stack array of JniArgumentValue, and
 * wraps the returned local reference as a managed peer. The managed list argument is turned into a
 * temporary local Java reference that is deleted in a finally block. Managed arguments are kept
 * alive until the Java call has returned. A Companion instance supplies FromApi, which builds an
 * EventIntervals from an ApiEventScorecard on the Java side.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventIntervals']"
	[Register ("com/mirilor/xit/gaming/sportsbook/model/EventIntervals", DoNotGenerateAcw=true)]
	public sealed partial class EventIntervals : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java EventIntervals class, resolved through the shared _members table, for
		/// code that needs the raw class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the base Java.Lang.Object route its own member lookups through
		/// this class's table instead of the base Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ131:Leaking IDisposable object.", Justification = "Constructor requires handle passing.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and managed type
		/// this peer binds to. Both come from the same _members table, so they always describe the
		/// same pair.
		/// </summary>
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
		/// Used when an existing Java reference is wrapped, for example by GetObject on a returned
		/// handle. transfer says whether this peer takes over the reference or leaves it with the
		/// caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ132:Declare types in namespaces.", Justification = "Partial class for family and trim rooting.")]
		internal EventIntervals (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, keyed by the JNI class name. The name must match the Register
		/// attribute above, or every lookup through it resolves against the wrong Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/EventIntervals", typeof (EventIntervals));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventIntervals']/constructor[@name='EventIntervals' and count(parameter)=3 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.model.Interval'] and parameter[3][@type='java.util.List']]"
		[Register (".ctor", "(Ljava/lang/Long;Lcom/mirilor/xit/gaming/sportsbook/model/Interval;Ljava/util/List;)V", "")]
		public unsafe EventIntervals (global::Java.Lang.Long? scorecardComponentId, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Interval? mainInterval, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Interval?>? intervals) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A non-zero handle here means the peer was already bound to a Java object before this
			// body ran, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list is turned into a local Java List reference, which this constructor
			// owns and releases in the finally block.
			IntPtr native_intervals = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Interval>.ToLocalJniHandle (intervals);
			try {
				// The three slots follow the signature order (Long, Interval, List). Any mismatch
				// sends values into the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((scorecardComponentId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scorecardComponentId).Handle);
				__args [1] = new JniArgumentValue ((mainInterval == null) ? IntPtr.Zero : mainInterval.Handle);
				__args [2] = new JniArgumentValue (native_intervals);
				// StartCreateInstance, SetHandle and FinishCreateInstance must run in this order
				// with the same signature and arguments, so the Java object is created and this
				// peer takes ownership of it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Long;Lcom/mirilor/xit/gaming/sportsbook/model/Interval;Ljava/util/List;)V", this.GetType (), __args);
				// TransferLocalRef makes this peer take over the local reference, so it is not
				// deleted separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Long;Lcom/mirilor/xit/gaming/sportsbook/model/Interval;Ljava/util/List;)V", this, __args);
			} finally {
				// The local list reference is released even if construction throws. Deleting it
				// drops only this method's handle, not the Java list itself.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_intervals);
				// KeepAlive stops the collector from finalising the argument peers, and so
				// releasing their Java references, while their raw handles are still in use by the
				// JNI call above.
				GC.KeepAlive (scorecardComponentId);
				GC.KeepAlive (mainInterval);
				GC.KeepAlive (intervals);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventIntervals']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.model.Interval'] and parameter[3][@type='java.util.List']]"
		[Register ("copy", "(Ljava/lang/Long;Lcom/mirilor/xit/gaming/sportsbook/model/Interval;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/EventIntervals;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventIntervals? Copy (global::Java.Lang.Long? scorecardComponentId, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Interval? mainInterval, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Interval?>? intervals) {
			// Copy handles its arguments exactly as the constructor does. It calls the Java copy
			// method on this instance instead of binding this peer, and returns the EventIntervals
			// that Java yields, wrapped as a managed peer.
			IntPtr native_intervals = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Interval>.ToLocalJniHandle (intervals);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((scorecardComponentId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scorecardComponentId).Handle);
				__args [1] = new JniArgumentValue ((mainInterval == null) ? IntPtr.Zero : mainInterval.Handle);
				__args [2] = new JniArgumentValue (native_intervals);
				// Nonvirtual call to copy on this object. The lookup key is the Java method name
				// and its signature joined by a dot.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/Long;Lcom/mirilor/xit/gaming/sportsbook/model/Interval;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/EventIntervals;", this, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference, so no
				// reference is left behind.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventIntervals> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same cleanup as in the constructor, run on every path including a throwing copy.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_intervals);
				GC.KeepAlive (scorecardComponentId);
				GC.KeepAlive (mainInterval);
				GC.KeepAlive (intervals);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventIntervals.Companion']"
		[Register ("com/mirilor/xit/gaming/sportsbook/model/EventIntervals$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the Java EventIntervals$Companion class, resolved through Companion's own
			/// _members, which shadows the outer table inside this class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning Companion's table routes the base class's lookups to the nested Java
			/// class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ131:Leaking IDisposable object.", Justification = "Constructor requires handle passing.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class and managed type for Companion, both taken from its own table.
			/// </summary>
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
			/// Binds an already existing Java Companion reference. transfer decides who owns that
			/// reference.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ132:Declare types in namespaces.", Justification = "Partial class for family and trim rooting.")]
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Companion has its own table, keyed by the JNI name with a $ separator, which is the
			/// form Java uses for nested classes.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/EventIntervals$Companion", typeof (EventIntervals.Companion));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventIntervals.Companion']/constructor[@name='EventIntervals.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructor when the peer already holds a Java
				// object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is passed as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Creation, SetHandle and completion must keep this order and use the same
					// signature.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventIntervals.Companion']/method[@name='fromApi' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ApiEventScorecard']]"
			[Register ("fromApi", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEventScorecard;)Lcom/mirilor/xit/gaming/sportsbook/model/EventIntervals;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventIntervals? FromApi (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEventScorecard? apiEventScorecard) {
				// FromApi hands the scorecard's handle to the Java fromApi method on this
				// Companion instance and wraps the EventIntervals it returns. It creates no local
				// reference of its own, so the finally block only keeps the argument alive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((apiEventScorecard == null) ? IntPtr.Zero : apiEventScorecard.Handle);
					// Nonvirtual call, keyed by method name and signature joined by a dot.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromApi.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEventScorecard;)Lcom/mirilor/xit/gaming/sportsbook/model/EventIntervals;", this, __args);
					// The wrapper takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventIntervals> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (apiEventScorecard);
				}
			}

		}
	}
}

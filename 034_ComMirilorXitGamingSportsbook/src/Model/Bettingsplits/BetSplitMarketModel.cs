/*
 * Wraps a Java class as a .NET peer so managed code can build a market's list of bet-split
 * selection models and read it back. Each member turns its arguments into JNI values and calls the
 * matching Java constructor or method through the shared static _members table, using a
 * name-and-signature key. It then wraps the returned local reference so that the wrapper owns it.
 * Temporary Java lists made for arguments are deleted in finally blocks, and GC.KeepAlive holds
 * the managed arguments until each call returns. The nested Companion peer exposes FromSelections,
 * which passes API selections, a market type and a team-swap flag to Java and gets back a
 * BetSplitMarketModel.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits;
using Java.Interop;



namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitMarketModel']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitMarketModel", DoNotGenerateAcw=true)]
	public sealed class BetSplitMarketModel : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for the Java class, taken from the peer-member table that is built
		/// once per type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the per-type member table, so the inherited invocation helpers look up
		/// methods on this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// .NET type mark the boundary of this binding.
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
		/// Used when the runtime wraps an existing Java reference, as GetObject does in Copy and
		/// FromSelections; the transfer value says whether this wrapper takes over that reference.
		/// </summary>
		internal BetSplitMarketModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Static and readonly, so every instance shares one cache of method IDs keyed by JNI
		/// signature; the first string must match the Java class path exactly or lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitMarketModel", typeof (BetSplitMarketModel));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitMarketModel']/constructor[@name='BetSplitMarketModel' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.model.bettingsplits.BetSplitSelectionModel&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe BetSplitMarketModel (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitSelectionModel>? selections) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when this object already has a Java peer, so a second Java instance is
			// not created and attached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Builds a temporary Java list holding the same selections; it is only a local
			// reference, so it must be deleted after the call.
			global::System.IntPtr native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitSelectionModel>.ToLocalJniHandle (selections);

			try {
				// One slot, matching the single List parameter in the "(Ljava/util/List;)V"
				// signature; stackalloc keeps it off the heap for the length of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_selections);
				// The three creation steps must run in order: start allocates the Java object,
				// SetHandle binds it to this wrapper, and finish runs the Java constructor with
				// the arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", this.GetType (), __args);
				// TransferLocalRef lets the wrapper take over the new local reference, which it
				// replaces with its own reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Runs even if creation throws, so the temporary list reference does not leak into
				// the JNI local-reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selections);
				// Keeps the managed list reachable until the JNI call has returned, so it is not
				// collected while Java may still be reading its contents.
				global::System.GC.KeepAlive (selections);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitMarketModel']/method[@name='getSelections' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitSelectionModel> Selections {
			[Register ("getSelections", "()Ljava/util/List;", "")]
			get {
				// Nonvirtual call to getSelections, with the result wrapped as a JavaList; the
				// IList returned is backed by the Java list, not a .NET copy.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitSelectionModel>.FromJniHandle (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getSelections.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitMarketModel']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitSelectionModel> Component1 ()
		{
			// Same JNI return type as Selections but reached through component1; the two are
			// separate Java methods and are called independently.
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitSelectionModel>.FromJniHandle (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitMarketModel']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.model.bettingsplits.BetSplitSelectionModel&gt;']]"
		[Register ("copy", "(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitMarketModel;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitMarketModel Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitSelectionModel>? selections)
		{
			// Same marshalling as the constructor, except that Copy calls an instance method on
			// the existing Java object instead of creating one.
			global::System.IntPtr native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitSelectionModel>.ToLocalJniHandle (selections);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_selections);
				// The key string joins method name and JNI signature with a dot; the return type
				// in it is this class, so the result is wrapped as BetSplitMarketModel.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitMarketModel;", this, __args);
				// GetObject reuses or creates the .NET peer for the returned handle; a zero handle
				// yields null despite the non-nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitMarketModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup is the same as in the constructor: delete the temporary list, then keep
				// the managed list alive up to this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selections);
				global::System.GC.KeepAlive (selections);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitMarketModel']/class[@name='Companion']"
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitMarketModel$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Separate JNI class handle for the nested Java class whose name ends in $Companion,
			/// distinct from the outer class's handle.
			/// </summary>
			internal static IntPtr class_ref {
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
			/// Lets the runtime wrap an existing Companion reference without calling any Java
			/// constructor.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			/// <summary>
			/// Own member table for the Companion's Java class, so FromSelections is looked up
			/// there and not on the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitMarketModel$Companion", typeof (Companion));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitMarketModel']/class[@name='Companion']/constructor[@name='BetSplitMarketModel.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructor: an already-bound peer keeps its
				// existing Java object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is sent as IntPtr.Zero, which Java receives as null; no
					// temporary reference is made, so there is nothing to delete afterwards.
					__args [0] = new JniArgumentValue (((object) _constructor_marker) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Only the marker needs keeping alive here, because its handle, not a copy,
					// was placed in the argument array.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.bettingsplits']/class[@name='BetSplitMarketModel']/class[@name='Companion']/method[@name='fromSelections' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.model.Selection&gt;'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.model.MarketType'] and parameter[3][@type='boolean']]"
			[Register ("fromSelections", "(Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/model/MarketType;Z)Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitMarketModel;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitMarketModel FromSelections (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>? selections, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType? marketType, bool isTeamSwap)
			{
				// The input list holds Selection objects from the networking contract namespace
				// and is converted to a temporary Java list the same way as in the outer class.
				global::System.IntPtr native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Selection>.ToLocalJniHandle (selections);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_selections);
					// The market type is passed by its existing handle, or IntPtr.Zero when null;
					// its wrapper is kept alive in finally so that handle stays valid.
					__args [1] = new JniArgumentValue (((object) marketType) == null ? IntPtr.Zero : ((global::Java.Lang.Object) marketType).Handle);
					// The bool becomes a JNI boolean matching the trailing Z in the signature.
					__args [2] = new JniArgumentValue (isTeamSwap);
					// Calls fromSelections on this Companion instance; the Java side decides how
					// selections, market type and the swap flag shape the returned model.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromSelections.(Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/model/MarketType;Z)Lcom/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitMarketModel;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits.BetSplitMarketModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes only the list this method created; the market type's handle belongs
					// to its own wrapper and is left alone.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selections);
					global::System.GC.KeepAlive (selections);
					global::System.GC.KeepAlive (marketType);
				}
			}
		}
	}
}

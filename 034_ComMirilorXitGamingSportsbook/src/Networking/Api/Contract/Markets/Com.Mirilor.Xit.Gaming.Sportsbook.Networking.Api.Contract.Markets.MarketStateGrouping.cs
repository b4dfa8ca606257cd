/*
 * Exposes the Java class
 * com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketStateGrouping to managed
 * code through JNI. Every member goes through the shared _members table, which finds Java methods
 * by the __id strings and makes the calls. The public constructor and Copy both turn an int plus
 * three managed string lists into JNI arguments, call into Java, and then release the temporary
 * Java list references in finally blocks. The getters and the four ComponentN methods call
 * parameterless Java methods and wrap what comes back as a managed IList or int. No managed field
 * holds the values, so each read crosses into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketStateGrouping", DoNotGenerateAcw=true)]
	public sealed partial class MarketStateGrouping : global::Java.Lang.Object {
		/// <summary>
		/// Static peer-member table for the JNI class named here, shared by every instance. Each
		/// member looks up its Java method in it by that member's __id string, so the class name
		/// must match the Java class exactly or those lookups cannot find it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketStateGrouping", typeof (MarketStateGrouping));

		/// <summary>
		/// JNI class handle of the Java class, taken from the peer table; `new` hides the inherited
		/// member of the same name so this binding reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's peer table, so inherited handle and method
		/// machinery works against this Java class rather than java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the base class; it returns the same value as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type registered with the peer table, here
		/// MarketStateGrouping itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over the given reference. GetObject uses this form when Java hands back an
		/// instance, as Copy does.
		/// </summary>
		internal MarketStateGrouping (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketStateGrouping']/constructor[@name='MarketStateGrouping' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.List']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::Android.Runtime.Register (".ctor", "(ILjava/util/List;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe MarketStateGrouping (int subcategoryId, global::System.Collections.Generic.IList<string?>? eventIds, global::System.Collections.Generic.IList<string?>? marketIds, global::System.Collections.Generic.IList<string?>? maintainedSelectionIds) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(ILjava/util/List;Ljava/util/List;Ljava/util/List;)V";

			// If a Java object is already attached to this wrapper, construction stops here so a
			// second Java instance is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each managed list becomes a Java list local reference. These local references belong
			// to this method and are freed in the finally block.
			IntPtr native_eventIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (eventIds);
			IntPtr native_marketIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (marketIds);
			IntPtr native_maintainedSelectionIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (maintainedSelectionIds);
			try {
				// Four JNI argument slots on the stack, filled in signature order: slot 0 takes
				// the int, then come the event, market and maintained-selection lists. Swapping
				// two list slots would still match the signature, so the wrong list would reach
				// the Java parameter without any error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (subcategoryId);
				__args [1] = new JniArgumentValue (native_eventIds);
				__args [2] = new JniArgumentValue (native_marketIds);
				__args [3] = new JniArgumentValue (native_maintainedSelectionIds);
				// Allocates the Java object using the constructor resolved from __id and returns a
				// reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds that reference to this wrapper. TransferLocalRef means the wrapper takes
				// over the local reference, so it is not deleted in the finally block.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Second half of the two-step creation. It must follow SetHandle so the wrapper
				// already holds the Java object when construction is finished.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs whether construction succeeds or throws. It releases the three temporary
				// list references so repeated construction does not use up JNI local-reference
				// slots.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventIds);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_marketIds);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_maintainedSelectionIds);
				// Keeps the managed lists reachable until the Java call has returned, so they
				// cannot be collected while the JNI arguments made from them are in use.
				global::System.GC.KeepAlive (eventIds);
				global::System.GC.KeepAlive (marketIds);
				global::System.GC.KeepAlive (maintainedSelectionIds);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketStateGrouping']/method[@name='getEventIds' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string?>? EventIds {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
			[global::Android.Runtime.Register ("getEventIds", "()Ljava/util/List;", "")]
			get {
				const string __id = "getEventIds.()Ljava/util/List;";
				try {
					// Calls getEventIds on the Java object and wraps the returned list, and
					// TransferLocalRef gives the wrapper ownership of the local reference. Each
					// read makes a fresh JNI call, so in a loop read it once into a local.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketStateGrouping']/method[@name='getMaintainedSelectionIds' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string?>? MaintainedSelectionIds {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
			[global::Android.Runtime.Register ("getMaintainedSelectionIds", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMaintainedSelectionIds.()Ljava/util/List;";
				try {
					// Same call-and-wrap pattern as EventIds, against getMaintainedSelectionIds;
					// the nullable return type allows a null result.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketStateGrouping']/method[@name='getMarketIds' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string?>? MarketIds {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
			[global::Android.Runtime.Register ("getMarketIds", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMarketIds.()Ljava/util/List;";
				try {
					// Calls getMarketIds with the same call-and-wrap pattern as EventIds, taking
					// ownership of the returned local reference.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketStateGrouping']/method[@name='getSubcategoryId' and count(parameter)=0]"
		public unsafe int SubcategoryId {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
			[global::Android.Runtime.Register ("getSubcategoryId", "()I", "")]
			get {
				const string __id = "getSubcategoryId.()I";
				try {
					// Calls getSubcategoryId, signature ()I. The int comes back by value, so there
					// is no reference to wrap or free.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketStateGrouping']/method[@name='component1' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::Android.Runtime.Register ("component1", "()I", "")]
		public unsafe int Component1 ()
		{
			const string __id = "component1.()I";
			try {
				// Calls the Java method component1, signature ()I, and returns its int directly.
				// Like the getters, it takes no arguments and passes null for __args.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketStateGrouping']/method[@name='component2' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string?>? Component2 ()
		{
			const string __id = "component2.()Ljava/util/List;";
			try {
				// Calls component2, signature ()Ljava/util/List;, and wraps the result the same
				// way EventIds does, taking ownership of the local reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketStateGrouping']/method[@name='component3' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::Android.Runtime.Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string?>? Component3 ()
		{
			const string __id = "component3.()Ljava/util/List;";
			try {
				// Calls component3 and wraps the returned Java list, as Component2 does.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketStateGrouping']/method[@name='component4' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::Android.Runtime.Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string?>? Component4 ()
		{
			const string __id = "component4.()Ljava/util/List;";
			try {
				// Calls component4 and wraps the returned Java list, as Component2 does.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketStateGrouping']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.List']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::Android.Runtime.Register ("copy", "(ILjava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketStateGrouping;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketStateGrouping Copy (int subcategoryId, global::System.Collections.Generic.IList<string?>? eventIds, global::System.Collections.Generic.IList<string?>? marketIds, global::System.Collections.Generic.IList<string?>? maintainedSelectionIds)
		{
			// Signature of the Java copy method. It takes the same four parameters as the
			// constructor but returns a MarketStateGrouping reference instead of void.
			const string __id = "copy.(ILjava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketStateGrouping;";
			// Converts the three lists just as the constructor does; the local references are
			// freed in finally.
			IntPtr native_eventIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (eventIds);
			IntPtr native_marketIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (marketIds);
			IntPtr native_maintainedSelectionIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (maintainedSelectionIds);
			try {
				// Argument order matches both the signature and the constructor: the int, then the
				// event, market and maintained-selection lists.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (subcategoryId);
				__args [1] = new JniArgumentValue (native_eventIds);
				__args [2] = new JniArgumentValue (native_marketIds);
				__args [3] = new JniArgumentValue (native_maintainedSelectionIds);
				// Calls copy non-virtually on this object with the four arguments; the result
				// comes back as a JNI local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference in a MarketStateGrouping and takes
				// ownership of the local reference. The ! only suppresses the nullable warning, so
				// no null check happens here.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketStateGrouping> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the temporary list references and keeps the managed lists alive, as in the
				// constructor, whether or not the call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventIds);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_marketIds);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_maintainedSelectionIds);
				global::System.GC.KeepAlive (eventIds);
				global::System.GC.KeepAlive (marketIds);
				global::System.GC.KeepAlive (maintainedSelectionIds);
			}
		}

	}
}

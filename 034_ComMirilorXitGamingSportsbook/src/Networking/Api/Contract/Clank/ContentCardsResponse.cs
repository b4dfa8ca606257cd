/*
 * Wraps a Java response that pairs a list of content-card objects with an error status, so .NET
 * code can build one, read either part, and make modified copies. Both getters, both ComponentN
 * methods and Copy resolve their Java methods through the shared static _members cache and call
 * them nonvirtually. The list is passed and returned through JavaList wrappers. The error status
 * is passed as its existing handle and kept alive for the duration of each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardsResponse']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/clank/ContentCardsResponse", DoNotGenerateAcw=true)]
	public sealed unsafe class ContentCardsResponse : global::Java.Lang.Object {
		/// <summary>
		/// Per-type cache of the Java class and method IDs. It must name the same class as the
		/// Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/clank/ContentCardsResponse", typeof (ContentCardsResponse));

		/// <summary>
		/// Hides the inherited member and exposes the raw JNI class handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shares _members with the base binding code; the attributes only hide it from debuggers
		/// and editors.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type for this binding
		/// level, both taken from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding ownership. Copy uses it when
		/// wrapping the object Java returns.
		/// </summary>
		internal ContentCardsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Returns a JavaList wrapper over the Java list, not a managed copy, so element reads go
		/// through JNI.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardResponse>? ContentCards {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardsResponse']/method[@name='getContentCards' and count(parameter)=0]"
			[Register ("getContentCards", "()Ljava/util/List;", "")]
			get {
				const string __id = "getContentCards.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardResponse>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Read through the Java getter and wrapped by GetObject. Unlike the list getter, this
		/// return has no null-forgiving operator.
		/// </summary>
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? ErrorStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardsResponse']/method[@name='getErrorStatus' and count(parameter)=0]"
			[Register ("getErrorStatus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;", "")]
			get {
				const string __id = "getErrorStatus.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardsResponse']/constructor[@name='ContentCardsResponse' and count(parameter)=2 and parameter[1][@type='kotlin.collections.List?'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ErrorStatus?']]"
		[Register (".ctor", "(Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", "")]
		public unsafe ContentCardsResponse (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardResponse>? contentCards, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? errorStatus)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means Java-side construction is activating this peer, so a second
			// Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Creates a local reference to a Java List holding the cards; it is released in the
			// finally block.
			IntPtr native_contentCards = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardResponse>.ToLocalJniHandle (contentCards);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_contentCards);
				// The error status handle is borrowed, with IntPtr.Zero standing for Java null, so
				// it is never deleted here.
				__args [1] = new JniArgumentValue (errorStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorStatus).Handle);
				// StartCreateInstance begins creating the Java object, SetHandle binds it to this
				// wrapper, and FinishCreateInstance completes construction. Both calls must use
				// the same signature string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)V", this, __args);
			} finally {
				// Runs even if construction throws. Only the list reference was created by this
				// method, so it is the only one released.
				JNIEnv.DeleteLocalRef (native_contentCards);
				// Keeps both arguments reachable until the JNI call ends, so their handles stay
				// valid.
				GC.KeepAlive (contentCards);
				GC.KeepAlive (errorStatus);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardsResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardResponse>? Component1 ()
		{
			// In Kotlin data-class order, component1 returns the first constructor argument, the
			// content-card list.
			const string __id = "component1.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardResponse>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardsResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? Component2 ()
		{
			// component2 returns the second constructor argument, the error status.
			const string __id = "component2.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.clank']/class[@name='ContentCardsResponse']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='kotlin.collections.List?'] and parameter[2][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ErrorStatus?']]"
		[Register ("copy", "(Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/clank/ContentCardsResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardsResponse? Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardResponse>? contentCards, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ErrorStatus? errorStatus)
		{
			// Copy marshals its arguments as the constructor does, but calls the Java copy method,
			// which returns a new object and leaves this one unchanged. To replace only the error
			// status, pass Component1() as the list.
			IntPtr native_contentCards = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardResponse>.ToLocalJniHandle (contentCards);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_contentCards);
			// Borrowed handle as in the constructor; Java receives null when errorStatus is null.
			__args [1] = new JniArgumentValue (errorStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorStatus).Handle);
			const string __id = "copy.(Ljava/util/List;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ErrorStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/clank/ContentCardsResponse;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject finds or creates the managed peer for the returned object and takes
				// its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Clank.ContentCardsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the list reference only after the result is wrapped, and keeps both
				// arguments alive through the call.
				JNIEnv.DeleteLocalRef (native_contentCards);
				GC.KeepAlive (contentCards);
				GC.KeepAlive (errorStatus);
			}
		}

	}
}

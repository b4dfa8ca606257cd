/*
 * Wraps a Java class so managed code can create it and forward four kinds of event objects to its
 * Java methods. Each listen method packs its single argument into one JNI argument slot, looks up
 * the Java method by its name-and-signature key through the shared _members table, and invokes it
 * on the Java instance this object holds. All JNI lookups and calls go through the static
 * _members, which is built once per type and keyed to the Java class path. An instance must hold a
 * live Java handle, set by the public constructor or passed to the internal one, before any listen
 * method is called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='FirebaseEventHandler']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/init/FirebaseEventHandler", DoNotGenerateAcw=true)]
	public sealed class FirebaseEventHandler : global::Java.Lang.Object, global::Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseEventsProvider {

		/// <summary>
		/// Returns the JNI reference to the bound Java class, taken from _members, for code in the
		/// same assembly that needs the raw class handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Android runtime requires marshal methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the binding runtime the member table that resolves and caches method IDs for
			// this class; every call in this type goes through it.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Android runtime requires marshal methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the bound Java class; together with ThresholdType this tells the runtime
			// which Java class and managed type this wrapper stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Android runtime requires marshal methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed peer type recorded in _members, which is FirebaseEventHandler itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the given
		/// reference is taken over, copied or left to the caller.
		/// </summary>
		internal FirebaseEventHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once at type initialization; the class path must match the one in the Register
		/// attribute, or method lookups will fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/init/FirebaseEventHandler", typeof (FirebaseEventHandler));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='FirebaseEventHandler']/constructor[@name='FirebaseEventHandler' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FirebaseEventHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves no handle, so a non-zero handle here means a Java object is
			// already attached to this wrapper and creating another would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of the no-argument constructor: no parameters, void
			// return.
			const string __id = "()V";
			// Allocates the Java object and runs its constructor, returning a local reference to
			// it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the local reference so it becomes the handle this wrapper keeps;
			// without this the object would be lost when the JNI frame ends.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the creation sequence begun by StartCreateInstance for this instance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='FirebaseEventHandler']/method[@name='listenForGameUnmatchedEvent' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.casino.model.GameUnmatchedEvents']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::Android.Runtime.Register ("listenForGameUnmatchedEvent", "(Lcom/mirilor/xit/gaming/casino/model/GameUnmatchedEvents;)V", "")]
		public unsafe void ListenForGameUnmatchedEvent (global::Com.Mirilor.Xit.Gaming.Casino.Model.GameUnmatchedEvents e)
		{
			// The key joins the Java method name and its JNI signature; the signature must match
			// the Java method exactly (one object parameter, void return) or the lookup fails at
			// call time.
			const string __id = "listenForGameUnmatchedEvent.(Lcom/mirilor/xit/gaming/casino/model/GameUnmatchedEvents;)V";
			try {
				// One slot for the single argument; stack allocation avoids a heap array on every
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Dispatches through the Java object's own method table, so the Java class's
				// actual implementation runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed event wrapper reachable until the Java call returns, so its
				// handle cannot be released while Java is still using it.
				global::System.GC.KeepAlive (e);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='FirebaseEventHandler']/method[@name='listenForJackpotStatusChangedEvent' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.casino.model.JackpotStatusChangedEvents']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::Android.Runtime.Register ("listenForJackpotStatusChangedEvent", "(Lcom/mirilor/xit/gaming/casino/model/JackpotStatusChangedEvents;)V", "")]
		public unsafe void ListenForJackpotStatusChangedEvent (global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotStatusChangedEvents e)
		{
			// Same pattern as ListenForGameUnmatchedEvent, for a jackpot-status-changed event
			// object; the signature must name the matching Java model class.
			const string __id = "listenForJackpotStatusChangedEvent.(Lcom/mirilor/xit/gaming/casino/model/JackpotStatusChangedEvents;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null again maps to a Java null argument.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the argument alive across the JNI call.
				global::System.GC.KeepAlive (e);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='FirebaseEventHandler']/method[@name='listenForJackpotWonEvent' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.casino.model.JackpotWonEvents']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::Android.Runtime.Register ("listenForJackpotWonEvent", "(Lcom/mirilor/xit/gaming/casino/model/JackpotWonEvents;)V", "")]
		public unsafe void ListenForJackpotWonEvent (global::Com.Mirilor.Xit.Gaming.Casino.Model.JackpotWonEvents e)
		{
			// Same pattern, forwarding a jackpot-won event object.
			const string __id = "listenForJackpotWonEvent.(Lcom/mirilor/xit/gaming/casino/model/JackpotWonEvents;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='FirebaseEventHandler']/method[@name='listenForPotAmountChangedEvent' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.casino.model.PotAmountChangedEvents']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::Android.Runtime.Register ("listenForPotAmountChangedEvent", "(Lcom/mirilor/xit/gaming/casino/model/PotAmountChangedEvents;)V", "")]
		public unsafe void ListenForPotAmountChangedEvent (global::Com.Mirilor.Xit.Gaming.Casino.Model.PotAmountChangedEvents e)
		{
			// Same pattern, forwarding a pot-amount-changed event object.
			const string __id = "listenForPotAmountChangedEvent.(Lcom/mirilor/xit/gaming/casino/model/PotAmountChangedEvents;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the argument alive across the JNI call.
				global::System.GC.KeepAlive (e);
			}
		}

	}
}

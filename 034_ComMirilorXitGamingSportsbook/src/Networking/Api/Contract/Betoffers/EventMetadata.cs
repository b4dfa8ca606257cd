/*
 * Wraps a Java EventMetadata that holds a single ParticipantMetadata. Managed code can create one,
 * read the participant data back, or ask Java for a copy that holds a different value. Calls go
 * through the static _members table, which is bound to the Java class name. The
 * ParticipantMetadata argument is already a Java-backed object, so its existing handle is passed
 * directly. The code only keeps the managed wrapper alive during the call and does not create or
 * delete references.
 */
using System;
using Java.Interop;
using Android.Runtime;
using System.Diagnostics.CodeAnalysis;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
	/// <summary>
	/// <para>[EventMetadata] Additional information for event</para>
	/// </summary>
	/// <java-name>
	/// com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventMetadata
	/// </java-name>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventMetadata", DoNotGenerateAcw=true)]
	public sealed partial class EventMetadata : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMetadata']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		internal static new nint class_ref {
			// Class handle for the Java EventMetadata type, read from _members and the same for
			// every instance.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table, so lookups go to the EventMetadata Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle and managed type this wrapper is bound to, both read from
		/// _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference, as happens when the result of Copy is turned into a
		/// managed object. The transfer argument decides who owns that reference.
		/// </summary>
		[global::System.Diagnostics.DebuggerHidden]
		internal EventMetadata (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a Java EventMetadata around participantMetadata. It uses the same early return,
		/// start/attach/finish order and handle transfer as the EventMedia constructor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditional case will be removed by linker")]
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMetadata']/constructor[@name='EventMetadata' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ParticipantMetadata']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata;)V", "")]
		public unsafe EventMetadata (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ParticipantMetadata participantMetadata) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null argument is passed as IntPtr.Zero, the JNI null reference. Otherwise the
				// wrapper's own handle goes into the slot without a new reference being made.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) participantMetadata) is null ? IntPtr.Zero : ((global::Java.Lang.Object) participantMetadata).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata;)V", ((object) this).GetType (), __args);
				// Attaches the new object's reference to this wrapper before the finishing step,
				// because that step needs this wrapper to have a handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata;)V", this, __args);
			} finally {
				// Keeps the managed participantMetadata reachable until the JNI call has finished;
				// otherwise the collector could finalize it and free the handle that the argument
				// slot still points to. No DeleteLocalRef is needed because this method created no
				// reference.
				global::System.GC.KeepAlive (participantMetadata);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMetadata']/method[@name='getParticipantMetadata' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("getParticipantMetadata", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ParticipantMetadata ParticipantMetadata {
			// Calls getParticipantMetadata and wraps the returned reference with GetObject, which
			// takes ownership of the local reference.
			get {
				const string __id = "getParticipantMetadata.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ParticipantMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMetadata']/method[@name='component1' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ParticipantMetadata? Component1 ()
		{
			// Calls component1, which has the same JNI return type as the ParticipantMetadata
			// property but is declared nullable on the managed side.
			const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ParticipantMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMetadata']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ParticipantMetadata']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventMetadata;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventMetadata Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ParticipantMetadata? participantMetadata)
		{
			// Asks Java for a copy holding the given participantMetadata, which may be null here.
			// The argument is passed and kept alive the same way as in the constructor.
			const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventMetadata;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) participantMetadata) is null ? IntPtr.Zero : ((global::Java.Lang.Object) participantMetadata).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference as a managed EventMetadata and takes over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (participantMetadata);
			}
		}

		/// <summary>
		/// Member table shared by every call in this class, bound to the Java class name and
		/// typeof(EventMetadata).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventMetadata", typeof (EventMetadata));
	}
}

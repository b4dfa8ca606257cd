/*
 * Wraps a Java EventResponse that pairs one ApiEvent with a list of ApiEventCategory values.
 * Managed callers build it from an ApiEvent and an IList, read both parts back, or request a copy
 * with new parts, and every call routes through the static _members table. The event argument is
 * passed by its existing handle and only kept alive. The category list is first converted into a
 * Java list through JavaList, which yields a local reference this code owns and deletes when the
 * call ends. Reads go the other way: JavaList.FromJniHandle wraps the returned Java list handle
 * back into an IList.
 */
using System;
using Java.Interop;
using System.Collections.Generic;
using Android.Runtime;
using System.Diagnostics.CodeAnalysis;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
	/// <summary>
	/// <para>[EventResponse] Response holding an event and its categories</para>
	/// </summary>
	/// <java-name>
	/// com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventResponse
	/// </java-name>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventResponse", DoNotGenerateAcw=true)]
	public sealed partial class EventResponse : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventResponse']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		internal static new nint class_ref {
			// Class handle for the Java EventResponse type, read from _members.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the member table to the runtime, so lookups resolve against the EventResponse
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members read from _members, so they match class_ref and
		/// typeof(EventResponse).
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
		/// Wraps an existing Java reference, for example the one Copy returns. The transfer
		/// argument sets whether this wrapper takes over that reference.
		/// </summary>
		[global::System.Diagnostics.DebuggerHidden]
		internal EventResponse (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a Java EventResponse from an event and an optional category list, in that
		/// argument order. The list is declared nullable and e is not.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditional case will be removed by linker")]
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventResponse']/constructor[@name='EventResponse' and count(parameter)=2 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ApiEvent'] and parameter[2][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ApiEventCategory&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;Ljava/util/List;)V", "")]
		public unsafe EventResponse (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent e, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEventCategory>? eventCategories) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nothing is created when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a Java list and yields a local reference that this
			// method owns. The conversion happens before the try block, so the finally block only
			// runs once this reference exists.
			IntPtr native_eventCategories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEventCategory>.ToLocalJniHandle (eventCategories);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The event goes by its existing handle, or as IntPtr.Zero (Java null) when e is
				// null; no new reference is made for it.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) e) is null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// The slot order must follow the signature: ApiEvent first, then the List.
				__args [1] = new JniArgumentValue (native_eventCategories);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;Ljava/util/List;)V", ((object) this).GetType (), __args);
				// Attaches the new Java object before FinishCreateInstance, because that step acts
				// on this wrapper's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;Ljava/util/List;)V", this, __args);
			} finally {
				// Only the list reference was created here, so only it is deleted. The two
				// KeepAlive calls keep e and eventCategories from being collected while the JNI
				// call was using their handles.
				JNIEnv.DeleteLocalRef (native_eventCategories);
				global::System.GC.KeepAlive (e);
				global::System.GC.KeepAlive (eventCategories);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventResponse']/method[@name='getEvent' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("getEvent", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent Event {
			// Calls getEvent and wraps the returned reference as a managed ApiEvent; GetObject
			// takes ownership of the local reference.
			get {
				const string __id = "getEvent.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventResponse']/method[@name='getEventCategories' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("getEventCategories", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEventCategory>? EventCategories {
			// Calls getEventCategories. FromJniHandle wraps the returned Java list as an IList and
			// takes over the local reference, and the property is typed nullable.
			get {
				const string __id = "getEventCategories.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEventCategory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventResponse']/method[@name='component1' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent? Component1 ()
		{
			// Calls component1, which returns the same type as Event but is declared nullable
			// here.
			const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventResponse']/method[@name='component2' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEventCategory>? Component2 ()
		{
			// Calls component2, which returns a java.util.List that is wrapped into an IList the
			// same way as EventCategories.
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEventCategory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventResponse']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ApiEvent'] and parameter[2][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ApiEventCategory&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventResponse Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEvent? e, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEventCategory>? eventCategories)
		{
			// Requests a copy built from the given event and categories, and both may be null
			// here. Marshaling, cleanup and KeepAlive follow the constructor.
			const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEvent;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventResponse;";
			IntPtr native_eventCategories = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEventCategory>.ToLocalJniHandle (eventCategories);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) e) is null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				__args [1] = new JniArgumentValue (native_eventCategories);
				// Runs the Java copy method on this object's handle with the two prepared
				// arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the result as a managed EventResponse; GetObject takes ownership of the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The list reference is deleted only after the call and the wrapping are done,
				// since the Java list must stay valid while copy runs.
				JNIEnv.DeleteLocalRef (native_eventCategories);
				global::System.GC.KeepAlive (e);
				global::System.GC.KeepAlive (eventCategories);
			}
		}

		/// <summary>
		/// Static member table that binds the Java class name to typeof(EventResponse). Every
		/// constructor, getter and method above resolves through it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventResponse", typeof (EventResponse));
	}
}

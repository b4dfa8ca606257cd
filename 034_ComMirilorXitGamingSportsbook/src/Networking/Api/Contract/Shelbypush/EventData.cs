/*
 * Wraps a Java object that holds a single EventUpdateChange value. Managed code can create one
 * around a change, read the change back through the Change getter or component1, and ask the Java
 * side for a copy built around another change. The same shared static peer table resolves each
 * Java method by a "name.signature" string. Calls on an instance go through it non-virtually on
 * that instance's handle. Because the only argument is an existing wrapper, no temporary JNI
 * references are created; the wrapper is just kept alive for the length of each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='EventData']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventData", DoNotGenerateAcw=true)]
	public sealed partial class EventData : global::Java.Lang.Object {
		/// <summary>
		/// Static peer table for the EventData Java class. It is shared by every instance and is
		/// the only place these methods resolve Java members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventData", typeof (EventData));

		/// <summary>
		/// JNI class handle from the peer table. It hides the base class member of the same name
		/// for code in this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared table to the Java.Lang.Object base, so the base works with this Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Construction warning is added by a manual [RequiresUnreferencedCode] annotation on the JniPeerMembers constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// Class handle the base type uses to identify the Java class this wrapper binds. It is the
		/// same handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Construction warning is added by a manual [RequiresUnreferencedCode] annotation on the JniPeerMembers constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in the peer table; it is the type given in the field initializer.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Construction warning is added by a manual [RequiresUnreferencedCode] annotation on the JniPeerMembers constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java EventData, for example the one Copy returns. The transfer value
		/// decides whether the wrapper owns the reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have the matching annotations.", Justification = "")]
		internal EventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='EventData']/constructor[@name='EventData' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.EventUpdateChange']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve constructors with 'Register' attribute")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventUpdateChange;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'Target method return value' does not satisfy 'DynamicallyAccessedMembersAttribute' in order to meet the requirements of parameter 'this' in call to target method.", Justification = "Target parameter has the same annotation as the target method return value.")]
		public unsafe EventData (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventUpdateChange? change) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creates a Java EventData around the given change. It returns early when Handle is
			// already set, which happens only if this managed object is being attached to an
			// existing Java instance, so a second one is not built. A null change is passed to
			// Java as a null reference.
			if (Handle != IntPtr.Zero)
				return;

			// There is only one argument and it is a borrowed handle, so the finally block has no
			// references to delete. It only keeps the wrapper alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The change's existing handle is lent to Java without a new reference, or
				// IntPtr.Zero if it is null.
				__args [0] = new JniArgumentValue (change == null ? IntPtr.Zero : ((global::Java.Lang.Object) change).Handle);
				// The signature string here must be the same as the one in the Register attribute
				// and in the FinishCreateInstance call two lines below.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventUpdateChange;)V", ((object) this).GetType (), __args);
				// The wrapper takes ownership of the new Java object's local reference before
				// FinishCreateInstance runs. This method must therefore not delete it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventUpdateChange;)V", this, __args);
			} finally {
				// Keeps the change wrapper reachable until the Java call has returned, so its
				// handle cannot be released by finalization while Java is reading it.
				global::System.GC.KeepAlive (change);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='EventData']/method[@name='getChange' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventUpdateChange? Change {
			[global::Android.Runtime.Register ("getChange", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventUpdateChange;", "")]
			get {
				// Calls getChange non-virtually on this instance and wraps the result.
				// TransferLocalRef gives the wrapper ownership of the returned reference, so
				// nothing is left to release.
				const string __id = "getChange.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventUpdateChange;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventUpdateChange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='EventData']/method[@name='component1' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventUpdateChange;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'Target method return value' does not satisfy 'DynamicallyAccessedMembersAttribute' in order to meet the requirements of parameter 'this' in call to target method.", Justification = "Target parameter has the same annotation as the target method return value.")]
		[return: global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'Target method return value' does not satisfy 'DynamicallyAccessedMembersAttribute' in order to meet the requirements of parameter 'this' in call to target method.", Justification = "Target parameter has the same annotation as the target method return value.")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventUpdateChange? Component1 ()
		{
			// Position 1 has the same return type as the constructor's single parameter. It is
			// resolved and wrapped the same way as the Change getter.
			const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventUpdateChange;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventUpdateChange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='EventData']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.EventUpdateChange']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Trimmer will preserve methods with 'Register' attribute")]
		[global::Android.Runtime.Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventUpdateChange;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventData;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'Target method return value' does not satisfy 'DynamicallyAccessedMembersAttribute' in order to meet the requirements of parameter 'this' in call to target method.", Justification = "Target parameter has the same annotation as the target method return value.")]
		[return: global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'Target method return value' does not satisfy 'DynamicallyAccessedMembersAttribute' in order to meet the requirements of parameter 'this' in call to target method.", Justification = "Target parameter has the same annotation as the target method return value.")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventData? Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventUpdateChange? change)
		{
			// Asks this Java object for a new EventData built around the given change, and wraps
			// the result. This instance's handle is left as it is. The argument is lent without a
			// new reference, just as in the constructor.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null change becomes IntPtr.Zero; otherwise the wrapper's own handle is passed.
				__args [0] = new JniArgumentValue (change == null ? IntPtr.Zero : ((global::Java.Lang.Object) change).Handle);
				const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventUpdateChange;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/EventData;";
				// The id must match this method's Register attribute. The argument array carries
				// the single change handle.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.EventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the returned reference has been wrapped and keeps the change argument
				// alive until the Java call is done.
				global::System.GC.KeepAlive (change);
			}
		}
	}
}

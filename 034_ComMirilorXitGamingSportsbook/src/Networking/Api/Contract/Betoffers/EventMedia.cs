/*
 * Wraps a Java EventMedia object so managed code can create one from four strings and read them
 * back: provider name, id, type name and update time. Every member routes through the static
 * _members table, which binds the JNI class name to this managed type. The constructor and Copy
 * turn managed strings into JNI local references, call into Java, and delete those references in a
 * finally block. The property getters and Component1 to Component4 each call one parameterless
 * Java method nonvirtually and convert the returned Java string back to a managed one. The managed
 * side stores no field values apart from _members, so every read goes to the Java object.
 */
using System;
using Java.Interop;
using System.Text;
using Android.Runtime;
using System.Diagnostics.CodeAnalysis;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
	/// <summary>
	/// <para>[EventMedia] Media provider, id, type and update time of an event's media</para>
	/// </summary>
	/// <java-name>
	/// com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventMedia
	/// </java-name>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventMedia", DoNotGenerateAcw=true)]
	public sealed partial class EventMedia : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMedia']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		internal static new nint class_ref {
			// Returns the handle of the Java class itself, not of an instance. It is read from
			// _members, so it is the same for every EventMedia.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared _members table, so runtime code that works through JniPeerMembers
		/// looks up constructors and methods on the EventMedia Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed type this
		/// wrapper is bound to. Both come from _members, so they stay consistent with class_ref and
		/// typeof(EventMedia).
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
		/// Wraps a Java reference that already exists, as when the runtime turns the result of Copy
		/// into a managed EventMedia. The transfer argument says whether this wrapper takes over
		/// that reference or leaves it with the caller.
		/// </summary>
		[global::System.Diagnostics.DebuggerHidden]
		internal EventMedia (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java EventMedia from the four values in the order provider name, id, type
		/// name, update time; only mediaProviderName is declared nullable. The base call starts the
		/// wrapper with no handle, and the body then builds the Java object and attaches it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditional case will be removed by linker")]
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMedia']/constructor[@name='EventMedia' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe EventMedia (string? mediaProviderName, string mediaId, string mediaTypeName, string updatedAt) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means a Java peer exists for this wrapper, so the
			// body skips building a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference owned by this method. The finally block
			// below releases them even if construction throws.
			var native_mediaProviderName = JNIEnv.NewString (mediaProviderName);
			var native_mediaId = JNIEnv.NewString (mediaId);
			var native_mediaTypeName = JNIEnv.NewString (mediaTypeName);
			var native_updatedAt = JNIEnv.NewString (updatedAt);
			try {
				// Four argument slots on the stack, in the order of the JNI signature. All four
				// are strings, so swapping two entries would raise no type error and would
				// silently store values under the wrong fields.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_mediaProviderName);
				__args [1] = new JniArgumentValue (native_mediaId);
				__args [2] = new JniArgumentValue (native_mediaTypeName);
				__args [3] = new JniArgumentValue (native_updatedAt);
				// StartCreateInstance begins the Java object for this signature and the runtime
				// type of this wrapper, and returns its local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// SetHandle has to run before FinishCreateInstance because the finishing step acts
				// on this wrapper. TransferLocalRef hands the returned local reference to the
				// wrapper, which then owns it and releases it later.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The four string references are released whether or not construction succeeded.
				// JNI allows only a limited number of live local references per frame, and
				// repeated calls that kept them would use that up.
				JNIEnv.DeleteLocalRef (native_mediaProviderName);
				JNIEnv.DeleteLocalRef (native_mediaId);
				JNIEnv.DeleteLocalRef (native_mediaTypeName);
				JNIEnv.DeleteLocalRef (native_updatedAt);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMedia']/method[@name='getMediaId' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("getMediaId", "()Ljava/lang/String;", "")]
		public unsafe string MediaId {
			// Calls getMediaId on the Java object. The id string joins the method name and the JNI
			// signature, and the nonvirtual call runs the EventMedia implementation of that
			// method.
			get {
				const string __id = "getMediaId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the Java string to a managed string, and TransferLocalRef
				// makes it release the returned local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMedia']/method[@name='getMediaProviderName' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("getMediaProviderName", "()Ljava/lang/String;", "")]
		public unsafe string? MediaProviderName {
			// Uses the same pattern as MediaId but calls getMediaProviderName. The property is
			// typed nullable, like the constructor's mediaProviderName parameter.
			get {
				const string __id = "getMediaProviderName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMedia']/method[@name='getMediaTypeName' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("getMediaTypeName", "()Ljava/lang/String;", "")]
		public unsafe string MediaTypeName {
			// Uses the same pattern and calls getMediaTypeName.
			get {
				const string __id = "getMediaTypeName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMedia']/method[@name='getUpdatedAt' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("getUpdatedAt", "()Ljava/lang/String;", "")]
		public unsafe string UpdatedAt {
			// Uses the same pattern and calls getUpdatedAt. The value comes back as a raw string;
			// the managed side does no date parsing.
			get {
				const string __id = "getUpdatedAt.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMedia']/method[@name='component1' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls the Java component1 method. Component1 is nullable like the first constructor
			// parameter, and Component2 to Component4 are non-nullable like the other three.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMedia']/method[@name='component2' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			// Calls component2; GetString converts the result and releases its local reference.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMedia']/method[@name='component3' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			// Calls component3 and converts the result in the same way.
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMedia']/method[@name='component4' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string Component4 ()
		{
			// Calls component4 and converts the result in the same way.
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='EventMedia']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventMedia;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventMedia Copy (string? mediaProviderName, string mediaId, string mediaTypeName, string updatedAt)
		{
			// Calls the Java copy method with four new values and wraps the EventMedia it returns.
			// The strings are marshaled and released exactly as in the constructor.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventMedia;";
			var native_mediaProviderName = JNIEnv.NewString (mediaProviderName);
			var native_mediaId = JNIEnv.NewString (mediaId);
			var native_mediaTypeName = JNIEnv.NewString (mediaTypeName);
			var native_updatedAt = JNIEnv.NewString (updatedAt);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_mediaProviderName);
				__args [1] = new JniArgumentValue (native_mediaId);
				__args [2] = new JniArgumentValue (native_mediaTypeName);
				__args [3] = new JniArgumentValue (native_updatedAt);
				// The call runs on this object's handle, so this wrapper must still be attached to
				// a live Java object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject turns the returned local reference into a managed EventMedia and takes
				// ownership of it through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventMedia> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// These references are released only after GetObject has run, so the Java call has
				// finished with its arguments before their references go away.
				JNIEnv.DeleteLocalRef (native_mediaProviderName);
				JNIEnv.DeleteLocalRef (native_mediaId);
				JNIEnv.DeleteLocalRef (native_mediaTypeName);
				JNIEnv.DeleteLocalRef (native_updatedAt);
			}
		}

		/// <summary>
		/// Shared by every member of the class. It binds the JNI class name to typeof(EventMedia)
		/// and resolves the constructor and methods from the id strings used above.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Register' only produces warnings when used incorrectly, and is otherwise equivalent to the base.")]
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/EventMedia", typeof (EventMedia));
	}
}

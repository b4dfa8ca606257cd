/*
 * Wraps a Java object that holds five image strings, so C# can construct it, read each string and
 * ask Java for a changed copy. The constructor and Copy both turn each managed string into a new
 * Java string and pass the five references in the Java signature's order. They then delete those
 * references in a finally block. Every getter makes its own JNI call and turns the returned Java
 * string into a new managed string, so nothing is cached on the managed side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model
{
	[Register ("com/mirilor/xit/gaming/casino/model/Images", DoNotGenerateAcw=true)]
	public sealed partial class Images : Java.Lang.Object
	{
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java Images reference has to be wrapped, for example the result of
		/// Copy. The transfer value decides whether this peer takes over the reference.
		/// </summary>
		internal Images (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table for the Java class that every __id below is resolved against. A name or
		/// signature that does not match the Java class fails only when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/Images", typeof (Images));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Images']/constructor[@name='Images' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Images (string? featured, string? featuredBackground, string? featuredGameV2, string? round, string? square)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so no second Java object is
			// created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Each managed string becomes a new Java string local reference that only this call
			// needs. All five are deleted in the finally block.
			IntPtr native_featured = JNIEnv.NewString (featured);
			IntPtr native_featuredBackground = JNIEnv.NewString (featuredBackground);
			IntPtr native_featuredGameV2 = JNIEnv.NewString (featuredGameV2);
			IntPtr native_round = JNIEnv.NewString (round);
			IntPtr native_square = JNIEnv.NewString (square);
			try {
				// Slot order must follow the signature: featured, featuredBackground,
				// featuredGameV2, round, square. All five are String, so the signature cannot
				// catch a swap, and a mix-up would pass values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_featured);
				__args [1] = new JniArgumentValue (native_featuredBackground);
				__args [2] = new JniArgumentValue (native_featuredGameV2);
				__args [3] = new JniArgumentValue (native_round);
				__args [4] = new JniArgumentValue (native_square);
				// Starts creation. SetHandle then takes over the local reference, so the peer is
				// bound before FinishCreateInstance completes the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the temporary string references on every path, including when
				// construction throws. No wrapper handle was passed, so unlike in the credits
				// response no GC.KeepAlive is needed here.
				JNIEnv.DeleteLocalRef (native_featured);
				JNIEnv.DeleteLocalRef (native_featuredBackground);
				JNIEnv.DeleteLocalRef (native_featuredGameV2);
				JNIEnv.DeleteLocalRef (native_round);
				JNIEnv.DeleteLocalRef (native_square);
			}
		}

		public unsafe string? Featured {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Images']/method[@name='getFeatured' and count(parameter)=0]"
			[Register ("getFeatured", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFeatured.()Ljava/lang/String;";
				// Calls Java getFeatured without virtual dispatch, using the cached
				// name-and-signature id.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString turns the Java string into a managed string and consumes the local
				// reference. A Java null comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? FeaturedBackground {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Images']/method[@name='getFeaturedBackground' and count(parameter)=0]"
			[Register ("getFeaturedBackground", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFeaturedBackground.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? FeaturedGameV2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Images']/method[@name='getFeaturedGameV2' and count(parameter)=0]"
			[Register ("getFeaturedGameV2", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFeaturedGameV2.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Round {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Images']/method[@name='getRound' and count(parameter)=0]"
			[Register ("getRound", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getRound.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Square {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Images']/method[@name='getSquare' and count(parameter)=0]"
			[Register ("getSquare", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSquare.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Images']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			// Component1 to Component5 call Java component1 to component5 and convert their
			// results like the getters do. All five return String, so the code alone does not show
			// which getter each one matches.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Images']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Images']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Images']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Images']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			const string __id = "component5.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='Images']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/Images;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.Images? Copy (string? featured, string? featuredBackground, string? featuredGameV2, string? round, string? square)
		{
			// Copy prepares its five arguments exactly like the constructor, with a new Java
			// string reference for each value.
			IntPtr native_featured = JNIEnv.NewString (featured);
			IntPtr native_featuredBackground = JNIEnv.NewString (featuredBackground);
			IntPtr native_featuredGameV2 = JNIEnv.NewString (featuredGameV2);
			IntPtr native_round = JNIEnv.NewString (round);
			IntPtr native_square = JNIEnv.NewString (square);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_featured);
				__args [1] = new JniArgumentValue (native_featuredBackground);
				__args [2] = new JniArgumentValue (native_featuredGameV2);
				__args [3] = new JniArgumentValue (native_round);
				__args [4] = new JniArgumentValue (native_square);
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/Images;";
				// Calls Java copy on this object. How null arguments are treated is decided on the
				// Java side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object, or null, as an Images peer through GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.Images> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the five temporary references after the Java call, whether it returned or
				// threw. The returned Images holds its own handle.
				JNIEnv.DeleteLocalRef (native_featured);
				JNIEnv.DeleteLocalRef (native_featuredBackground);
				JNIEnv.DeleteLocalRef (native_featuredGameV2);
				JNIEnv.DeleteLocalRef (native_round);
				JNIEnv.DeleteLocalRef (native_square);
			}
		}

	}
}

/*
 * Wraps a Java object that pairs a zone key string with a list of ContentCardResponse. Before each
 * call that takes arguments, the string and the list are turned into Java local references. These
 * references are deleted in a finally block, whereas each result reference is handed to its
 * wrapper with TransferLocalRef. Reads go through the Java getters or through component1 and
 * component2 on every access; Copy asks Java for a new instance with both values replaced.
 */
using System;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget
{
	[Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/MerchandisingWidgetResponse", DoNotGenerateAcw=true)]
	public sealed partial class MerchandisingWidgetResponse : Java.Lang.Object {
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This will be invoked by JNI when the managed peer is activated for an instance of this class
		// which does not also derive from Android.App.Activity, Android.App.Service,
		// Android.Content.ContentProvider, Android.Content.BroadcastReceiver or Android.App.Application.
		internal MerchandisingWidgetResponse (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe MerchandisingWidgetResponse (string zoneKey, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchandisingcard.ContentCardResponse> contentCards)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/util/List;)V";
			// A handle that is already bound means Java created this object and is activating its
			// peer, so no new Java instance is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Converting the arguments happens before the try block, so if the list conversion
			// throws, no JNI call is made.
			IntPtr native_zoneKey = global::Android.Runtime.JNIEnv.NewString (zoneKey);
			// ToLocalJniHandle builds a Java list from contentCards and returns a local reference
			// that this method owns.
			var native_contentCards = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchandisingcard.ContentCardResponse>.ToLocalJniHandle (contentCards);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_zoneKey);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_contentCards);
				// The Java object is allocated, bound to this peer, and only then built by the
				// Java constructor with both arguments, in that order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both local references are freed even when construction throws, because JNI local
				// references are limited and would otherwise stay held until the thread returns to
				// Java.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_zoneKey);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentCards);
				// Only contentCards needs KeepAlive, since the zone key has already been copied
				// into a separate Java string.
				global::System.GC.KeepAlive (contentCards);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/MerchandisingWidgetResponse", typeof (MerchandisingWidgetResponse));

		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchandisingcard.ContentCardResponse> ContentCards {
			[Android.Runtime.Register ("getContentCards", "()Ljava/util/List;", "")]
			get {
				const string __id = "getContentCards.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Each read calls Java again and wraps the returned list reference in a new
				// JavaList, which takes ownership of that reference.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchandisingcard.ContentCardResponse>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string ZoneKey {
			[Android.Runtime.Register ("getZoneKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getZoneKey.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and releases the local
				// reference it was given.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// Returns the same type as the constructor's first parameter, the zone key string.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchandisingcard.ContentCardResponse> Component2 ()
		{
			// Returns the same type as the constructor's second parameter, the content card list.
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchandisingcard.ContentCardResponse>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/MerchandisingWidgetResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.MerchandisingWidgetResponse Copy (string zoneKey, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchandisingcard.ContentCardResponse> contentCards)
		{
			const string __id = "copy.(Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/MerchandisingWidgetResponse;";
			// Same argument handling as the constructor: both values become local references here
			// and are deleted in the finally block below.
			IntPtr native_zoneKey = global::Android.Runtime.JNIEnv.NewString (zoneKey);
			var native_contentCards = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchandisingcard.ContentCardResponse>.ToLocalJniHandle (contentCards);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_zoneKey);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_contentCards);
				// Calls Java copy on this instance, not on a new object; the result is a new Java
				// instance wrapped as a new peer.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.MerchandisingWidgetResponse> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_zoneKey);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentCards);
				global::System.GC.KeepAlive (contentCards);
			}
		}

	}
}

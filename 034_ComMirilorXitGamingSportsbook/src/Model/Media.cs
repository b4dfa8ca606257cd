/*
 * Wraps a Java media object built from a map keyed by media provider, and a companion that builds
 * such objects from lists of event media. Before each call, managed dictionaries and lists are
 * turned into Java collection local references, and finally blocks delete those references.
 * GC.KeepAlive holds each managed argument until its native call ends. Results come back as
 * wrappers through GetObject with TransferLocalRef. The two companion factories take list elements
 * from two different contract namespaces but share one erased Java signature, so only the method
 * name in each key decides which Java method runs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/Media", DoNotGenerateAcw=true)]
	public sealed partial class Media : global::Java.Lang.Object {

		/// <summary>
		/// JNI member table for the Java Media class. The constructor, getter and copy all resolve
		/// their methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/Media", typeof (Media));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object resolve inherited members against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Name should be non-deterministic.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and which managed
		/// type this wrapper represents.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Name should be non-deterministic.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Name should be non-deterministic.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument decides whether the reference is
		/// adopted or left with the caller.
		/// </summary>
		internal Media (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='Media']/constructor[@name='Media' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.model.MediaProvider, com.mirilor.xit.gaming.sportsbook.model.MediaData&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe Media (global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaData>? mediaData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java instance is already attached, so construction never runs
			// twice for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed dictionary into a Java Map handle the constructor can accept. That
			// handle is a local reference owned by this method.
			IntPtr native_mediaData = JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaData?>.ToLocalJniHandle (mediaData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mediaData);
				// Starts creation with the Map constructor signature, binds the returned reference
				// to this wrapper, and then finishes creation with the same signature and
				// argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;)V", this, __args);
			} finally {
				// Deleting the local reference does not free the Java map if the new object holds
				// onto it. It only drops this method's own reference.
				JNIEnv.DeleteLocalRef (native_mediaData);
				// Keeps the managed dictionary reachable until construction has finished.
				global::System.GC.KeepAlive (mediaData);
			}
		}

		/// <summary>
		/// Unlike the enum's Value getter, there is no trailing ! here, so a null Java string comes
		/// back as null. How the id is derived from the media map is decided in Java.
		/// </summary>
		public unsafe string? MatchTrackerId {
			[global::Android.Runtime.Register ("getMatchTrackerId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMatchTrackerId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='Media']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.model.MediaProvider, com.mirilor.xit.gaming.sportsbook.model.MediaData&gt;']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/model/Media;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Media Copy (global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaData>? mediaData)
		{
			// Calls Java copy with a map in the same shape as the constructor's and wraps the
			// returned Media. The converted map follows the same create, pass and delete lifecycle
			// as in the constructor.
			const string __id = "copy.(Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/model/Media;";
			IntPtr native_mediaData = JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaData?>.ToLocalJniHandle (mediaData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mediaData);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Media> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the map's local reference whether copy returns or throws.
				JNIEnv.DeleteLocalRef (native_mediaData);
				global::System.GC.KeepAlive (mediaData);
			}
		}

		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/Media$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Separate member table for the nested Java Companion class. Both factory methods
			/// resolve their keys here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/Media$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Name should be non-deterministic.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Name should be non-deterministic.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Name should be non-deterministic.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference to a companion instance.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='Media']/class[@name='Companion']/constructor[@name='Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java instance is already attached to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// Start creation, bind the handle, then finish, in that order. A null marker is
				// passed as a null Java reference.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker reachable while only its raw handle is held in the argument
					// slot.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='Media']/class[@name='Companion']/method[@name='fromMarketMediaList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.EventMedia&gt;']]"
			[global::Android.Runtime.Register ("fromMarketMediaList", "(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/Media;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Media FromMarketMediaList (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.EventMedia>? mediaList)
			{
				// Builds a Media from a list of EventMedia taken from the markets contract
				// namespace. The list becomes a Java List handle, is passed to
				// fromMarketMediaList, and is released in finally. How the entries become
				// provider-keyed data is decided in Java.
				const string __id = "fromMarketMediaList.(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/Media;";
				IntPtr native_mediaList = JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.EventMedia>.ToLocalJniHandle (mediaList);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_mediaList);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Media> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Drops the local list reference, then keeps the managed list alive until this
					// point.
					JNIEnv.DeleteLocalRef (native_mediaList);
					global::System.GC.KeepAlive (mediaList);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='Media']/class[@name='Companion']/method[@name='fromMediaList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.EventMedia&gt;']]"
			[global::Android.Runtime.Register ("fromMediaList", "(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/Media;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Media FromMediaList (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventMedia>? mediaList)
			{
				// Same steps as FromMarketMediaList, but for the EventMedia type in the Betoffers
				// contract namespace. Both Java methods take (Ljava/util/List;), so passing a list
				// of the other element type is not caught by the signature. Only the method name
				// in the key tells the two apart.
				const string __id = "fromMediaList.(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/Media;";
				IntPtr native_mediaList = JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.EventMedia>.ToLocalJniHandle (mediaList);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_mediaList);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Media> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releases the list reference whether the call returns or throws.
					JNIEnv.DeleteLocalRef (native_mediaList);
					global::System.GC.KeepAlive (mediaList);
				}
			}

		}
	}

}

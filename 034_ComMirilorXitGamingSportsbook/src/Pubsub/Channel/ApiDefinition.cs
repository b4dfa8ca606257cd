/*
 * Managed wrappers that let .NET code use Java classes: an enum with named constants, two channel
 * classes (one exposing a boolean getter and a subscribe call that returns a Kotlin Flow), and a
 * connectivity interface with its invoker and an implementation built from an Android Context.
 * Every wrapper class holds a static _members table keyed by its Java class name, and each
 * property or method looks up its Java member through that table by a name-plus-descriptor string.
 * Each call packs its arguments into a stack-allocated JniArgumentValue array, calls into Java,
 * and wraps the returned local reference as a managed object that takes ownership of it. Java
 * strings created for arguments are local references that are deleted in finally blocks, so they
 * are freed even when the Java call throws. The interface invoker works in both directions: it
 * caches per-instance method IDs for calls into Java, and it keeps static callback delegates for
 * Java calls into managed implementations.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Xamarin.KotlinX.Coroutines.Flow;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Channel {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.channel']/class[@name='GenericChannels']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/pubsub/channel/GenericChannels", DoNotGenerateAcw = true)]
	public sealed class GenericChannels : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.channel']/class[@name='GenericChannels']/field[@name='Events']"
		[Register ("Events")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Channel.GenericChannels Events {
			get {
				// GetObjectValue returns a local reference, and TransferLocalRef hands it to
				// GetObject, which wraps the Java enum constant and takes over that reference, so
				// nothing here deletes it. The field is read from Java on every access and is
				// never cached, and the ! marks the result as non-null.
				return GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Channel.GenericChannels> (_members.StaticFields.GetObjectValue ("Events.Lcom/mirilor/xit/gaming/sportsbook/pubsub/channel/GenericChannels;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.channel']/class[@name='GenericChannels']/field[@name='Markets']"
		[Register ("Markets")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Channel.GenericChannels Markets {
			get {
				// Uses the same lookup as Events, keyed by the Markets field name, and each read
				// crosses into Java again.
				return GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Channel.GenericChannels> (_members.StaticFields.GetObjectValue ("Markets.Lcom/mirilor/xit/gaming/sportsbook/pubsub/channel/GenericChannels;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static IntPtr class_ref {
			get {
				// This is the raw JNI handle of the Java enum class, owned by _members, so callers
				// only use it and never delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this class's static member table, so base operations
		/// use the same cached lookups as the members below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class handle and managed
		/// type this wrapper binds, and both are read from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. The transfer argument
		/// decides whether the wrapper takes over the given reference (TransferLocalRef) or leaves
		/// it with the caller (DoNotTransfer).
		/// </summary>
		internal GenericChannels (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.channel']/class[@name='GenericChannels']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/pubsub/channel/GenericChannels;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Channel.GenericChannels? ValueOf (string value)
		{
			// Creates a Java string local reference from the managed name, and the finally block
			// deletes it after the call has used it.
			var __id_value = JNIEnv.NewString (value);
			try {
				// There is one slot for the single String parameter, and the slots must stay in
				// the same count and order as the descriptor passed to InvokeObjectMethod.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id_value);
				// Calls the Java enum's static valueOf. For a name that matches no constant,
				// Java's Enum.valueOf throws, and that exception propagates out of this call after
				// finally has released the string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/pubsub/channel/GenericChannels;", __args);
				// Unlike the field getters, this result is not forced non-null, which matches the
				// nullable return type.
				return GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Channel.GenericChannels> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__id_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.channel']/class[@name='GenericChannels']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/pubsub/channel/GenericChannels;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Channel.GenericChannels?[] Values ()
		{
			// The Java values() call returns a fresh array as a local reference. GetArray takes
			// ownership of it and copies each element into a managed array of wrappers, whose
			// element type comes from the Type argument. The order follows the Java enum's
			// declaration order.
			return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Channel.GenericChannels?[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/xit/gaming/sportsbook/pubsub/channel/GenericChannels;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Channel.GenericChannels));
		}

		/// <summary>
		/// This static table binds the Java class name to the managed type and caches field and
		/// method lookups by the name-plus-descriptor keys used above, and every member of the enum
		/// wrapper goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/pubsub/channel/GenericChannels", typeof (GenericChannels));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.channel']/class[@name='GenericChannels']/class[@name='Companion']"
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/pubsub/channel/GenericChannels$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					// Handle of the nested Java class, whose name uses the $ separator that Java
					// uses for nested classes.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Like the outer class, these overrides point the base Object at the Companion's own
			/// member table rather than the enum's.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Companion reference without creating a new Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.channel']/class[@name='GenericChannels']/class[@name='Companion']/constructor[@name='GenericChannels.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passed IntPtr.Zero, so Handle is normally zero here. If a Java
				// peer was already attached during base construction, the early return keeps a
				// second Java object from being created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null marker is passed to Java as a null reference (IntPtr.Zero), and
					// otherwise only the marker's raw handle goes into the argument slot.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// StartCreateInstance allocates the Java object for GetType(). SetHandle then
					// binds that object to this wrapper, and only after that does
					// FinishCreateInstance run the Java constructor with the same arguments. All
					// three calls use the same descriptor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// The marker was passed only as a raw handle, so KeepAlive keeps its managed
					// wrapper from being collected until the JNI calls above have returned.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.channel']/class[@name='GenericChannels']/class[@name='Companion']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("from", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/pubsub/channel/GenericChannels;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Channel.GenericChannels? From (string? entity)
			{
				// The signature accepts a null entity. The Java string local reference made here
				// is released in finally whether or not the Java from call throws.
				var __id_entity = JNIEnv.NewString (entity);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__id_entity);
					// A nonvirtual call on this companion instance, which passes the string and
					// gets back an enum constant as a local reference that GetObject takes over.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("from.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/pubsub/channel/GenericChannels;", this, __args);
					return GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Channel.GenericChannels> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (__id_entity);
				}
			}

			/// <summary>
			/// A separate member table for the nested class, keyed by its own Java name, so its
			/// lookups never mix with the enum's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/pubsub/channel/GenericChannels$Companion", typeof (GenericChannels.Companion));
		}
	}
}

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Channel {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.channel']/class[@name='OffersChannel']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/pubsub/channel/OffersChannel", DoNotGenerateAcw = true)]
	public sealed class OffersChannel : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				// This is the JNI class handle for this channel class, owned by _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, so managed code obtains OffersChannel instances from Java
		/// and never builds one itself.
		/// </summary>
		internal OffersChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every member below resolves its Java method through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/pubsub/channel/OffersChannel", typeof (OffersChannel));

		public unsafe bool EnableLiveInGameWebSocketExperience {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.channel']/class[@name='OffersChannel']/method[@name='getEnableLiveInGameWebSocketExperience' and count(parameter)=0]"
			[Register ("getEnableLiveInGameWebSocketExperience", "()Z", "")]
			get {
				// Calls the Java getter on every read with no caching, so the value reflects the
				// Java object's current state, and the null argument pointer means no arguments
				// are passed.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getEnableLiveInGameWebSocketExperience.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.channel']/class[@name='OffersChannel']/method[@name='subscribe' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("subscribe", "(Ljava/lang/String;I)Lkotlinx/coroutines/flow/Flow;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow Subscribe (string? eventGroupId, int subcategoryId)
		{
			// Only the string needs a JNI local reference, because the int is passed by value.
			var __id_eventGroupId = JNIEnv.NewString (eventGroupId);
			try {
				// Two slots in the order of the (String, int) descriptor: the event group id
				// first, then the subcategory id. For example, a call with "x" and 7 fills slot 0
				// with the string handle and slot 1 with 7.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__id_eventGroupId);
				__args [1] = new JniArgumentValue (subcategoryId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("subscribe.(Ljava/lang/String;I)Lkotlinx/coroutines/flow/Flow;", this, __args);
				// The result is wrapped as the IFlow interface, so GetObject builds an invoker
				// over whatever Java Flow object comes back, and that wrapper takes ownership of
				// the local reference.
				return Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string is released here even if the Java call throws. The Flow reference is
				// not released here, because GetObject already owns it.
				JNIEnv.DeleteLocalRef (__id_eventGroupId);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.channel']/class[@name='OffersChannel']/class[@name='Companion']"
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/pubsub/channel/OffersChannel$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					// Handle of the nested Java class, named with the $ separator.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Companion reference and creates nothing new.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.channel']/class[@name='OffersChannel']/class[@name='Companion']/constructor[@name='OffersChannel.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This guard works the same as in the enum's Companion: if a Java peer is already
				// attached, no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null marker becomes a Java null, and otherwise only its raw handle is
					// passed.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Uses the same two-step creation as above: allocate, bind with SetHandle,
					// then run the Java constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until the JNI calls have used its raw handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// The member table for this nested class, separate from OffersChannel's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/pubsub/channel/OffersChannel$Companion", typeof (OffersChannel.Companion));
		}
	}
}

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.Channel {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.pubsub.channel']/class[@name='PrePacksChannel']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/pubsub/channel/PrePacksChannel", DoNotGenerateAcw = true)]
	public sealed class PrePacksChannel : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				// This class exposes only this plumbing and no Java methods, so its instances can
				// only be obtained from other calls and passed along as objects.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, so instances come only from existing Java objects.
		/// </summary>
		internal PrePacksChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static member table that binds this Java class name to the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/pubsub/channel/PrePacksChannel", typeof (PrePacksChannel));
	}
}

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Connectivity {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.connectivity']/interface[@name='NetworkConnectivityProvider']"
	[Register ("com/mirilor/xit/gaming/sportsbook/networking/connectivity/NetworkConnectivityProvider", DoNotGenerateAcw = true)]
	internal class INetworkConnectivityProviderInvoker : global::Java.Lang.Object, INetworkConnectivityProvider {

		static IntPtr java_class_ref {
			// Handle of the NetworkConnectivityProvider interface class itself. Validate uses it,
			// and it is distinct from the per-instance class_ref below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// A global reference to the wrapped object's actual runtime class. It is created in the
		/// constructor, released in Dispose, and used for all method ID lookups.
		/// </summary>
		IntPtr class_ref;

		public static new INetworkConnectivityProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Hides Object.GetObject so that callers get the interface type directly, and the
			// handle's ownership follows the transfer argument.
			return global::Java.Lang.Object.GetObject<INetworkConnectivityProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Because Validate runs as the base constructor argument, an object that does not
			// implement the interface is rejected before any wrapper exists. The exception message
			// names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.xit.gaming.sportsbook.networking.connectivity.NetworkConnectivityProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class global reference only once, because zeroing the field makes a
			// repeated Dispose skip the delete. After that, base.Dispose releases the object's own
			// handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INetworkConnectivityProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid for the current JNI
			// frame. Promoting it to a global reference lets class_ref outlive this constructor,
			// and the local reference is deleted right after.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// This delegate is created on first request and shared by all instances. Keeping it in a
		/// static field keeps it alive for as long as Java may call through it.
		/// </summary>
		static Delegate? cb_getCurrentNetworkStatus;
		/// <summary>
		/// A per-instance cache of the Java method ID, which stays zero until the first read of
		/// CurrentNetworkStatus.
		/// </summary>
		IntPtr id_getCurrentNetworkStatus;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native callback for getCurrentNetworkStatus lazily.
		/// JNINativeWrapper.CreateDelegate wraps n_GetCurrentNetworkStatus so that a managed
		/// exception thrown inside it is passed to Java rather than crossing the native boundary.
		/// </summary>
		static Delegate GetGetCurrentNetworkStatusHandler ()
		{
			if (cb_getCurrentNetworkStatus == null)
				cb_getCurrentNetworkStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentNetworkStatus);
			return cb_getCurrentNetworkStatus;
		}

		static IntPtr n_GetCurrentNetworkStatus (IntPtr jnienv, IntPtr native__this)
		{
			// This is the entry point for calls from Java. The this handle belongs to the caller,
			// so GetObject uses DoNotTransfer to find the managed object without taking ownership.
			// It then reads the property and returns a new local reference via ToLocalJniHandle
			// for Java to own.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Connectivity.INetworkConnectivityProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CurrentNetworkStatus);
		}
#pragma warning restore 0169

		public unsafe Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Connectivity.NetworkStatus? CurrentNetworkStatus {
			get {
				// The first read looks up the method ID on the object's runtime class and stores
				// it, and later reads reuse the stored ID.
				if (id_getCurrentNetworkStatus == IntPtr.Zero)
					id_getCurrentNetworkStatus = JNIEnv.GetMethodID (class_ref, "getCurrentNetworkStatus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/connectivity/NetworkStatus;");
				// CallObjectMethod dispatches virtually on the Java object, and the returned local
				// reference is handed to the wrapper. A Java null yields null, which matches the
				// nullable type.
				return GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Connectivity.NetworkStatus> (JNIEnv.CallObjectMethod (Handle, id_getCurrentNetworkStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Uses the same callback pattern as getCurrentNetworkStatus, here for the getter that
		/// returns a Flow.
		/// </summary>
		static Delegate? cb_getNetworkStatus;
		IntPtr id_getNetworkStatus;
#pragma warning disable 0169
		static Delegate GetGetNetworkStatusHandler ()
		{
			if (cb_getNetworkStatus == null)
				cb_getNetworkStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNetworkStatus);
			return cb_getNetworkStatus;
		}

		static IntPtr n_GetNetworkStatus (IntPtr jnienv, IntPtr native__this)
		{
			// Java owns the this handle, so DoNotTransfer is used, and the Flow is returned to
			// Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Connectivity.INetworkConnectivityProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NetworkStatus);
		}
#pragma warning restore 0169

		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow NetworkStatus {
			get {
				// Uses the same lazy method ID cache, with its own field for getNetworkStatus.
				if (id_getNetworkStatus == IntPtr.Zero)
					id_getNetworkStatus = JNIEnv.GetMethodID (class_ref, "getNetworkStatus", "()Lkotlinx/coroutines/flow/Flow;");
				// The result is forced non-null, which matches the interface's non-nullable Flow
				// declaration.
				return Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (JNIEnv.CallObjectMethod (Handle, id_getNetworkStatus), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Keyed by the interface's Java name but bound to the invoker type. JniPeerMembers returns
		/// this table, while ThresholdClass below uses the per-instance class instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/connectivity/NetworkConnectivityProvider", typeof (INetworkConnectivityProviderInvoker));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's runtime class, captured in the constructor, rather than
			// the interface class held by _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.connectivity']/class[@name='NetworkConnectivityProviderImpl']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/connectivity/NetworkConnectivityProviderImpl", DoNotGenerateAcw = true)]
	public sealed class NetworkConnectivityProviderImpl : global::Java.Lang.Object, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Connectivity.INetworkConnectivityProvider {

		internal static IntPtr class_ref {
			get {
				// JNI class handle of the concrete provider class, owned by _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally similar to Java to assist with migration.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance, whereas the public constructor below creates a new one.
		/// </summary>
		internal NetworkConnectivityProviderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.connectivity']/class[@name='NetworkConnectivityProviderImpl']/constructor[@name='NetworkConnectivityProviderImpl' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NetworkConnectivityProviderImpl (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached after the base call, the early return keeps a
			// second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference, and otherwise only its raw
				// handle goes into the slot.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Allocates the Java object, binds it to this wrapper with SetHandle, and then
				// runs the (Context) Java constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the Context wrapper alive until the Java constructor, which received only
				// its raw handle, has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Connectivity.NetworkStatus? CurrentNetworkStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.connectivity']/class[@name='NetworkConnectivityProviderImpl']/method[@name='getCurrentNetworkStatus' and count(parameter)=0]"
			[Register ("getCurrentNetworkStatus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/connectivity/NetworkStatus;", "")]
			get {
				// The key combines the Java method name with its descriptor, and _members uses it
				// to find and cache the method.
				const string __id = "getCurrentNetworkStatus.()Lcom/mirilor/xit/gaming/sportsbook/networking/connectivity/NetworkStatus;";
				// InvokeAbstractObjectMethod dispatches virtually because this getter implements
				// an interface member, and no arguments are passed.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference, and a Java null yields
				// null, which matches the nullable property.
				return GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Connectivity.NetworkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow NetworkStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.connectivity']/class[@name='NetworkConnectivityProviderImpl']/method[@name='getNetworkStatus' and count(parameter)=0]"
			[Register ("getNetworkStatus", "()Lkotlinx/coroutines/flow/Flow;", "")]
			get {
				const string __id = "getNetworkStatus.()Lkotlinx/coroutines/flow/Flow;";
				// Uses the same virtual dispatch as CurrentNetworkStatus, keyed by the
				// getNetworkStatus descriptor.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Unlike CurrentNetworkStatus, the Flow is forced non-null, which matches the
				// non-nullable IFlow return type.
				return Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Every member of this class resolves its Java method through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/connectivity/NetworkConnectivityProviderImpl", typeof (NetworkConnectivityProviderImpl));
	}
}

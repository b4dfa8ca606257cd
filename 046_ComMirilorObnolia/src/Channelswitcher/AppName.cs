/*
 * Exposes the Java enum com/mirilor/obnolia/channelswitcher/AppName to C#. It has one static
 * property per constant, the enum's valueOf and values methods, and a nested Companion wrapper.
 * Every member goes through the single static _members table, which finds the Java class by its
 * JNI name and looks up fields and methods by a "name.descriptor" id string. Object results arrive
 * as JNI local references, and GetObject or GetArray takes them over, so no method here frees them
 * by hand. There is no public constructor: instances are built by the runtime through the internal
 * one, around references it already holds.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Channelswitcher {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='AppName']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/channelswitcher/AppName", DoNotGenerateAcw=true)]
	public sealed partial class AppName : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='AppName']/field[@name='CASINO']"
		[global::Android.Runtime.Register ("CASINO")]
		public static global::Com.Mirilor.Obnolia.Channelswitcher.AppName Casino {
			// Reads the Java static field on every access and caches nothing on the C# side, so
			// repeated reads all go through JNI; GetObject may return an existing wrapper for the
			// same Java object.
			get {
				// The id is the field name, a dot, then the JNI type descriptor. Both parts must
				// match the Java class exactly, or the lookup fails at run time.
				const string __id = "CASINO.Lcom/mirilor/obnolia/channelswitcher/AppName;";
				// GetObjectValue returns a local reference to the enum constant.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives that local reference to the wrapper, which releases it.
				// The ! only silences the nullability check, since a Java enum constant is set
				// once its class has been initialised.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.AppName> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='AppName']/field[@name='DFS']"
		[global::Android.Runtime.Register ("DFS")]
		public static global::Com.Mirilor.Obnolia.Channelswitcher.AppName Dfs {
			get {
				// Same field read as Casino, with the DFS field name in the id.
				const string __id = "DFS.Lcom/mirilor/obnolia/channelswitcher/AppName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.AppName> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='AppName']/field[@name='GALVEREL']"
		[global::Android.Runtime.Register ("GALVEREL")]
		public static global::Com.Mirilor.Obnolia.Channelswitcher.AppName Galverel {
			get {
				// Same field read as Casino, with the GALVEREL field name in the id.
				const string __id = "GALVEREL.Lcom/mirilor/obnolia/channelswitcher/AppName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.AppName> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='AppName']/field[@name='PICK6']"
		[global::Android.Runtime.Register ("PICK6")]
		public static global::Com.Mirilor.Obnolia.Channelswitcher.AppName Pick6 {
			get {
				// Same field read as Casino; the digit is part of the Java field name PICK6.
				const string __id = "PICK6.Lcom/mirilor/obnolia/channelswitcher/AppName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.AppName> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='AppName']/field[@name='SB']"
		[global::Android.Runtime.Register ("SB")]
		public static global::Com.Mirilor.Obnolia.Channelswitcher.AppName Sb {
			get {
				// Same field read as Casino, with the SB field name in the id.
				const string __id = "SB.Lcom/mirilor/obnolia/channelswitcher/AppName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.AppName> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='AppName']/field[@name='UNKNOWN']"
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Mirilor.Obnolia.Channelswitcher.AppName Unknown {
			get {
				// UNKNOWN is read like the other constants; ValueOf below does not fall back to it
				// for names it cannot match.
				const string __id = "UNKNOWN.Lcom/mirilor/obnolia/channelswitcher/AppName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.AppName> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Hides the base class's class_ref, so code in this type gets AppName's own JNI
				// class handle, which _members looks up once and holds.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The peer members associated with this instance.</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class the lookup table for AppName rather than one for
			// java.lang.Enum.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Both threshold members read _members, so the Java class and the managed type they
			// report always belong to AppName.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is non-public as it will be used by the runtime.
		internal AppName (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='AppName']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/obnolia/channelswitcher/AppName;", "")]
		public static unsafe global::Com.Mirilor.Obnolia.Channelswitcher.AppName ValueOf (string? value)
		{
			// Turns the C# string into a Java string local reference, which this method owns until
			// the finally block deletes it.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// One argument slot on the stack, matching the single String parameter in the
				// signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				// Calls the static Java valueOf. As with any Java enum, the match is exact and
				// case-sensitive: "casino" fails where "CASINO" succeeds, and a failed match
				// raises IllegalArgumentException on the Java side.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/obnolia/channelswitcher/AppName;", __args);
				// The result's local reference goes to the wrapper, so only native_value is left
				// to free.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.AppName> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if valueOf throws, so the Java string is released on every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='AppName']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/obnolia/channelswitcher/AppName;", "")]
		public static unsafe global::Com.Mirilor.Obnolia.Channelswitcher.AppName[] Values ()
		{
			// Java's values returns a fresh array on each call, so changing the returned array
			// never changes the enum.
			const string __id = "values.()[Lcom/mirilor/obnolia/channelswitcher/AppName;";
			try {
				// GetArray copies the Java array into a C# array of AppName wrappers, one entry
				// per Java constant, and releases the array's local reference.
				return (global::Com.Mirilor.Obnolia.Channelswitcher.AppName[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Obnolia.Channelswitcher.AppName));
			} finally {
			}
		}

		/// <summary>
		/// Static and read-only, so the class is resolved once per type. The JNI name and typeof
		/// must both refer to AppName.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/obnolia/channelswitcher/AppName", typeof (AppName));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='AppName.Companion']"
		[global::Android.Runtime.Register ("com/mirilor/obnolia/channelswitcher/AppName$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					// Same handle lookup as the outer class, but through Companion's own _members,
					// for the nested Java class AppName$Companion.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>The peer members associated with this instance.</summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns Companion's table, not the outer AppName one.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// This constructor is non-public as it will be used by the runtime.
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='AppName.Companion']/constructor[@name='AppName.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already set when the runtime builds this wrapper around an existing
				// Java object; returning here avoids creating a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null marker is sent to Java as IntPtr.Zero, a null JNI reference.
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// StartCreateInstance makes the Java object for this signature. SetHandle then
					// binds this wrapper to it and takes over the local reference, and
					// FinishCreateInstance completes construction. Keep this order, because the
					// last step uses the handle that SetHandle sets.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper reachable until the Java call has used its
					// handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='AppName.Companion']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("from", "(Ljava/lang/String;)Lcom/mirilor/obnolia/channelswitcher/AppName;", "")]
			public unsafe global::Com.Mirilor.Obnolia.Channelswitcher.AppName? From (string? value)
			{
				// Same string handling as ValueOf: this method owns the Java string until finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// Calls from on this Companion instance without virtual dispatch. If Java
					// returns null, GetObject gives a null AppName, which is why the return type
					// is nullable.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("from.(Ljava/lang/String;)Lcom/mirilor/obnolia/channelswitcher/AppName;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.AppName> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument string whether or not the call succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Separate lookup table for the nested class; its JNI name uses $ because Companion is
			/// a nested class in Java.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/obnolia/channelswitcher/AppName$Companion", typeof (Companion));
		}
	}
}
#pragma warning restore 1591

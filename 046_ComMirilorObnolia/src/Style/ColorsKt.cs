/*
 * Exposes the Java class com/mirilor/obnolia/style/ColorsKt to C# as read-only static properties.
 * Each getter calls a no-argument static Java method through the shared _members table and returns
 * its 64-bit long result as Java gives it, with no conversion or caching on the C# side. The other
 * members report the same Java class and managed type to the interop runtime, and the internal
 * constructor wraps an existing Java reference. No instance is needed to read any property.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Obnolia;

namespace Com.Mirilor.Obnolia.Style {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='ColorsKt']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/style/ColorsKt", DoNotGenerateAcw=true)]
	public sealed partial class ColorsKt : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class for code in this assembly that needs it directly; it is
		/// read from _members each time rather than stored separately.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same member table the static getters use, so
		/// instance-level interop resolves against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the class handle and the
		/// managed type they report always describe the same binding.
		/// </summary>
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

		/// <summary>
		/// Used when an existing Java reference is wrapped; transfer tells the base class whether
		/// this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal ColorsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='ColorsKt']/method[@name='getBlack' and count(parameter)=0]"
            public static unsafe long Black {
			[Register ("getBlack", "()J", "")]
			get {
				// The id is the Java method name, a dot, then its JNI signature; ()J means no
				// arguments and a long result, which is why InvokeInt64Method is used, and both
				// parts must match the Java class exactly or the lookup fails when the property is
				// read.
				const string __id = "getBlack.()J";
				// Every read makes a fresh JNI call; nothing on the C# side remembers the previous
				// result.
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='ColorsKt']/method[@name='getGreen400' and count(parameter)=0]"
            public static unsafe long Green400 {
			[Register ("getGreen400", "()J", "")]
			get {
				const string __id = "getGreen400.()J";
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='ColorsKt']/method[@name='getGreen700' and count(parameter)=0]"
            public static unsafe long Green700 {
			[Register ("getGreen700", "()J", "")]
			get {
				const string __id = "getGreen700.()J";
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='ColorsKt']/method[@name='getGrey700' and count(parameter)=0]"
            public static unsafe long Grey700 {
			[Register ("getGrey700", "()J", "")]
			get {
				const string __id = "getGrey700.()J";
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='ColorsKt']/method[@name='getGrey900' and count(parameter)=0]"
            public static unsafe long Grey900 {
			[Register ("getGrey900", "()J", "")]
			get {
				const string __id = "getGrey900.()J";
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='ColorsKt']/method[@name='getOrange400' and count(parameter)=0]"
            public static unsafe long Orange400 {
			[Register ("getOrange400", "()J", "")]
			get {
				const string __id = "getOrange400.()J";
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='ColorsKt']/method[@name='getRed700' and count(parameter)=0]"
            public static unsafe long Red700 {
			[Register ("getRed700", "()J", "")]
			get {
				const string __id = "getRed700.()J";
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='ColorsKt']/method[@name='getWhite' and count(parameter)=0]"
            public static unsafe long White {
			[Register ("getWhite", "()J", "")]
			get {
				const string __id = "getWhite.()J";
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='ColorsKt']/method[@name='getYellow700' and count(parameter)=0]"
            public static unsafe long Yellow700 {
			[Register ("getYellow700", "()J", "")]
			get {
				const string __id = "getYellow700.()J";
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
		}

		/// <summary>
		/// Member table shared by every accessor here; the string is the slash-separated JNI class
		/// name, and if it does not match the Java class no property can resolve its method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/style/ColorsKt", typeof (ColorsKt));
	}
}

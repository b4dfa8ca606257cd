/*
 * Exposes a Java class's set of static 64-bit values to .NET as read-only static long properties.
 * Each getter passes a "name.signature" key to the shared _members table, which invokes the
 * matching static Java getter with no arguments. The getter then returns the long unchanged.
 * Nothing is cached on the managed side, so every property read makes a fresh JNI call. Callers
 * cannot create an instance, because the only constructor is internal and wraps an existing Java
 * reference.
 */
using System;
using System.Runtime.CompilerServices;

using Com.Mirilor.Obnolia.Style;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Style {
	/// <java-name>
	/// com/mirilor/obnolia/style/Color_ktKt
	/// </java-name>
	[global::Android.Runtime.Register ("com/mirilor/obnolia/style/Color_ktKt", DoNotGenerateAcw=true)]
	public sealed partial class Color_ktKt : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base class_ref with the JNI class handle that _members resolved for this Java
		/// class name.
		/// </summary>
		internal  new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same member table that every property below invokes
		/// through.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class handle to the base class, the same handle class_ref
		/// returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, paired with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance; transfer decides whether this
		/// wrapper takes over the reference.
		/// </summary>
		internal Color_ktKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// BLACK
		/// </java-name>
		public static unsafe long Black {
			// The signature "()J" means no parameters and a long result, so the argument pointer
			// is null.
			[global::Android.Runtime.Register ("getBlack", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getBlack.()J", null); }
		}

		/// <java-name>
		/// BLUE_0
		/// </java-name>
		public static unsafe long Blue0 {
			// The key string repeats the Register name and signature joined by a dot; change both
			// together or they stop matching.
			[global::Android.Runtime.Register ("getBlue0", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getBlue0.()J", null); }
		}

		/// <java-name>
		/// BLUE_400
		/// </java-name>
		public static unsafe long Blue400 {
			// Nothing is cached, so reading Blue400 twice makes two JNI calls; keep it in a local
			// if it is read repeatedly.
			[global::Android.Runtime.Register ("getBlue400", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getBlue400.()J", null); }
		}

		/// <java-name>
		/// BLUE_700
		/// </java-name>
		public static unsafe long Blue700 {
			// Returns the Java long as is, with no conversion; any bit layout inside it is defined
			// on the Java side.
			[global::Android.Runtime.Register ("getBlue700", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getBlue700.()J", null); }
		}

		/// <java-name>
		/// BLUE_900
		/// </java-name>
		public static unsafe long Blue900 {
			// Follows the same pattern as the other BLUE getters; only the method name in the
			// attribute and the key changes.
			[global::Android.Runtime.Register ("getBlue900", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getBlue900.()J", null); }
		}

		/// <java-name>
		/// GREEN_0
		/// </java-name>
		public static unsafe long Green0 {
			// GREEN_0 maps to getGreen0: the underscore in the Java-side name is dropped in both
			// the getter name and the C# property.
			[global::Android.Runtime.Register ("getGreen0", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGreen0.()J", null); }
		}

		/// <java-name>
		/// GREEN_300
		/// </java-name>
		public static unsafe long Green300 {
			// This is a static call, so no instance of this class is needed; _members resolves the
			// method on the class itself.
			[global::Android.Runtime.Register ("getGreen300", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGreen300.()J", null); }
		}

		/// <java-name>
		/// GREEN_400
		/// </java-name>
		public static unsafe long Green400 {
			// The key must keep the exact case, getGreen400, because JNI method lookup is
			// case-sensitive.
			[global::Android.Runtime.Register ("getGreen400", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGreen400.()J", null); }
		}

		/// <java-name>
		/// GREEN_500
		/// </java-name>
		public static unsafe long Green500 {
			// The value comes from Java each time, so it reflects whatever getGreen500 returns at
			// the moment of the read.
			[global::Android.Runtime.Register ("getGreen500", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGreen500.()J", null); }
		}

		/// <java-name>
		/// GREEN_600
		/// </java-name>
		public static unsafe long Green600 {
			// Like every getter here, this takes no arguments, which is why no stackalloc buffer
			// is built.
			[global::Android.Runtime.Register ("getGreen600", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGreen600.()J", null); }
		}

		/// <java-name>
		/// GREEN_700
		/// </java-name>
		public static unsafe long Green700 {
			// InvokeInt64Method matches the J return type; a different return type in the
			// signature would need a different Invoke method.
			[global::Android.Runtime.Register ("getGreen700", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGreen700.()J", null); }
		}

		/// <java-name>
		/// GREEN_900
		/// </java-name>
		public static unsafe long Green900 {
			// This getter differs from Green700 only in the method name inside both strings.
			[global::Android.Runtime.Register ("getGreen900", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGreen900.()J", null); }
		}

		/// <java-name>
		/// GREY_0
		/// </java-name>
		public static unsafe long Grey0 {
			// Grey0 through Grey900 follow one pattern; Grey850 sits between Grey800 and Grey900
			// in the same series.
			[global::Android.Runtime.Register ("getGrey0", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGrey0.()J", null); }
		}

		/// <java-name>
		/// GREY_100
		/// </java-name>
		public static unsafe long Grey100 {
			// Same no-argument static long call; the null argument pointer matches the empty "()"
			// parameter list.
			[global::Android.Runtime.Register ("getGrey100", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGrey100.()J", null); }
		}

		/// <java-name>
		/// GREY_200
		/// </java-name>
		public static unsafe long Grey200 {
			// To add a new shade, copy a getter and change the property, Register name and key
			// together.
			[global::Android.Runtime.Register ("getGrey200", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGrey200.()J", null); }
		}

		/// <java-name>
		/// GREY_300
		/// </java-name>
		public static unsafe long Grey300 {
			// The result is a raw long; treat it as an opaque value unless the Java side defines
			// its layout.
			[global::Android.Runtime.Register ("getGrey300", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGrey300.()J", null); }
		}

		/// <java-name>
		/// GREY_400
		/// </java-name>
		public static unsafe long Grey400 {
			// Every read calls getGrey400 over JNI; there is no managed-side field holding the
			// value.
			[global::Android.Runtime.Register ("getGrey400", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGrey400.()J", null); }
		}

		/// <java-name>
		/// GREY_500
		/// </java-name>
		public static unsafe long Grey500 {
			// The Register attribute on the getter ties this property to the Java method
			// getGrey500 with signature ()J.
			[global::Android.Runtime.Register ("getGrey500", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGrey500.()J", null); }
		}

		/// <java-name>
		/// GREY_600
		/// </java-name>
		public static unsafe long Grey600 {
			// Same pattern: the name plus ()J forms the key that _members uses to find the static
			// method.
			[global::Android.Runtime.Register ("getGrey600", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGrey600.()J", null); }
		}

		/// <java-name>
		/// GREY_700
		/// </java-name>
		public static unsafe long Grey700 {
			// No parameters are passed, so no argument buffer is needed; the long comes back
			// directly.
			[global::Android.Runtime.Register ("getGrey700", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGrey700.()J", null); }
		}

		/// <java-name>
		/// GREY_800
		/// </java-name>
		public static unsafe long Grey800 {
			// Each call reads the value afresh from Java, as all the Grey getters do.
			[global::Android.Runtime.Register ("getGrey800", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGrey800.()J", null); }
		}

		/// <java-name>
		/// GREY_850
		/// </java-name>
		public static unsafe long Grey850 {
			// GREY_850 maps to getGrey850 and keeps the same ()J signature as its neighbours.
			[global::Android.Runtime.Register ("getGrey850", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGrey850.()J", null); }
		}

		/// <java-name>
		/// GREY_900
		/// </java-name>
		public static unsafe long Grey900 {
			// This is the last of the Grey series; it follows the same uncached, no-argument
			// static call.
			[global::Android.Runtime.Register ("getGrey900", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getGrey900.()J", null); }
		}

		/// <java-name>
		/// ORANGE_0
		/// </java-name>
		public static unsafe long Orange0 {
			// The Orange series starts here; each getter calls its own static Java method with no
			// arguments.
			[global::Android.Runtime.Register ("getOrange0", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getOrange0.()J", null); }
		}

		/// <java-name>
		/// ORANGE_400
		/// </java-name>
		public static unsafe long Orange400 {
			// The key is "getOrange400.()J"; its name part must match the Register attribute
			// exactly.
			[global::Android.Runtime.Register ("getOrange400", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getOrange400.()J", null); }
		}

		/// <java-name>
		/// ORANGE_600
		/// </java-name>
		public static unsafe long Orange600 {
			// The value is returned unchanged from InvokeInt64Method.
			[global::Android.Runtime.Register ("getOrange600", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getOrange600.()J", null); }
		}

		/// <java-name>
		/// ORANGE_700
		/// </java-name>
		public static unsafe long Orange700 {
			// Same static long lookup as Orange600, aimed at getOrange700.
			[global::Android.Runtime.Register ("getOrange700", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getOrange700.()J", null); }
		}

		/// <java-name>
		/// ORANGE_900
		/// </java-name>
		public static unsafe long Orange900 {
			// Reading this property makes one JNI call to getOrange900 each time.
			[global::Android.Runtime.Register ("getOrange900", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getOrange900.()J", null); }
		}

		/// <java-name>
		/// PURPLE_0
		/// </java-name>
		public static unsafe long Purple0 {
			// The Purple series uses the same no-argument static long call as the other colour
			// groups.
			[global::Android.Runtime.Register ("getPurple0", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getPurple0.()J", null); }
		}

		/// <java-name>
		/// PURPLE_400
		/// </java-name>
		public static unsafe long Purple400 {
			// The key and the Register attribute both name getPurple400 with signature ()J.
			[global::Android.Runtime.Register ("getPurple400", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getPurple400.()J", null); }
		}

		/// <java-name>
		/// PURPLE_700
		/// </java-name>
		public static unsafe long Purple700 {
			// No caching: every access invokes getPurple700 again.
			[global::Android.Runtime.Register ("getPurple700", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getPurple700.()J", null); }
		}

		/// <java-name>
		/// PURPLE_900
		/// </java-name>
		public static unsafe long Purple900 {
			// This getter differs from Purple700 only in the method name inside both strings.
			[global::Android.Runtime.Register ("getPurple900", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getPurple900.()J", null); }
		}

		/// <java-name>
		/// RED
		/// </java-name>
		public static unsafe long Red {
			// RED has its own getter, getRed, separate from getRed0 and the numbered Red getters.
			[global::Android.Runtime.Register ("getRed", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getRed.()J", null); }
		}

		/// <java-name>
		/// RED_0
		/// </java-name>
		public static unsafe long Red0 {
			// RED_0 maps to getRed0; this is a different Java method from getRed above.
			[global::Android.Runtime.Register ("getRed0", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getRed0.()J", null); }
		}

		/// <java-name>
		/// RED_400
		/// </java-name>
		public static unsafe long Red400 {
			// Same pattern as the other Red getters, with a null argument pointer for the empty
			// parameter list.
			[global::Android.Runtime.Register ("getRed400", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getRed400.()J", null); }
		}

		/// <java-name>
		/// RED_600
		/// </java-name>
		public static unsafe long Red600 {
			// The raw long from getRed600 is passed straight to the caller.
			[global::Android.Runtime.Register ("getRed600", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getRed600.()J", null); }
		}

		/// <java-name>
		/// RED_700
		/// </java-name>
		public static unsafe long Red700 {
			// Each read of Red700 crosses into Java once.
			[global::Android.Runtime.Register ("getRed700", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getRed700.()J", null); }
		}

		/// <java-name>
		/// RED_800
		/// </java-name>
		public static unsafe long Red800 {
			// Red800 exists in this series alongside Red600, Red700 and Red900.
			[global::Android.Runtime.Register ("getRed800", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getRed800.()J", null); }
		}

		/// <java-name>
		/// RED_900
		/// </java-name>
		public static unsafe long Red900 {
			// This is the last Red getter; it follows the same key format and call.
			[global::Android.Runtime.Register ("getRed900", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getRed900.()J", null); }
		}

		/// <java-name>
		/// VOLT
		/// </java-name>
		public static unsafe long Volt {
			// VOLT maps to getVolt and has no numbered series next to it.
			[global::Android.Runtime.Register ("getVolt", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getVolt.()J", null); }
		}

		/// <java-name>
		/// WHITE
		/// </java-name>
		public static unsafe long White {
			// WHITE maps to getWhite, a single value like Black, read afresh on each access.
			[global::Android.Runtime.Register ("getWhite", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getWhite.()J", null); }
		}

		/// <java-name>
		/// YELLOW_0
		/// </java-name>
		public static unsafe long Yellow0 {
			// The Yellow series starts here, using the same no-argument static long call.
			[global::Android.Runtime.Register ("getYellow0", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getYellow0.()J", null); }
		}

		/// <java-name>
		/// YELLOW_400
		/// </java-name>
		public static unsafe long Yellow400 {
			// The key names getYellow400 with signature ()J, matching its Register attribute.
			[global::Android.Runtime.Register ("getYellow400", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getYellow400.()J", null); }
		}

		/// <java-name>
		/// YELLOW_700
		/// </java-name>
		public static unsafe long Yellow700 {
			// Every access invokes getYellow700 again; nothing is stored on the managed side.
			[global::Android.Runtime.Register ("getYellow700", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getYellow700.()J", null); }
		}

		/// <java-name>
		/// YELLOW_900
		/// </java-name>
		public static unsafe long Yellow900 {
			// This is the last property; it follows the same uncached static call as all the
			// others.
			[global::Android.Runtime.Register ("getYellow900", "()J", "")]
			get { return _members.StaticMethods.InvokeInt64Method ("getYellow900.()J", null); }
		}

		/// <summary>
		/// Declared last, but C# runs this static initializer before any static member first reads
		/// it, so its place in the class does not matter.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/style/Color_ktKt", typeof (Color_ktKt));
	}
}

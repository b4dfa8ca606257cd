/*
 * Makes the Java class com/mirilor/obnolia/style/DimensKt usable from C# in two ways. Fixed
 * numbers are copied as C# const fields, which the compiler writes into every calling assembly, so
 * a change on the Java side reaches C# callers only after this class and its callers are rebuilt.
 * Each float const is a double literal cast to float and holds the nearest single value: 0.03
 * becomes about 0.0299999993 and 0.3 about 0.3000000119, while 0, 0.5 and 1 stay exact. All other
 * values are read at call time through static getters that call no-argument Java methods via
 * _members, returning float for ()F signatures and long for ()J.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Obnolia;

namespace Com.Mirilor.Obnolia.Style {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/style/DimensKt", DoNotGenerateAcw=true)]
	public sealed partial class DimensKt : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/field[@name='ALPHA_0_03']"
		[Register ("ALPHA_0_03")]
		public const float Alpha003 = (float) 0.03;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/field[@name='ALPHA_0_08']"
		[Register ("ALPHA_0_08")]
		public const float Alpha008 = (float) 0.08;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/field[@name='ALPHA_0_3']"
		[Register ("ALPHA_0_3")]
		public const float Alpha03 = (float) 0.3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/field[@name='GRADIENT_STOP_0']"
		[Register ("GRADIENT_STOP_0")]
		public const float GradientStop0 = (float) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/field[@name='GRADIENT_STOP_0_5']"
		[Register ("GRADIENT_STOP_0_5")]
		public const float GradientStop05 = (float) 0.5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/field[@name='GRADIENT_STOP_1']"
		[Register ("GRADIENT_STOP_1")]
		public const float GradientStop1 = (float) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/field[@name='LINE_HEIGHT_BADGE']"
		[Register ("LINE_HEIGHT_BADGE")]
		public const int LineHeightBadge = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/field[@name='LINE_HEIGHT_BUTTON']"
		[Register ("LINE_HEIGHT_BUTTON")]
		public const int LineHeightButton = 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/field[@name='ROUNDED_CORNDER_SHAPE_PERCENT']"
		[Register ("ROUNDED_CORNDER_SHAPE_PERCENT")]
		public const int RoundedCornderShapePercent = 50;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/field[@name='TEXT_SIZE_BADGE']"
		[Register ("TEXT_SIZE_BADGE")]
		public const int TextSizeBadge = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/field[@name='TEXT_SIZE_BUTTON']"
		[Register ("TEXT_SIZE_BUTTON")]
		public const int TextSizeButton = 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/field[@name='WEIGHT_0_3']"
		[Register ("WEIGHT_0_3")]
		public const float Weight03 = (float) 0.3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/field[@name='WEIGHT_1']"
		[Register ("WEIGHT_1")]
		public const float Weight1 = (float) 1;

		/// <summary>
		/// JNI handle of the Java class, fetched from _members on each read; the const fields never
		/// use it, since their values live only in C#.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the same member table the static getters use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle, read from _members like class_ref, so both always name
		/// the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is DimensKt because that is the type passed
		/// when _members is built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Entry point for wrapping an existing Java reference; transfer decides whether this
		/// wrapper takes ownership of it.
		/// </summary>
		internal DimensKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getBottom_sheet_background_opacity' and count(parameter)=0]"
            public static unsafe long Bottom_sheet_background_opacity {
			// Register ties this getter to the Java method and its ()J signature; the empty third
			// argument names no connector, as nothing can override a static getter.
			[Register ("getBottom_sheet_background_opacity", "()J", "")]
			get {
				// Signature ()J means a long result, so this getter uses InvokeInt64Method while
				// most getters in the class use InvokeSingleMethod for ()F; the Invoke call must
				// agree with the signature's return letter, and changing one without the other
				// mismatches the JNI call.
				const string __id = "getBottom_sheet_background_opacity.()J";
				// The 64-bit value is returned exactly as Java gives it; no scaling or conversion
				// happens here.
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getBottom_sheet_min_height' and count(parameter)=0]"
            public static unsafe float Bottom_sheet_min_height {
			// The C# property type float follows the F in ()F; a property type that differs from
			// the signature's result letter would not match what Java returns.
			[Register ("getBottom_sheet_min_height", "()F", "")]
			get {
				// The letter after the parentheses picks the result type: F for float here, J for
				// long in the few long getters.
				const string __id = "getBottom_sheet_min_height.()F";
				// InvokeSingleMethod yields a C# float matching Java's float, so no widening or
				// rounding happens in transit.
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getButton_corner_radius' and count(parameter)=0]"
            public static unsafe float Button_corner_radius {
			[Register ("getButton_corner_radius", "()F", "")]
			get {
				const string __id = "getButton_corner_radius.()F";
				// Each read repeats the JNI call; nothing on the C# side keeps the last result.
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getButton_size' and count(parameter)=0]"
            public static unsafe float Button_size {
			[Register ("getButton_size", "()F", "")]
			get {
				const string __id = "getButton_size.()F";
				// null is passed as the argument pointer because the ()F signature declares no
				// parameters; like every getter here, it is static and needs no DimensKt instance.
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getButton_spacing' and count(parameter)=0]"
            public static unsafe float Button_spacing {
			[Register ("getButton_spacing", "()F", "")]
			get {
				const string __id = "getButton_spacing.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getGradient_blue' and count(parameter)=0]"
            public static unsafe long Gradient_blue {
			// Gradient_blue and Gradient_purple both use ()J and return long, unlike the float
			// size and spacing getters around them.
			[Register ("getGradient_blue", "()J", "")]
			get {
				const string __id = "getGradient_blue.()J";
				// Callers receive the raw 64 bits and must interpret them themselves; the binding
				// adds no meaning to the number.
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getGradient_purple' and count(parameter)=0]"
            public static unsafe long Gradient_purple {
			[Register ("getGradient_purple", "()J", "")]
			get {
				const string __id = "getGradient_purple.()J";
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getHeader_bar_height' and count(parameter)=0]"
            public static unsafe float Header_bar_height {
			[Register ("getHeader_bar_height", "()F", "")]
			get {
				const string __id = "getHeader_bar_height.()F";
				// The Register attribute and this __id carry the same Java name and signature;
				// keep them identical when editing, since the attribute records the Java method
				// while the id is what the call actually resolves.
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getHeader_bar_horizontal_padding' and count(parameter)=0]"
            public static unsafe float Header_bar_horizontal_padding {
			[Register ("getHeader_bar_horizontal_padding", "()F", "")]
			get {
				const string __id = "getHeader_bar_horizontal_padding.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_0' and count(parameter)=0]"
            public static unsafe float Spacing_0 {
			[Register ("getSpacing_0", "()F", "")]
			get {
				// Spacing_0 still calls Java; the number in a Spacing name is only part of the
				// Java method name, and the C# code never derives the result from it.
				const string __id = "getSpacing_0.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_1' and count(parameter)=0]"
            public static unsafe float Spacing_1 {
			[Register ("getSpacing_1", "()F", "")]
			get {
				const string __id = "getSpacing_1.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_10' and count(parameter)=0]"
            public static unsafe float Spacing_10 {
			// Properties follow the string order of their names, so Spacing_10 through Spacing_18
			// sit before Spacing_2; position in the file says nothing about size.
			[Register ("getSpacing_10", "()F", "")]
			get {
				const string __id = "getSpacing_10.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_14' and count(parameter)=0]"
            public static unsafe float Spacing_14 {
			[Register ("getSpacing_14", "()F", "")]
			get {
				const string __id = "getSpacing_14.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_15' and count(parameter)=0]"
            public static unsafe float Spacing_15 {
			[Register ("getSpacing_15", "()F", "")]
			get {
				const string __id = "getSpacing_15.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_16' and count(parameter)=0]"
            public static unsafe float Spacing_16 {
			[Register ("getSpacing_16", "()F", "")]
			get {
				const string __id = "getSpacing_16.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_18' and count(parameter)=0]"
            public static unsafe float Spacing_18 {
			[Register ("getSpacing_18", "()F", "")]
			get {
				const string __id = "getSpacing_18.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_2' and count(parameter)=0]"
            public static unsafe float Spacing_2 {
			[Register ("getSpacing_2", "()F", "")]
			get {
				const string __id = "getSpacing_2.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_20' and count(parameter)=0]"
            public static unsafe float Spacing_20 {
			[Register ("getSpacing_20", "()F", "")]
			get {
				const string __id = "getSpacing_20.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_22' and count(parameter)=0]"
            public static unsafe float Spacing_22 {
			[Register ("getSpacing_22", "()F", "")]
			get {
				const string __id = "getSpacing_22.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_24' and count(parameter)=0]"
            public static unsafe float Spacing_24 {
			[Register ("getSpacing_24", "()F", "")]
			get {
				const string __id = "getSpacing_24.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_26' and count(parameter)=0]"
            public static unsafe float Spacing_26 {
			[Register ("getSpacing_26", "()F", "")]
			get {
				const string __id = "getSpacing_26.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_29' and count(parameter)=0]"
            public static unsafe float Spacing_29 {
			[Register ("getSpacing_29", "()F", "")]
			get {
				// Lookup happens by this id string at the moment of the call, so a Java method
				// that is absent or renamed fails only when its own property is read, not when
				// DimensKt is first used.
				const string __id = "getSpacing_29.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_3' and count(parameter)=0]"
            public static unsafe float Spacing_3 {
			[Register ("getSpacing_3", "()F", "")]
			get {
				const string __id = "getSpacing_3.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_30' and count(parameter)=0]"
            public static unsafe float Spacing_30 {
			[Register ("getSpacing_30", "()F", "")]
			get {
				const string __id = "getSpacing_30.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_4' and count(parameter)=0]"
            public static unsafe float Spacing_4 {
			[Register ("getSpacing_4", "()F", "")]
			get {
				const string __id = "getSpacing_4.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_48' and count(parameter)=0]"
            public static unsafe float Spacing_48 {
			[Register ("getSpacing_48", "()F", "")]
			get {
				const string __id = "getSpacing_48.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_5' and count(parameter)=0]"
            public static unsafe float Spacing_5 {
			[Register ("getSpacing_5", "()F", "")]
			get {
				const string __id = "getSpacing_5.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_56' and count(parameter)=0]"
            public static unsafe float Spacing_56 {
			[Register ("getSpacing_56", "()F", "")]
			get {
				const string __id = "getSpacing_56.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_6' and count(parameter)=0]"
            public static unsafe float Spacing_6 {
			[Register ("getSpacing_6", "()F", "")]
			get {
				const string __id = "getSpacing_6.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_7' and count(parameter)=0]"
            public static unsafe float Spacing_7 {
			[Register ("getSpacing_7", "()F", "")]
			get {
				const string __id = "getSpacing_7.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_8' and count(parameter)=0]"
            public static unsafe float Spacing_8 {
			[Register ("getSpacing_8", "()F", "")]
			get {
				const string __id = "getSpacing_8.()F";
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='DimensKt']/method[@name='getSpacing_9' and count(parameter)=0]"
            public static unsafe float Spacing_9 {
			[Register ("getSpacing_9", "()F", "")]
			get {
				const string __id = "getSpacing_9.()F";
				// The returned float is not checked or clamped; zero or negative values from Java
				// pass through unchanged.
				return _members.StaticMethods.InvokeSingleMethod (__id, null);
			}
		}

		/// <summary>
		/// Shared member table for all getters and the class handle; the slash-separated name must
		/// match the Java class, or every getter fails to find its method when read.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/style/DimensKt", typeof (DimensKt));
	}
}

/*
 * Lets C# code read a set of theme values that live as static getters on a Java class: float
 * spacing, padding, sizing, corner and header values, 64-bit text size and line and letter spacing
 * values, and one shared Dimensions object. Each property forwards to exactly one Java static
 * method through the single static _members table, passing the Java method name joined to its JNI
 * descriptor. The values themselves are not stored on the managed side, so every read is a fresh
 * JNI call. The three weight values are C# constants, which the compiler copies into calling code,
 * so callers must be recompiled to see a change. The members at the end tell the Java.Lang.Object
 * base which Java class and managed type this peer stands for.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/theme/DimensionsKt", DoNotGenerateAcw=true)]
	public sealed class DimensionsKt : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getBorder_dimen_1' and count(parameter)=0]"
		public unsafe static float Border_dimen_1
		{
			// Register ties this getter to the Java static method getBorder_dimen_1 with
			// descriptor ()F, meaning no parameters and a float result, so the runtime can resolve
			// it by name and signature.
			[Register ("getBorder_dimen_1", "()F", "")]
			get {
				// The id string is the Java name, a dot, then the descriptor. On first use
				// _members looks up the method and keeps its ID. A name or signature that does not
				// match the Java class makes that lookup fail at runtime, not at build time.
				return _members.StaticMethods.InvokeSingleMethod ("getBorder_dimen_1.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getCorner_shape_dimen_16' and count(parameter)=0]"
		public unsafe static float Corner_shape_dimen_16
		{
			// Has the same ()F shape as Border_dimen_1. The 16 in the name is not checked anywhere
			// here; the float is whatever the Java getter returns.
			[Register ("getCorner_shape_dimen_16", "()F", "")]
			get {
				// The null argument list matches the empty parameter list in ()F, since the
				// descriptor declares no arguments.
				return _members.StaticMethods.InvokeSingleMethod ("getCorner_shape_dimen_16.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getCorner_shape_dimen_24' and count(parameter)=0]"
		public unsafe static float Corner_shape_dimen_24
		{
			// Mapped to getCorner_shape_dimen_24. Like the other corner values it is read through
			// JNI on every access, so a caller that needs it many times pays one JNI transition
			// per read.
			[Register ("getCorner_shape_dimen_24", "()F", "")]
			get {
				// InvokeSingleMethod calls the static method on the class held by _members and
				// returns the Java float as a C# float with no conversion.
				return _members.StaticMethods.InvokeSingleMethod ("getCorner_shape_dimen_24.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getCorner_shape_dimen_8' and count(parameter)=0]"
		public unsafe static float Corner_shape_dimen_8
		{
			// The descriptor, not the name, decides the return type; here F gives a float.
			[Register ("getCorner_shape_dimen_8", "()F", "")]
			get {
				// No instance is passed because the Java method is static, so the call goes
				// through StaticMethods rather than InstanceMethods.
				return _members.StaticMethods.InvokeSingleMethod ("getCorner_shape_dimen_8.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getLetter_spacing_0_64' and count(parameter)=0]"
		public unsafe static global::System.Int64 Letter_spacing_0_64
		{
			// Descriptor ()J marks a Java long return, so unlike the float dimension getters this
			// one is surfaced as System.Int64.
			[Register ("getLetter_spacing_0_64", "()J", "")]
			get {
				// InvokeInt64Method returns the 64-bit value untouched. No unit or scale is
				// applied here, so callers must interpret the long in whatever form the Java side
				// produced it.
				return _members.StaticMethods.InvokeInt64Method ("getLetter_spacing_0_64.()J", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getLine_spacing_0' and count(parameter)=0]"
		public unsafe static global::System.Int64 Line_spacing_0
		{
			// Line_spacing_0 through Line_spacing_3 all share the ()J descriptor and differ only
			// in the Java method name they register.
			[Register ("getLine_spacing_0", "()J", "")]
			get {
				// Reading this property twice makes two JNI calls because the result is not kept
				// on the managed side.
				return _members.StaticMethods.InvokeInt64Method ("getLine_spacing_0.()J", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getLine_spacing_1' and count(parameter)=0]"
		public unsafe static global::System.Int64 Line_spacing_1
		{
			// Registered against getLine_spacing_1. Renaming the Java getter requires updating
			// both this attribute and the id string below.
			[Register ("getLine_spacing_1", "()J", "")]
			get {
				// The Register attribute drives runtime mapping and this string drives the actual
				// call, so the two must name the same method and descriptor.
				return _members.StaticMethods.InvokeInt64Method ("getLine_spacing_1.()J", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getLine_spacing_2' and count(parameter)=0]"
		public unsafe static global::System.Int64 Line_spacing_2
		{
			// Maps to getLine_spacing_2 with a long (J) result.
			[Register ("getLine_spacing_2", "()J", "")]
			get {
				// Returns the long as-is. Zero or any other value passes through unchanged, with
				// no range check here.
				return _members.StaticMethods.InvokeInt64Method ("getLine_spacing_2.()J", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getLine_spacing_3' and count(parameter)=0]"
		public unsafe static global::System.Int64 Line_spacing_3
		{
			// The last of the line spacing getters, bound to getLine_spacing_3 with a long result.
			[Register ("getLine_spacing_3", "()J", "")]
			get {
				// Uses the same static Int64 call path as the other spacing getters, through the
				// shared _members lookup table.
				return _members.StaticMethods.InvokeInt64Method ("getLine_spacing_3.()J", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getMAX_HEADER_HEIGHT' and count(parameter)=0]"
		public unsafe static float MAX_HEADER_HEIGHT
		{
			// The upper-case property name mirrors the Java getter getMAX_HEADER_HEIGHT exactly.
			[Register ("getMAX_HEADER_HEIGHT", "()F", "")]
			get {
				// Returns a float. Nothing here requires it to be at least MIN_HEADER_HEIGHT, so
				// any ordering between the two comes only from the Java values.
				return _members.StaticMethods.InvokeSingleMethod ("getMAX_HEADER_HEIGHT.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getMIN_HEADER_HEIGHT' and count(parameter)=0]"
		public unsafe static float MIN_HEADER_HEIGHT
		{
			// Bound to getMIN_HEADER_HEIGHT with descriptor ()F.
			[Register ("getMIN_HEADER_HEIGHT", "()F", "")]
			get {
				// Each header bound is fetched by its own JNI call, so reading both MIN and MAX
				// costs two calls.
				return _members.StaticMethods.InvokeSingleMethod ("getMIN_HEADER_HEIGHT.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getPadding_dimen_10' and count(parameter)=0]"
		public unsafe static float Padding_dimen_10
		{
			// The padding getters follow the same ()F pattern; this one maps to
			// getPadding_dimen_10.
			[Register ("getPadding_dimen_10", "()F", "")]
			get {
				// The float comes straight from the static Java method on each access.
				return _members.StaticMethods.InvokeSingleMethod ("getPadding_dimen_10.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getPadding_dimen_12' and count(parameter)=0]"
		public unsafe static float Padding_dimen_12
		{
			// Bound to getPadding_dimen_12.
			[Register ("getPadding_dimen_12", "()F", "")]
			get {
				// If the Java method is missing, the error surfaces at runtime on the first read
				// of this property.
				return _members.StaticMethods.InvokeSingleMethod ("getPadding_dimen_12.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getPadding_dimen_135' and count(parameter)=0]"
		public unsafe static float Padding_dimen_135
		{
			// Maps to getPadding_dimen_135. The digits are part of the Java name and must be
			// copied exactly.
			[Register ("getPadding_dimen_135", "()F", "")]
			get {
				// Uses the same float return path; the value is not rounded or converted.
				return _members.StaticMethods.InvokeSingleMethod ("getPadding_dimen_135.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getPadding_dimen_15' and count(parameter)=0]"
		public unsafe static float Padding_dimen_15
		{
			// Bound to getPadding_dimen_15 with ()F.
			[Register ("getPadding_dimen_15", "()F", "")]
			get {
				// Makes a static call with an empty argument list, matching the descriptor.
				return _members.StaticMethods.InvokeSingleMethod ("getPadding_dimen_15.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getPadding_dimen_16' and count(parameter)=0]"
		public unsafe static float Padding_dimen_16
		{
			// Bound to getPadding_dimen_16. Properties are listed in Java name string order, so
			// 10, 12, 135, 15, 16 sort as text and 135 comes before 15.
			[Register ("getPadding_dimen_16", "()F", "")]
			get {
				// Returns the Java float unchanged.
				return _members.StaticMethods.InvokeSingleMethod ("getPadding_dimen_16.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getPadding_dimen_20' and count(parameter)=0]"
		public unsafe static float Padding_dimen_20
		{
			// Bound to getPadding_dimen_20.
			[Register ("getPadding_dimen_20", "()F", "")]
			get {
				// Each padding read is independent; no padding value here is derived from another.
				return _members.StaticMethods.InvokeSingleMethod ("getPadding_dimen_20.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getPadding_dimen_24' and count(parameter)=0]"
		public unsafe static float Padding_dimen_24
		{
			// Bound to getPadding_dimen_24. Corner_shape_dimen_24 and Sizing_dimen_24 are separate
			// Java methods, so equal numbers in the names do not mean a shared value.
			[Register ("getPadding_dimen_24", "()F", "")]
			get {
				// Makes a static float call through _members.
				return _members.StaticMethods.InvokeSingleMethod ("getPadding_dimen_24.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getPadding_dimen_25' and count(parameter)=0]"
		public unsafe static float Padding_dimen_25
		{
			// Bound to getPadding_dimen_25.
			[Register ("getPadding_dimen_25", "()F", "")]
			get {
				// Has the same call shape as the neighbouring padding getters.
				return _members.StaticMethods.InvokeSingleMethod ("getPadding_dimen_25.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getPadding_dimen_30' and count(parameter)=0]"
		public unsafe static float Padding_dimen_30
		{
			// Bound to getPadding_dimen_30.
			[Register ("getPadding_dimen_30", "()F", "")]
			get {
				// Passes the float result through without storing it.
				return _members.StaticMethods.InvokeSingleMethod ("getPadding_dimen_30.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getPadding_dimen_32' and count(parameter)=0]"
		public unsafe static float Padding_dimen_32
		{
			// Bound to getPadding_dimen_32.
			[Register ("getPadding_dimen_32", "()F", "")]
			get {
				// Makes a static float call keyed by the name-plus-descriptor id.
				return _members.StaticMethods.InvokeSingleMethod ("getPadding_dimen_32.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getPadding_dimen_4' and count(parameter)=0]"
		public unsafe static float Padding_dimen_4
		{
			// Bound to getPadding_dimen_4. String ordering places it after dimen_32 rather than
			// first.
			[Register ("getPadding_dimen_4", "()F", "")]
			get {
				// Uses the same static float call as the other padding getters.
				return _members.StaticMethods.InvokeSingleMethod ("getPadding_dimen_4.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getPadding_dimen_5' and count(parameter)=0]"
		public unsafe static float Padding_dimen_5
		{
			// Bound to getPadding_dimen_5.
			[Register ("getPadding_dimen_5", "()F", "")]
			get {
				// Reads the float via JNI on every access.
				return _members.StaticMethods.InvokeSingleMethod ("getPadding_dimen_5.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getPadding_dimen_6' and count(parameter)=0]"
		public unsafe static float Padding_dimen_6
		{
			// Bound to getPadding_dimen_6.
			[Register ("getPadding_dimen_6", "()F", "")]
			get {
				// Makes a static float call with no arguments.
				return _members.StaticMethods.InvokeSingleMethod ("getPadding_dimen_6.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getPadding_dimen_8' and count(parameter)=0]"
		public unsafe static float Padding_dimen_8
		{
			// The last padding getter, bound to getPadding_dimen_8.
			[Register ("getPadding_dimen_8", "()F", "")]
			get {
				// Uses the same static float path as the other padding values.
				return _members.StaticMethods.InvokeSingleMethod ("getPadding_dimen_8.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_1' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_1
		{
			// The sizing getters use the same ()F descriptor; this one maps to getSizing_dimen_1.
			[Register ("getSizing_dimen_1", "()F", "")]
			get {
				// Returns the Java float unchanged.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_1.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_110' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_110
		{
			// Bound to getSizing_dimen_110. In string order it follows dimen_1 and precedes
			// dimen_12.
			[Register ("getSizing_dimen_110", "()F", "")]
			get {
				// Makes a static float call through the shared member table.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_110.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_12' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_12
		{
			// Bound to getSizing_dimen_12.
			[Register ("getSizing_dimen_12", "()F", "")]
			get {
				// The method ID is resolved once by _members and then reused on later reads.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_12.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_150' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_150
		{
			// Bound to getSizing_dimen_150.
			[Register ("getSizing_dimen_150", "()F", "")]
			get {
				// Makes a static float call with no arguments.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_150.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_16' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_16
		{
			// Bound to getSizing_dimen_16. It is a different Java method from Padding_dimen_16 and
			// Corner_shape_dimen_16.
			[Register ("getSizing_dimen_16", "()F", "")]
			get {
				// Returns the float as the Java getter gives it.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_16.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_18' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_18
		{
			// Bound to getSizing_dimen_18.
			[Register ("getSizing_dimen_18", "()F", "")]
			get {
				// Makes a fresh JNI call on each read.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_18.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_20' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_20
		{
			// Bound to getSizing_dimen_20.
			[Register ("getSizing_dimen_20", "()F", "")]
			get {
				// Uses the same static float call shape.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_20.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_200' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_200
		{
			// Bound to getSizing_dimen_200. In string order it follows dimen_20 and precedes
			// dimen_24.
			[Register ("getSizing_dimen_200", "()F", "")]
			get {
				// Makes a static float call through _members.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_200.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_24' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_24
		{
			// Bound to getSizing_dimen_24.
			[Register ("getSizing_dimen_24", "()F", "")]
			get {
				// Returns the Java float unchanged.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_24.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_26' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_26
		{
			// Bound to getSizing_dimen_26.
			[Register ("getSizing_dimen_26", "()F", "")]
			get {
				// Makes a static float call with an empty argument list.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_26.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_300' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_300
		{
			// Bound to getSizing_dimen_300.
			[Register ("getSizing_dimen_300", "()F", "")]
			get {
				// Uses the same float path; no bounds are applied.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_300.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_32' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_32
		{
			// Bound to getSizing_dimen_32.
			[Register ("getSizing_dimen_32", "()F", "")]
			get {
				// Makes a static float call keyed by name and descriptor.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_32.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_34' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_34
		{
			// Bound to getSizing_dimen_34.
			[Register ("getSizing_dimen_34", "()F", "")]
			get {
				// Reads the float via JNI on each access.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_34.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_36' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_36
		{
			// Bound to getSizing_dimen_36.
			[Register ("getSizing_dimen_36", "()F", "")]
			get {
				// Makes a static float call.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_36.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_40' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_40
		{
			// Bound to getSizing_dimen_40.
			[Register ("getSizing_dimen_40", "()F", "")]
			get {
				// Returns the Java float unchanged.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_40.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_42' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_42
		{
			// Bound to getSizing_dimen_42.
			[Register ("getSizing_dimen_42", "()F", "")]
			get {
				// Uses the same static call shape as the other sizing getters.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_42.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_48' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_48
		{
			// Bound to getSizing_dimen_48.
			[Register ("getSizing_dimen_48", "()F", "")]
			get {
				// Makes a static float call through _members.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_48.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_50' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_50
		{
			// Bound to getSizing_dimen_50.
			[Register ("getSizing_dimen_50", "()F", "")]
			get {
				// Reads the float fresh on each access.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_50.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_60' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_60
		{
			// Bound to getSizing_dimen_60.
			[Register ("getSizing_dimen_60", "()F", "")]
			get {
				// Makes a static float call with no arguments.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_60.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSizing_dimen_64' and count(parameter)=0]"
		public unsafe static float Sizing_dimen_64
		{
			// The last sizing getter, bound to getSizing_dimen_64.
			[Register ("getSizing_dimen_64", "()F", "")]
			get {
				// Uses the same float path as every other sizing value.
				return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_64.()F", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getSpacingDimensions' and count(parameter)=0]"
		public unsafe static global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.Dimensions SpacingDimensions
		{
			// This is the only getter here that returns an object. Its descriptor ends in an L...;
			// class type, so the result is a reference that must be wrapped, not a primitive.
			[Register ("getSpacingDimensions", "()Lcom/mirilor/accountplatform/accountpage/presentation/theme/Dimensions;", "")]
			get {
				// InvokeObjectMethod yields a JNI local reference. GetObject wraps it in the
				// Dimensions peer, and TransferLocalRef makes the wrapper side take ownership of
				// that reference so it is released there. If the Java method returns null, the
				// handle is zero and GetObject returns null, so this property can be null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.Dimensions> (_members.StaticMethods.InvokeObjectMethod ("getSpacingDimensions.()Lcom/mirilor/accountplatform/accountpage/presentation/theme/Dimensions;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getText_size_10' and count(parameter)=0]"
		public unsafe static global::System.Int64 Text_size_10
		{
			// The text size getters all use ()J and are surfaced as System.Int64; this one maps to
			// getText_size_10.
			[Register ("getText_size_10", "()J", "")]
			get {
				// Returns the long unchanged, with no unit conversion.
				return _members.StaticMethods.InvokeInt64Method ("getText_size_10.()J", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getText_size_12' and count(parameter)=0]"
		public unsafe static global::System.Int64 Text_size_12
		{
			// Bound to getText_size_12.
			[Register ("getText_size_12", "()J", "")]
			get {
				// Makes a static Int64 call through _members.
				return _members.StaticMethods.InvokeInt64Method ("getText_size_12.()J", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getText_size_14' and count(parameter)=0]"
		public unsafe static global::System.Int64 Text_size_14
		{
			// Bound to getText_size_14.
			[Register ("getText_size_14", "()J", "")]
			get {
				// Reads the long via JNI on each access.
				return _members.StaticMethods.InvokeInt64Method ("getText_size_14.()J", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getText_size_16' and count(parameter)=0]"
		public unsafe static global::System.Int64 Text_size_16
		{
			// Bound to getText_size_16.
			[Register ("getText_size_16", "()J", "")]
			get {
				// Uses the same Int64 call shape as the other text sizes.
				return _members.StaticMethods.InvokeInt64Method ("getText_size_16.()J", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getText_size_18' and count(parameter)=0]"
		public unsafe static global::System.Int64 Text_size_18
		{
			// Bound to getText_size_18.
			[Register ("getText_size_18", "()J", "")]
			get {
				// Makes a static long call with no arguments.
				return _members.StaticMethods.InvokeInt64Method ("getText_size_18.()J", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getText_size_20' and count(parameter)=0]"
		public unsafe static global::System.Int64 Text_size_20
		{
			// Bound to getText_size_20.
			[Register ("getText_size_20", "()J", "")]
			get {
				// Returns the Java long as-is.
				return _members.StaticMethods.InvokeInt64Method ("getText_size_20.()J", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getText_size_22' and count(parameter)=0]"
		public unsafe static global::System.Int64 Text_size_22
		{
			// Bound to getText_size_22.
			[Register ("getText_size_22", "()J", "")]
			get {
				// Makes a static Int64 call keyed by name and descriptor.
				return _members.StaticMethods.InvokeInt64Method ("getText_size_22.()J", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getText_size_24' and count(parameter)=0]"
		public unsafe static global::System.Int64 Text_size_24
		{
			// Bound to getText_size_24.
			[Register ("getText_size_24", "()J", "")]
			get {
				// Reads the long fresh on each access.
				return _members.StaticMethods.InvokeInt64Method ("getText_size_24.()J", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/method[@name='getText_size_32' and count(parameter)=0]"
		public unsafe static global::System.Int64 Text_size_32
		{
			// The last text size getter, bound to getText_size_32.
			[Register ("getText_size_32", "()J", "")]
			get {
				// Uses the same static Int64 path as the other text sizes.
				return _members.StaticMethods.InvokeInt64Method ("getText_size_32.()J", null);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/field[@name='weight_dimen_0_1']"
		[Register ("weight_dimen_0_1")]
		public const float WeightDimen01 = (float) 0.1F;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/field[@name='weight_dimen_0_5']"
		[Register ("weight_dimen_0_5")]
		public const float WeightDimen05 = (float) 0.5F;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DimensionsKt']/field[@name='weight_dimen_1']"
		[Register ("weight_dimen_1")]
		public const float WeightDimen1 = (float) 1F;
		/// <summary>
		/// Holds the JNI class path and this managed type. Every getter above resolves its Java
		/// method through it, so if this class path does not match the Java class, every call
		/// fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/theme/DimensionsKt", typeof (DimensionsKt));
		/// <summary>
		/// Hides the base member of the same name with this class's JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Takes the handle from the peer type already held by _members rather than looking
				// the class up again.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes hide the plumbing members from debugger views and code completion; they
		/// remain callable.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same static table the getters use, so the base Java.Lang.Object routes
			// its JNI work through this class's member lookups.
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the JNI class handle that stands for DimensionsKt.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This is the same handle class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type this peer stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(DimensionsKt) passed when _members was built.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether to take over,
		/// copy or leave that handle. Because this constructor is internal, the static properties
		/// are the public way to use this class.
		/// </summary>
		internal DimensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

// Stand-in for Android.Runtime.JNIEnv: the raw JNI calls the generated bindings make.
// There is no Java VM here, so every call that would reach Java throws JniUnavailableException;
// only what can be worked out on the managed side (null handles, a type's registered Java name)
// is answered.
using System;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		static Exception Unavailable (string what) => new JniUnavailableException ("JNIEnv." + what);

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : throw Unavailable ("NewString");
		public static IntPtr NewString (Java.Lang.ICharSequence text) => text == null ? IntPtr.Zero : throw Unavailable ("NewString");

		public static string GetString (IntPtr value, JniHandleOwnership transfer) => value == IntPtr.Zero ? null : throw Unavailable ("GetString");

		public static void DeleteLocalRef (IntPtr jobject)
		{
			// A zero handle (all this stand-in ever hands out) needs no freeing.
			if (jobject != IntPtr.Zero)
				throw Unavailable ("DeleteLocalRef");
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				throw Unavailable ("DeleteGlobalRef");
		}

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : throw Unavailable ("NewGlobalRef");

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			if (value == null)
				return IntPtr.Zero;
			throw Unavailable ("ToLocalJniHandle(" + value.GetType ().FullName + ")");
		}

		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : throw Unavailable ("NewArray");
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => array_ptr == IntPtr.Zero ? null : throw Unavailable ("GetArray");
		public static T [] GetArray<T> (IntPtr array_ptr) => array_ptr == IntPtr.Zero ? null : throw Unavailable ("GetArray");
		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			if (src != IntPtr.Zero)
				throw Unavailable ("CopyArray");
		}
		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			if (dest != IntPtr.Zero)
				throw Unavailable ("CopyArray");
		}

		public static string GetClassNameFromInstance (IntPtr jobject) => throw Unavailable ("GetClassNameFromInstance");
		public static IntPtr GetObjectClass (IntPtr jobject) => throw Unavailable ("GetObjectClass");
		public static IntPtr FindClass (string classname) => throw Unavailable ("FindClass(" + classname + ")");
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => throw Unavailable ("IsInstanceOf");
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => throw Unavailable ("GetMethodID(" + name + signature + ")");
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => throw Unavailable ("GetStaticMethodID(" + name + signature + ")");

		/// <summary>The Java name a type is registered under ([Register]), with '/' separators.</summary>
		public static string GetJniName (Type type)
		{
			if (type == null)
				throw new ArgumentNullException (nameof (type));
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			if (reg != null)
				return reg.Name.Replace ('.', '/');
			if (type == typeof (string))
				return "java/lang/String";
			// A managed type with no [Register] gets the package name Xamarin.Android derives.
			var ns = type.Namespace ?? "";
			return (ns.Length == 0 ? "" : ns.ToLowerInvariant ().Replace ('.', '/') + "/") + type.Name;
		}

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] parms) => throw Unavailable ("StartCreateInstance(" + jniClassName + ")");
		public static IntPtr StartCreateInstance (Type type, string signature, params JValue [] parms) => throw Unavailable ("StartCreateInstance(" + type + ")");
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] parms) => throw Unavailable ("StartCreateInstance");
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] parms) => throw Unavailable ("FinishCreateInstance");
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] parms) => throw Unavailable ("FinishCreateInstance");

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => throw Unavailable ("CallVoidMethod");
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallVoidMethod");
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallVoidMethod");
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => throw Unavailable ("CallBooleanMethod");
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallBooleanMethod");
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallBooleanMethod");
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) => throw Unavailable ("CallByteMethod");
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallByteMethod");
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallByteMethod");
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod) => throw Unavailable ("CallCharMethod");
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallCharMethod");
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallCharMethod");
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod) => throw Unavailable ("CallShortMethod");
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallShortMethod");
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallShortMethod");
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => throw Unavailable ("CallIntMethod");
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallIntMethod");
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallIntMethod");
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => throw Unavailable ("CallLongMethod");
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallLongMethod");
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallLongMethod");
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => throw Unavailable ("CallFloatMethod");
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallFloatMethod");
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallFloatMethod");
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => throw Unavailable ("CallDoubleMethod");
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallDoubleMethod");
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallDoubleMethod");
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => throw Unavailable ("CallObjectMethod");
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallObjectMethod");
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallObjectMethod");
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallNonvirtualVoidMethod");
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallNonvirtualVoidMethod");
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallNonvirtualVoidMethod");
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallNonvirtualBooleanMethod");
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallNonvirtualBooleanMethod");
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallNonvirtualBooleanMethod");
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallNonvirtualByteMethod");
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallNonvirtualByteMethod");
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallNonvirtualByteMethod");
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallNonvirtualCharMethod");
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallNonvirtualCharMethod");
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallNonvirtualCharMethod");
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallNonvirtualShortMethod");
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallNonvirtualShortMethod");
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallNonvirtualShortMethod");
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallNonvirtualIntMethod");
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallNonvirtualIntMethod");
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallNonvirtualIntMethod");
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallNonvirtualLongMethod");
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallNonvirtualLongMethod");
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallNonvirtualLongMethod");
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallNonvirtualFloatMethod");
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallNonvirtualFloatMethod");
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallNonvirtualFloatMethod");
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallNonvirtualDoubleMethod");
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallNonvirtualDoubleMethod");
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallNonvirtualDoubleMethod");
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallNonvirtualObjectMethod");
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallNonvirtualObjectMethod");
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallNonvirtualObjectMethod");
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallStaticVoidMethod");
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallStaticVoidMethod");
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallStaticVoidMethod");
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallStaticBooleanMethod");
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallStaticBooleanMethod");
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallStaticBooleanMethod");
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallStaticByteMethod");
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallStaticByteMethod");
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallStaticByteMethod");
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallStaticCharMethod");
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallStaticCharMethod");
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallStaticCharMethod");
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallStaticShortMethod");
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallStaticShortMethod");
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallStaticShortMethod");
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallStaticIntMethod");
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallStaticIntMethod");
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallStaticIntMethod");
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallStaticLongMethod");
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallStaticLongMethod");
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallStaticLongMethod");
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallStaticFloatMethod");
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallStaticFloatMethod");
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallStaticFloatMethod");
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallStaticDoubleMethod");
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallStaticDoubleMethod");
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallStaticDoubleMethod");
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => throw Unavailable ("CallStaticObjectMethod");
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallStaticObjectMethod");
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => throw Unavailable ("CallStaticObjectMethod");
	}
}

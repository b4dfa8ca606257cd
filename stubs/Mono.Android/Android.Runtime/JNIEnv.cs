// Stand-in for Android.Runtime.JNIEnv: the raw JNI calls the generated bindings make.
// There is no Java VM here, so every call that would reach Java throws JniUnavailableException;
// only what can be worked out on the managed side (null handles, a type's registered Java name,
// strings and the handles JniHandles keeps for the Java classes a stand-in brings) is answered.
using System;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	public static unsafe partial class JNIEnv
	{
		static Exception Unavailable (string what) => new JniUnavailableException ("JNIEnv." + what);

		// A Java string is the managed one, under a handle, for the Java classes a stand-in brings (JavaClass).
		public static IntPtr NewString (string text) => JniHandles.Of (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer) => value == IntPtr.Zero ? null : throw Unavailable ("GetString");

		public static void DeleteLocalRef (IntPtr jobject)
		{
			// A zero handle, or one JniHandles keeps (all this stand-in ever hands out), needs no freeing.
			if (jobject != IntPtr.Zero && !JniHandles.Holds (jobject))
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
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => throw Unavailable ("IsInstanceOf");
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => throw Unavailable ("GetMethodID(" + name + signature + ")");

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
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => throw Unavailable ("CallBooleanMethod");
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallBooleanMethod");
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => throw Unavailable ("CallIntMethod");
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallIntMethod");
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => throw Unavailable ("CallLongMethod");
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallLongMethod");
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => throw Unavailable ("CallFloatMethod");
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallFloatMethod");
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => throw Unavailable ("CallObjectMethod");
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Unavailable ("CallObjectMethod");
	}
}

// Stand-in for Mono.Android's Java collection wrappers (Android.Runtime.JavaList, JavaList<T>,
// JavaDictionary, JavaDictionary<K,V>, JavaSet<T>, JavaArray<T>): the bindings only turn .NET
// collections into Java handles and back. A null collection or zero handle maps to the other;
// anything else needs JNI and throws, as there is no Java VM here.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	static class JavaHandles
	{
		internal static T From<T> (IntPtr handle, string what) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			throw new JniUnavailableException (what + ".FromJniHandle");
		}

		internal static IntPtr To (object items, string what)
		{
			if (items == null)
				return IntPtr.Zero;
			throw new JniUnavailableException (what + ".ToLocalJniHandle");
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaHandles.From<IList> (handle, "JavaList");
		public static IntPtr ToLocalJniHandle (IList items) => JavaHandles.To (items, "JavaList");
	}

	public class JavaList<T> : JavaList
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaHandles.From<IList<T>> (handle, "JavaList<" + typeof (T).Name + ">");
		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaHandles.To (items, "JavaList<" + typeof (T).Name + ">");
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary : Java.Lang.Object
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaHandles.From<IDictionary> (handle, "JavaDictionary");
		public static IntPtr ToLocalJniHandle (IDictionary items) => JavaHandles.To (items, "JavaDictionary");
	}

	public class JavaDictionary<K, V> : JavaDictionary
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaHandles.From<IDictionary<K, V>> (handle, "JavaDictionary<" + typeof (K).Name + "," + typeof (V).Name + ">");
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items) => JavaHandles.To (items, "JavaDictionary<" + typeof (K).Name + "," + typeof (V).Name + ">");
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public class JavaSet<T> : Java.Lang.Object
	{
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaHandles.From<ICollection<T>> (handle, "JavaSet<" + typeof (T).Name + ">");
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JavaHandles.To (items, "JavaSet<" + typeof (T).Name + ">");
	}

	// A Java array made from managed items (as Java.Lang.Object's conversion from an array makes
	// it) holds them on the managed side.
	public sealed class JavaArray<T> : Java.Lang.Object, IReadOnlyList<T>
	{
		readonly IList<T> items = Array.Empty<T> ();

		public JavaArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		internal JavaArray (IList<T> items) { this.items = items; }

		public int Count => items.Count;
		public T this [int index] => items [index];
		public IEnumerator<T> GetEnumerator () => items.GetEnumerator ();
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () => GetEnumerator ();

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaHandles.From<IList<T>> (handle, "JavaArray<" + typeof (T).Name + ">");
		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaHandles.To (items, "JavaArray<" + typeof (T).Name + ">");
	}
}
